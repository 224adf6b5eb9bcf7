/*
 * Keeps INI settings by loading the whole file into a list of lines, editing that list and writing
 * it all back, so each Get call reads the file again and each Set call also rewrites it.
 * FindSection, SectionEnd and FindKey locate a section as the span from its header line up to the
 * next header or the end of the file, and a key as a line inside that span. The Ini members work
 * on the program's own file and the Private ones on any path. A missing file reads as empty, and
 * it is created, folder included, on the first write.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace BriveVik
{
    /// <summary>
    /// Settings kept in INI files: "[section]" lines followed by "key=value" lines. The file is
    /// read and written as text, since the Windows profile API is not there under Mono.
    /// </summary>
    public static class ProfileString
    {
        /// <summary>
        /// The program's own ini: ApplicationData\ProductName\ProductName.ini.
        /// </summary>
        public static string IniFileName
        {
            // Computed again on each access; the folder is not created here but by WriteLines on
            // the first write.
            get
            {
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName);
                return Path.Combine(dir, Application.ProductName + ".ini");
            }
        }

        #region Ini du programme
        /// <summary>
        /// Each Ini overload only passes IniFileName on to the matching Private overload, which
        /// parses or formats the value.
        /// </summary>
        public static bool GetIniParam(string Section, string Key, bool Default)
        {
            return GetPrivateParam(Section, Key, Default, IniFileName);
        }
        public static int GetIniParam(string Section, string Key, int Default)
        {
            return GetPrivateParam(Section, Key, Default, IniFileName);
        }
        public static string GetIniParam(string Section, string Key, string Default)
        {
            return GetPrivateParam(Section, Key, Default, IniFileName);
        }

        public static void SetIniParam(string Section, string Key, string Value)
        {
            SetPrivateParam(Section, Key, Value, IniFileName);
        }
        public static void SetIniParam(string Section, string Key, bool Value)
        {
            SetPrivateParam(Section, Key, Value, IniFileName);
        }
        public static void SetIniParam(string Section, string Key, int Value)
        {
            SetPrivateParam(Section, Key, Value, IniFileName);
        }

        /// <summary>
        /// Removes the keys whose value is empty, then the sections left without a key.
        /// </summary>
        public static void IniFileClean()
        {
            List<string> Lines = ReadLines(IniFileName);
            // Drops key lines whose text after the first '=' trims to nothing, such as "File2=" or
            // "File2 =  "; headers and lines without '=' are kept.
            Lines.RemoveAll(l => l.Contains("=") && !IsSection(l) && l.Substring(l.IndexOf('=') + 1).Trim() == "");
            // Walks backward so that removing a section shifts only lines already visited.
            for (int i = Lines.Count - 1; i >= 0; i--)
            {
                // A section with no '=' line before the next header goes, with any other lines it
                // holds; for "[MRU]", "File1=x.prc", "[Empty]" the header at 2 has SectionEnd 3,
                // an empty range, so it is removed.
                if (IsSection(Lines[i]) && !Lines.GetRange(i + 1, SectionEnd(Lines, i) - i - 1).Exists(l => l.Contains("=")))
                    Lines.RemoveRange(i, SectionEnd(Lines, i) - i);
            }
            // Without this check a missing ini would be created empty.
            if (File.Exists(IniFileName))
                WriteLines(IniFileName, Lines);
        }
        #endregion

        #region Fichiers privés
        /// <summary>
        /// The section names in file order; empty for a missing file.
        /// </summary>
        public static string[] GetPrivateParamSections(string FilePath)
        {
            // A name is added for each header line, so a section written twice is listed twice,
            // spelled as in the file.
            List<string> Sections = new List<string>();
            foreach (string Line in ReadLines(FilePath))
            {
                if (IsSection(Line))
                    Sections.Add(SectionName(Line));
            }
            return Sections.ToArray();
        }

        public static void DelPrivateSection(string Section, string FilePath)
        {
            List<string> Lines = ReadLines(FilePath);
            int Start = FindSection(Lines, Section);
            // Only the first matching section is removed; when none matches, the file is not
            // rewritten.
            if (Start < 0)
                return;
            Lines.RemoveRange(Start, SectionEnd(Lines, Start) - Start);
            WriteLines(FilePath, Lines);
        }

        public static void SetPrivateParam(string Section, string Key, string Value, string FilePath)
        {
            List<string> Lines = ReadLines(FilePath);
            // A null Value is written as an empty value, "Key=".
            string Line = Key + "=" + (Value ?? "");
            int Start = FindSection(Lines, Section);
            if (Start < 0)
            {
                // A new section is appended at the end of the file.
                Lines.Add("[" + Section + "]");
                Lines.Add(Line);
            }
            else
            {
                int End = SectionEnd(Lines, Start);
                int Index = FindKey(Lines, Start, End, Key);
                // An existing key has its whole line rewritten, with Key spelled as passed this
                // time.
                if (Index >= 0)
                    Lines[Index] = Line;
                else
                    Lines.Insert(End, Line);
            }
            WriteLines(FilePath, Lines);
        }
        public static void SetPrivateParam(string Section, string Key, bool Value, string FilePath)
        {
            // bool.ToString gives "True" or "False", which bool.TryParse reads back.
            SetPrivateParam(Section, Key, Value.ToString(), FilePath);
        }
        public static void SetPrivateParam(string Section, string Key, int Value, string FilePath)
        {
            // The invariant culture keeps the sign and digits the same on every machine, so "-42"
            // reads back as -42.
            SetPrivateParam(Section, Key, Value.ToString(CultureInfo.InvariantCulture), FilePath);
        }
        public static void SetPrivateParam(string Section, string Key, long Value, string FilePath)
        {
            SetPrivateParam(Section, Key, Value.ToString(CultureInfo.InvariantCulture), FilePath);
        }

        /// <summary>
        /// The value, or Default when the key is missing.
        /// </summary>
        public static string GetPrivateParam(string Section, string Key, string Default, string FilePath)
        {
            List<string> Lines = ReadLines(FilePath);
            int Start = FindSection(Lines, Section);
            if (Start < 0)
                return Default;
            int Index = FindKey(Lines, Start, SectionEnd(Lines, Start), Key);
            if (Index < 0)
                return Default;
            // Everything after the first '=' is the value, trimmed, so "Str=a b=c" gives "a b=c"
            // and spaces around a value are lost.
            return Lines[Index].Substring(Lines[Index].IndexOf('=') + 1).Trim();
        }
        public static bool GetPrivateParam(string Section, string Key, bool Default, string FilePath)
        {
            bool Value;
            // An empty, missing or unparsable value, such as "a b=c", gives Default.
            return bool.TryParse(GetPrivateParam(Section, Key, "", FilePath), out Value) ? Value : Default;
        }
        public static int GetPrivateParam(string Section, string Key, int Default, string FilePath)
        {
            int Value;
            // NumberStyles.Integer allows surrounding spaces and a leading sign; a value too large
            // for int, such as 36000000000, fails the parse and gives Default.
            return int.TryParse(GetPrivateParam(Section, Key, "", FilePath), NumberStyles.Integer, CultureInfo.InvariantCulture, out Value) ? Value : Default;
        }
        public static long GetPrivateParam(string Section, string Key, long Default, string FilePath)
        {
            long Value;
            return long.TryParse(GetPrivateParam(Section, Key, "", FilePath), NumberStyles.Integer, CultureInfo.InvariantCulture, out Value) ? Value : Default;
        }
        #endregion

        #region Lecture / écriture
        private static List<string> ReadLines(string FilePath)
        {
            // A missing file reads as no lines, so getters fall back to their defaults and setters
            // start a new file.
            if (!File.Exists(FilePath))
                return new List<string>();
            return new List<string>(File.ReadAllLines(FilePath));
        }

        private static void WriteLines(string FilePath, List<string> Lines)
        {
            // GetFullPath turns a bare file name into a path in the current directory, so the
            // folder name is never empty.
            string Dir = Path.GetDirectoryName(Path.GetFullPath(FilePath));
            // Does nothing when the folder already exists.
            Directory.CreateDirectory(Dir);
            File.WriteAllLines(FilePath, Lines);
        }

        private static bool IsSection(string Line)
        {
            Line = Line.Trim();
            // A header may have spaces around its brackets; "[]" counts as a section with an empty
            // name.
            return Line.StartsWith("[") && Line.EndsWith("]");
        }

        private static string SectionName(string Line)
        {
            Line = Line.Trim();
            // " [ S ] " gives "S".
            return Line.Substring(1, Line.Length - 2).Trim();
        }

        // Les noms de sections et de clés ne tiennent pas compte de la casse, comme sous Windows
        private static int FindSection(List<string> Lines, string Section)
        {
            for (int i = 0; i < Lines.Count; i++)
            {
                if (IsSection(Lines[i]) && string.Equals(SectionName(Lines[i]), Section, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            // The first matching header wins; -1 when the section is missing.
            return -1;
        }

        // Index de la ligne qui suit la dernière ligne de la section
        private static int SectionEnd(List<string> Lines, int Start)
        {
            // For "[A]", "x=1", "[B]" and Start 0 this returns 2; for the last section it returns
            // Lines.Count.
            int i = Start + 1;
            while (i < Lines.Count && !IsSection(Lines[i]))
                i++;
            return i;
        }

        private static int FindKey(List<string> Lines, int Start, int End, string Key)
        {
            for (int i = Start + 1; i < End; i++)
            {
                int Eq = Lines[i].IndexOf('=');
                // Eq > 0 skips lines without '=' and lines that start with '='; the key is
                // compared trimmed, and the first match in the section wins.
                if (Eq > 0 && string.Equals(Lines[i].Substring(0, Eq).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
        #endregion
    }
}
