namespace BriveVik
{
    /// <summary>
    /// Index passed to user32's GetSystemMetrics, at its Win32 values.
    /// </summary>
    public enum SysMetric { SM_CXVSCROLL = 2, SM_CYVSCROLL = 20 }
}
