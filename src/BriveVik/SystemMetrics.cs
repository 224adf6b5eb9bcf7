/*
 * Reads Windows system metrics through P/Invoke to user32 GetSystemMetrics. Get takes any index,
 * and two properties return scroll bar sizes.
 */
using System;
using System.Runtime.InteropServices;


namespace BriveVik
{
    public static class SystemMetrics
    {
        [DllImport("user32.dll")]
        private static extern Int32 GetSystemMetrics(SysMetric smIndex);

        public static int Get(SysMetric Index)
        {
            return GetSystemMetrics(Index);
        }
        public static int VscrollWidth { get { return GetSystemMetrics(SysMetric.SM_CXVSCROLL); } }
        public static int HscrollHeight { get { return GetSystemMetrics(SysMetric.SM_CYVSCROLL); } }
    }
}
