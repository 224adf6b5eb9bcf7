using System;

namespace BriveVik
{
    public static class Extensions
    {
        /// <summary>
        /// True when the text parses as a date in the current culture.
        /// </summary>
        public static bool IsDate(this string Value)
        {
            DateTime dt;
            return DateTime.TryParse(Value, out dt);
        }

        /// <summary>
        /// True when the text is a whole number: "00" is, "XX" and "" are not.
        /// </summary>
        public static bool IsNumeric(string Value)
        {
            int n;
            return int.TryParse(Value, out n);
        }

        /// <summary>
        /// The first Length characters, or the whole string when it is shorter.
        /// </summary>
        public static string Left(this string Value, int Length)
        {
            return Value.Length <= Length ? Value : Value.Substring(0, Length);
        }
    }
}
