using System.Diagnostics;

namespace BriveVik
{
    public static class Debug
    {
        /// <summary>
        /// Empty on purpose: it checks nothing in any build.
        /// </summary>
        public static void Assert(bool Condition) {
            // Ne fait rien en compilation Release
        }
        public static void Stop()
        {
            // Ne fait rien en compilation Release
        }
    }
}
