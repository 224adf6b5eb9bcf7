/*
 * Holds the naming settings and turns a timestamp into a file name. Every property setter raises
 * Modified only when the value actually changes; Load, and the constructor, assign fields directly
 * and finish with Modified cleared. Save writes the settings to a profile file under a section
 * named after the application version, and Load reads them back from the file's first section.
 * FormatGDH builds the date and time part, and FormatName assembles a preview name with extension
 * and numbering; both read the same fields.
 */
using System;
using System.IO;

using BriveVik;

namespace PhotoRename
{
    public class ConfigClass
    {
        /// <summary>
        /// Indexes into the bool arrays: day 1, month 2 and year 3, with slot 0 left unused.
        /// </summary>
        public int eDateDigitNone { get { return 0; } }
        public int eDateDigitJ { get; } = 1;
        public int eDateDigitM { get; } = 2;
        public int eDateDigitA { get; } = 3;

        /// <summary>
        /// Date separator slots: 1 is the separator after the year, 0 the one after the month.
        /// </summary>
        public int eDateSepAM { get; } = 1;
        public int eDateSepMJ { get { return 0; } }

        public int eTimeDigitNone { get { return 0; } }
        public int eTimeDigitH { get; } = 1;
        public int eTimeDigitM { get; } = 2;
        public int eTimeDigitS { get; } = 3;
        /// <summary>
        /// Time separator slots: 0 is the separator after the hours, 1 the one after the minutes.
        /// </summary>
        public int eTimeSepHM { get { return 0; } }
        public int eTimeSepMS { get; } = 1;

        /// <summary>
        /// The digit arrays hold four slots addressed by the index properties above; the separator
        /// arrays hold two.
        /// </summary>
        private bool[] mbIsDateDigit;
        private bool[] mbIsDateSep;
        private bool[] mbIsTimeDigit;
        private bool[] mbIsTimeSep;
        private bool mbIsDateTimeSep;

        private string msDateTimeSep;
        private string msDateSep;
        private string msTimeSep;
        private string msPrefix;
        private string msPostfix;

        private bool mbIsSuffix;
        private byte mnSuffixDigits;
        private int mlStartNum;
        private string msSuffixSepar;
        private byte mnSuffixType;

        private byte mnNotExif;
        private byte mnExtension;

        private bool mbOffsetApply;
        private bool mbOffsetNoDate;

        private bool mbJpeg2jpg;

        /// <summary>
        /// Placeholder strings that FormatName returns instead of a date: ToAsk when the user must
        /// enter one, and DefDate when the given date cannot be parsed.
        /// </summary>
        public readonly string ToAsk = "????????";
        public readonly string DefDate = "--------";
        
        private DateTime mdtDateExif;
        private TimeSpan mdtDateOffset;
       


        /// <summary>
        /// By default every date and time part and the date-time separator are on, with two-digit
        /// suffixes starting at 1. The string separators, prefix and postfix stay null until set or
        /// loaded; concatenating null adds nothing.
        /// </summary>
        public ConfigClass()
        {
            mbIsDateDigit = new bool[4] { false, true, true, true };
            mbIsDateSep = new bool[2];
            mbIsTimeDigit = new bool[4] { false, true, true, true };
            mbIsTimeSep = new bool[2];
            mbIsDateTimeSep = true;

            mnSuffixDigits = 2;
            msSuffixSepar = "_";
			mlStartNum = 1;

            mnNotExif = (byte)Not.KeepName;

			mdtDateOffset = new TimeSpan(0);
        }

        public bool GetIsDateDigit(int Index)
        {
            return mbIsDateDigit[Index];
        }
        /// <summary>
        /// Each indexed setter marks the configuration changed only when the flag really flips; an
        /// out-of-range index throws.
        /// </summary>
        public void SetIsDateDigit(int Index, bool Value)
        {
            if (Value != mbIsDateDigit[Index]) Modified = true;
            mbIsDateDigit[Index] = Value;
        }

        public bool GetIsDateSep(int Index)
        {
            return mbIsDateSep[Index];
        }
        public void SetIsDateSep(int Index, bool Value)
        {
            if (Value != mbIsDateSep[Index]) Modified = true;
            mbIsDateSep[Index] = Value;
        }

        public bool GetIsTimeDigit(int Index)
        {
            return mbIsTimeDigit[Index];
        }
        public void SetIsTimeDigit(int Index, bool Value)
        {
            if (Value != mbIsTimeDigit[Index]) Modified = true;
            mbIsTimeDigit[Index] = Value;
        }

        public bool GetIsTimeSep(int Index)
        {
            return mbIsTimeSep[Index];
        }
        public void SetIsTimeSep(int Index, bool Value)
        {
            if (Value != mbIsTimeSep[Index]) Modified = true;
            mbIsTimeSep[Index] = Value;
        }

        public string FilePath { get; set; }
        /// <summary>
        /// Raised by every setter on a real change and cleared by Save and Load.
        /// </summary>
        public bool Modified { get; set; }
        
        public string DateSep
        { 
            get { return msDateSep; }
            set { if (value != msDateSep) Modified = true; msDateSep = value; }
        }
        public string TimeSep
        {
            get { return msTimeSep; }
            set { if (value != msTimeSep) Modified = true; msTimeSep = value; }
        }
        public string DateTimeSep
        {
            get { return msDateTimeSep; }
            set { if (value != msDateTimeSep) Modified = true; msDateTimeSep = value; }
        }
        public string Prefix
        {
            get { return msPrefix; }
            set { if (value != msPrefix) Modified = true; msPrefix = value; }
        }
        public string Postfix
        {
            get { return msPostfix; }
            set { if (value != msPostfix) Modified = true; msPostfix = value; }
        }

        public bool IsDateTimeSep
        {
            get { return mbIsDateTimeSep; }
            set { if (value != mbIsDateTimeSep) Modified = true; mbIsDateTimeSep = value; }
        }
        public bool IsSuffix
        {
            get { return mbIsSuffix; }
            set { if (value != mbIsSuffix) Modified = true; mbIsSuffix = value; }
        }
        public byte SuffixType
        {
            get { return mnSuffixType; }
            set { if (value != mnSuffixType) Modified = true; mnSuffixType = value; }
        }
        public byte SuffixDigits
        {
            get { return mnSuffixDigits; }
            set { if (value != mnSuffixDigits) Modified = true; mnSuffixDigits = value; }
        }
        public string SuffixSepar
        {
            get { return msSuffixSepar; }
            set { if (value != msSuffixSepar) Modified = true; msSuffixSepar = value; }
        }
        public int SuffixStartNum
        {
            get { return mlStartNum; }
            set { if (value != mlStartNum) Modified = true; mlStartNum = value; }
        }
        /// <summary>
        /// SuffixValue is the running counter for FormatName; it does not raise Modified and is not
        /// saved.
        /// </summary>
        public int SuffixValue { get; set; }
        public byte NotExif
        {
            get { return mnNotExif; }
            set { if (value != mnNotExif) Modified = true; mnNotExif = value; }
        }
        public byte Extension
        {
            get { return mnExtension; }
            set { if (value != mnExtension) Modified = true; mnExtension = value; }
        }
        public bool OffsetApply
        {
            get { return mbOffsetApply; }
            set { if (value != mbOffsetApply) Modified = true; mbOffsetApply = value; }
        }
        public bool OffsetNoDate
        {
            get { return mbOffsetNoDate; }
            set { if (value != mbOffsetNoDate) Modified = true; mbOffsetNoDate = value; }
        }
        public bool Jpeg2jpg
        {
            get { return mbJpeg2jpg; }
            set { if (value != mbJpeg2jpg) Modified = true; mbJpeg2jpg = value; }
        }
        public DateTime DateExif
        {
            get { return mdtDateExif; }
            set { if (value != mdtDateExif) Modified = true; mdtDateExif = value; }
        }
        public TimeSpan DateOffset
        {
            get { return mdtDateOffset; }
            set { if (value != mdtDateOffset) Modified = true; mdtDateOffset = value; }
        }


        /// <summary>
        /// Copies through the setters and then copies Modified as well, so the copy ends with the
        /// source's changed state and not a merely raised flag.
        /// </summary>
        public void CopyFrom(ConfigClass Srce)
        {
            int i;

            for (i = 0; i < mbIsDateDigit.Length; i++)
                this.SetIsDateDigit(i, Srce.GetIsDateDigit(i));
            for (i = 0; i < mbIsDateSep.Length; i++)
                this.SetIsDateSep(i, Srce.GetIsDateSep(i));
            for (i = 0; i < mbIsTimeDigit.Length; i++)
                this.SetIsTimeDigit(i, Srce.GetIsTimeDigit(i));
            for (i = 0; i < mbIsTimeSep.Length; i++)
                this.SetIsTimeSep(i, Srce.GetIsTimeSep(i));
            this.DateSep    = Srce.DateSep;
            this.TimeSep    = Srce.TimeSep;
            this.DateTimeSep = Srce.DateTimeSep;
            this.Prefix     = Srce.Prefix;
            this.Postfix    = Srce.Postfix;
            this.IsDateTimeSep = Srce.IsDateTimeSep;
            this.IsSuffix   = Srce.IsSuffix;
            this.SuffixType = Srce.SuffixType;
            this.SuffixDigits = Srce.SuffixDigits;
			this.SuffixStartNum = Srce.SuffixStartNum;
			this.SuffixSepar = Srce.SuffixSepar;
            this.NotExif    = Srce.NotExif;
            this.Extension  = Srce.Extension;
            this.OffsetApply  = Srce.OffsetApply;
			this.OffsetNoDate = Srce.OffsetNoDate;
			this.Jpeg2jpg   = Srce.Jpeg2jpg;
            this.DateExif   = Srce.DateExif;
            this.DateOffset = Srce.DateOffset;
            this.FilePath   = Srce.FilePath;
            this.Modified   = Srce.Modified;
        }

        /// <summary>
        /// An empty argument reuses the stored path and fails when that is empty too; otherwise the
        /// given path becomes the stored one.
        /// </summary>
        public bool Save(string FilePath)
        {
            if (FilePath == "")
            {
                if (this.FilePath == "") return false;
                FilePath = this.FilePath;
            }
            else
                this.FilePath = FilePath;

            const string nul = "|";
            try
            {
                // A separator that is a single space is written as "|", and Load turns "|" back
                // into a space.
                string ds = (msDateSep     == " " ? nul : msDateSep);
                string ts = (msTimeSep     == " " ? nul : msTimeSep);
                string dt = (msDateTimeSep == " " ? nul : msDateTimeSep);

				string Version = AppVersion.Full;

				// delete previous versions sections
				if (System.IO.File.Exists(FilePath))
                {
					string[] aSections = ProfileString.GetPrivateParamSections(FilePath);
                    if (aSections.Length > 0)
                    {
						foreach (string sSection in aSections)
                        {
							if (sSection != Version)
								ProfileString.DelPrivateSection(sSection, FilePath);
                        }
                    }
                }
				// save config
				for (int i = 0; i < mbIsDateDigit.Length; i++)
					ProfileString.SetPrivateParam (Version, "Date" + i.ToString(), mbIsDateDigit[i], FilePath);
				for (int i = 0; i < mbIsDateSep.Length; i++)
					ProfileString.SetPrivateParam(Version, "DateSep" + i.ToString(), mbIsDateSep[i], FilePath);
				for (int i = 0; i < mbIsTimeDigit.Length; i++)
					ProfileString.SetPrivateParam(Version, "Time" + i.ToString(), mbIsTimeDigit[i], FilePath);
				for (int i = 0; i < mbIsTimeSep.Length; i++)
					ProfileString.SetPrivateParam(Version, "TimeSep" + i.ToString(), mbIsTimeSep[i], FilePath);
				ProfileString.SetPrivateParam(Version, "Prefix", msPrefix, FilePath);
				ProfileString.SetPrivateParam(Version, "Postfix", msPostfix, FilePath);
				ProfileString.SetPrivateParam(Version, "IsSuffix", mbIsSuffix, FilePath);
				ProfileString.SetPrivateParam(Version, "Digits", mnSuffixDigits, FilePath);
				ProfileString.SetPrivateParam(Version, "IsDateTimeSep", mbIsDateTimeSep, FilePath);
				ProfileString.SetPrivateParam(Version, "StartNum", mlStartNum, FilePath);
				ProfileString.SetPrivateParam(Version, "SuffixType", mnSuffixType, FilePath);
				// Every space in the suffix separator becomes '|', and Load reverses this on the
				// whole string.
				ProfileString.SetPrivateParam(Version, "SuffixSepar", msSuffixSepar.Replace(' ', '|'), FilePath);
				ProfileString.SetPrivateParam(Version, "NotExif", mnNotExif, FilePath);
				ProfileString.SetPrivateParam(Version, "Extension", mnExtension, FilePath);
				ProfileString.SetPrivateParam(Version, "DateSep", ds, FilePath);
				ProfileString.SetPrivateParam(Version, "TimeSep", ts, FilePath);
				ProfileString.SetPrivateParam(Version, "DateTimeSep", dt, FilePath);
				ProfileString.SetPrivateParam(Version, "Jpeg2jpg", mbJpeg2jpg, FilePath);
				// The offset is stored as a tick count, and Load rebuilds the TimeSpan from it.
				ProfileString.SetPrivateParam(Version, "TimeOffset", mdtDateOffset.Ticks, FilePath);
				this.Modified = false;
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandling.TraiteErreur(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns false for an empty path, for a file with no sections, or when reading fails; the
        /// error is handed to ErrorHandling.
        /// </summary>
        public bool Load(string FilePath)
        {
            if (FilePath == "") return false;

            const string nul = "|";
            try
            {
                string[] sections = ProfileString.GetPrivateParamSections(FilePath);
                if (sections == null || sections.Length == 0) return false;
                // The first section is read whatever its version name, so a file saved by another
                // version still loads.
                string Version = sections[0];

				// Each current value is passed as the default, so a missing key leaves that
				// setting as it was.
				for (int i = 0; i < mbIsDateDigit.Length; i++)
					mbIsDateDigit [i] = ProfileString.GetPrivateParam (Version, "Date" + i.ToString(), mbIsDateDigit[i], FilePath);
				for (int i = 0; i < mbIsDateSep.Length; i++)
					mbIsDateSep   [i] = ProfileString.GetPrivateParam (Version, "DateSep" + i.ToString(), mbIsDateSep[i], FilePath);
				for (int i = 0; i < mbIsTimeDigit.Length; i++)
					mbIsTimeDigit [i] = ProfileString.GetPrivateParam (Version, "Time" + i.ToString(), mbIsTimeDigit[i], FilePath);
				for (int i = 0; i < mbIsTimeSep.Length; i++)
					mbIsTimeSep   [i] = ProfileString.GetPrivateParam(Version, "TimeSep" + i.ToString(), mbIsTimeSep[i], FilePath);
				msPrefix =           ProfileString.GetPrivateParam (Version, "Prefix", msPrefix, FilePath);
				msPostfix =          ProfileString.GetPrivateParam (Version, "Postfix", msPostfix, FilePath);
				mbIsSuffix =         ProfileString.GetPrivateParam (Version, "IsSuffix", mbIsSuffix, FilePath);
				mnSuffixDigits = (byte)ProfileString.GetPrivateParam (Version, "Digits", mnSuffixDigits, FilePath);
                mlStartNum =         ProfileString.GetPrivateParam (Version, "StartNum", mlStartNum, FilePath);
				mnSuffixType = (byte)ProfileString.GetPrivateParam (Version, "SuffixType", mnSuffixType, FilePath);
				msSuffixSepar =      ProfileString.GetPrivateParam (Version, "SuffixSepar", msSuffixSepar, FilePath).Replace('|', ' ');
				mnNotExif = (byte)   ProfileString.GetPrivateParam (Version, "NotExif", mnNotExif, FilePath);
				mnExtension = (byte) ProfileString.GetPrivateParam (Version, "Extension", mnExtension, FilePath);
				msDateSep =          ProfileString.GetPrivateParam (Version, "DateSep", msDateSep, FilePath);
				msTimeSep =          ProfileString.GetPrivateParam (Version, "TimeSep", msTimeSep, FilePath);
				msDateTimeSep =      ProfileString.GetPrivateParam (Version, "DateTimeSep", msDateTimeSep, FilePath);
				mbIsDateTimeSep =    ProfileString.GetPrivateParam (Version, "IsDateTimeSep", mbIsDateTimeSep, FilePath);
				mbJpeg2jpg =         ProfileString.GetPrivateParam (Version, "Jpeg2jpg", mbJpeg2jpg, FilePath);
				// A missing offset key gives zero ticks, meaning no shift.
				mdtDateOffset =  new TimeSpan(ProfileString.GetPrivateParam(Version, "TimeOffset", 0L, FilePath));

				// The suffix separator was already converted by the Replace above; the other three
				// are restored only when the whole value is "|".
				if (msDateSep == nul)     msDateSep = " ";
                if (msTimeSep == nul)     msTimeSep = " ";
                if (msDateTimeSep == nul) msDateTimeSep = " ";
                if (msSuffixSepar == nul) msSuffixSepar = " ";
                this.FilePath = FilePath;

                this.Modified = false;
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandling.TraiteErreur(ex);
                return false;
            }
        }


        /// <summary>
        /// Builds a preview name from a date string, the old name, its folder and extension, with
        /// the same extension rules as Rename. Example: SuffixDigits 3 with numeric suffixes gives
        /// mask "000", so SuffixValue 4 appends separator plus "004".
        /// </summary>
        public string FormatName(string sName, string sPath, string sDate, string sExt)
        {
            string sFormattedDate = "";

			// on récupère la date EXIF si elle existe

			if (this.Extension == (int)PhotoRename.Extension.Uppercase)
				sExt = sExt.ToUpper();
			if (this.Extension == (int)PhotoRename.Extension.Lowercase)
				sExt = sExt.ToLower();
			if (this.Jpeg2jpg && sExt.ToLower() == ".jpeg")
				sExt = sExt.Substring(0, 3) + sExt.Substring(4, 1);
			if (sDate != "")
			{
				DateTime dt;
				// When TryParse fails, dt is left at its default with zero ticks, so an unreadable
				// date yields DefDate without an extension.
				DateTime.TryParse(sDate, out dt);
				if (dt.Ticks == 0)
					sFormattedDate = DefDate;
				else
                {
					sFormattedDate = this.FormatGDH(dt - DateOffset) + sExt;
                }
			}
			else
			{
				// pas de date exif, on vérifie les autres options
				switch (NotExif)
				{
					// Takes the earlier of the creation and last-write times, and shifts it only
					// when OffsetNoDate is set.
					case (int)Not.UseFileDate:
						string sFile = Path.Combine(sPath, sName + sExt);
						DateTime CreateDate = File.GetCreationTime(sFile);
						DateTime ModifDate = File.GetLastWriteTime(sFile);
						DateTime FileDate;
						if (CreateDate > ModifDate)
							FileDate = ModifDate;
						else
							FileDate = CreateDate;
						if (OffsetNoDate)
							FileDate -= DateOffset;
						sFormattedDate = FormatGDH(FileDate) + sExt;
						break;
					case (int)Not.KeepName:
						sFormattedDate = sName + sExt;
						break;
					case (int)Not.AskForDate:
						sFormattedDate = ToAsk;
						break;
				}
			}

			// Each call consumes one number, so successive calls number successive files until
			// SuffixValue is reset by its owner.
			if (IsSuffix)
			{
				string SuffixMask = new string (SuffixType == (int)Suffix.Letters ? 'X' : '0', SuffixDigits);
				sFormattedDate += SuffixSepar + Common.FormatIndice(SuffixValue, SuffixMask);
				SuffixValue++;
			}

            return sFormattedDate;
        }

        /// <summary>
        /// Concatenates prefix, year, month, day, time and postfix, each part optional. With every
        /// part and separator on, DateSep "-", DateTimeSep "_" and TimeSep "h", the result is
        /// prefix + "yyyy-MM-dd_HHhmmmss" + postfix.
        /// </summary>
        public string FormatGDH(DateTime GDH)
        {
            string Date = msPrefix;

			if (mbIsDateDigit[eDateDigitA])
			{
				Date += GDH.ToString("yyyy");
				if (mbIsDateSep[eDateSepAM])
					Date = Date + msDateSep;
			}
			if (mbIsDateDigit[eDateDigitM])
			{
				Date += GDH.ToString("MM");
				if (mbIsDateSep[eDateSepMJ])
					Date = Date + msDateSep;
			}
			if (mbIsDateDigit[eDateDigitJ])
				Date += GDH.ToString("dd");

            // The date-time separator is added only when something (a date part or the prefix)
            // precedes it and at least one time part follows.
            if (mbIsDateTimeSep && Date != "")
                if (mbIsTimeDigit[eTimeDigitH] || mbIsTimeDigit[eTimeDigitM] || mbIsTimeDigit[eTimeDigitS])
                    if (DateTimeSep != "") Date = Date + msDateTimeSep;

			if (mbIsTimeDigit[eTimeDigitH])
			{
				Date += GDH.ToString("HH");
				if (mbIsTimeSep[eTimeSepHM])
					Date = Date + msTimeSep;
			}
			if (mbIsTimeDigit[eTimeDigitM])
			{
				Date += GDH.ToString("mm");
				if (mbIsTimeSep[eTimeSepMS])
					Date = Date + (msTimeSep == "h" ? "m" : msTimeSep);
			}
			if (mbIsTimeDigit[eTimeDigitS])
			{
				Date += GDH.ToString("ss");
			}

            Date = Date + msPostfix;

            return Date;
        }
    }
}
