/*
 * Reads the running executable's file version once, caches its dot-separated parts, and exposes
 * the first three as strings, as one combined integer and back again. Every getter calls InitVs
 * first, so the cache is filled on first use and reused after that; a fourth version part is
 * ignored.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace BriveVik
{
    public static class AppVersion
    {
        /// <summary>
        /// Parts of FileVersion split on '.', null until the first getter runs.
        /// </summary>
        private static String[] Vs;

        private static void InitVs()
        {
            if (Vs == null)
                Vs = FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion.Split('.');
        }

        public static String Full
        {
            get
            {
                InitVs();
                return String.Format("{0}.{1}.{2}", Vs[0], Vs[1], Vs[2]);
            }
        }

        public static String Major
        {
            get
            {
                InitVs();
                return Vs[0];
            }
        }

        public static String Minor
        {
            get
            {
                InitVs();
                return Vs[1];
            }
        }

        public static String Build
        {
            get
            {
                InitVs();
                return Full.Split('.')[2];
            }
        }

        //Version en entier avec la  1ere valeur*1'000'000 + 2eme valeur*1'000 + 3eme valeur
        public static Int32 Value
        {
            get
            {
                InitVs();
                // Version 3.12.45 gives 3*1000000 + 12*1000 + 45 = 3012045; a part of 1000 or more
                // would spill into the field above it.
                return Int32.Parse(Vs[0])*1000000 + Int32.Parse(Vs[1])*1000 + Int32.Parse(Vs[2]);
            }
        }
        /// <summary>
        /// Inverse of Value, exact only while the minor and build parts stay under 1000.
        /// </summary>
        public static String FromValue(Int32 Value)
        {
            // retourne la chaine de la version à partir de sa valeur int32
            int iv1, iv2, iv3;
            // 2005017 gives 2, then 5, then 17.
            iv1 = Value / 1000000;
            iv2 = (Value - iv1 * 1000000) / 1000;
            iv3 = Value - iv1 * 1000000 - iv2 * 1000;

            return string.Format("{0}.{1}.{2}", iv1, iv2, iv3);
        }

    }
}
