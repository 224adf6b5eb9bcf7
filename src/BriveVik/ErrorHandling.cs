using System;

namespace BriveVik
{
    public static class ErrorHandling
    {
        public static void TraiteErreur(Exception Ex)
        {
            TraiteErreur(Ex, "");
        }

        /// <summary>
        /// Shows the exception's message, followed by Info when there is one, in an error box,
        /// and writes both to the console.
        /// </summary>
        public static void TraiteErreur(Exception Ex, string Info)
        {
            string Msg = Ex.Message;
            if (!string.IsNullOrEmpty(Info))
                Msg += "\n" + Info;
            Console.WriteLine(Msg);
            MsgBox.Error(Msg);
        }
    }
}
