namespace PhotoRename
{
    /// <summary>
    /// Case given to the extension (ConfigClass.Extension); 0 leaves it as it is.
    /// </summary>
    public enum Extension { Lowercase = 1, Uppercase = 2 }
}
