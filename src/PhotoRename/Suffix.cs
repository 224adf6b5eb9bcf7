namespace PhotoRename
{
    /// <summary>
    /// Kind of suffix (ConfigClass.SuffixType); 0 is digits.
    /// </summary>
    public enum Suffix { Letters = 1 }
}
