/*
 * Identifies three column kinds: a name, a path and a date.
 */
namespace PhotoRename
{
    public enum ColNames { Name, Path, Date}
}
