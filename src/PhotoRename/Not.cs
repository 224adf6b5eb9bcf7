namespace PhotoRename
{
    /// <summary>
    /// What to do with a photo that has no EXIF date (ConfigClass.NotExif).
    /// </summary>
    public enum Not { UseFileDate = 0, KeepName = 1, AskForDate = 2 }
}
