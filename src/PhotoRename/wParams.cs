/*
 * Edits the photo renaming options in a dialog. Six settings panels are lifted out of a hidden tab
 * control at construction and shown one at a time by the tree on the left, whose node Tags are
 * panel indices. A ConfigClass is read from the default config file into the controls by
 * LoadConfig. FillConfigClass writes it back when OK is pressed, and it is saved to that file if
 * it reports a change. The checkboxes, combos, text boxes, radio buttons and spinner call
 * UpdateTemplate, which enforces the date-time field rules and shows a sample name in the status
 * bar. The Loading flag mutes UpdateTemplate while LoadConfig fills the controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Drawing;

namespace PhotoRename
{
	public class wParams : Form
	{
		#region Development vars
		/// <summary>
		/// Settings panels indexed in the order of the tabs they came from; tree node Tags, the
		/// stored ParamsPage value and PicHelp_Click all use these indices.
		/// </summary>
		private Panel[]			Pages;
        /// <summary>
        /// True while WParams_Shown reloads the config, so the change events raised by LoadConfig
        /// don't run UpdateTemplate once per control.
        /// </summary>
        private bool Loading;
		#endregion

		private IContainer components;
		
		/// <summary>
		/// Filled by the constructor from the default config file when that file exists;
		/// btnOk_Click writes the edited values back into this same instance.
		/// </summary>
		public ConfigClass		Config { get; set; } = new ConfigClass();

		private TreeView		tvwProperties;
		private TabPage			tabPage2;
		private TabPage			tabPage1;
		private Panel			Page1;
		private Label			label2;
		private TabControl		tabParams;
		private Panel			panel3;
		private Button			btnOk;
		private Button			btnCancel;
		private Label			label4;
		private Panel			pnlDateTime;
		private Panel			pnlPrefix;
		private TabPage			tabPage3;
		private Panel			pnlNonExif;
		private TabPage			tabPage4;
		private Panel			panel4;
		private TabPage			tabPage5;
		private Panel			pnlTimeOffsetHelp;
		private TabPage			tabPage6;
		private Panel			pnlTimeOffset;
		private StatusStrip		sbrResult;
		private ToolStripStatusLabel sbrFormatText;
		private GroupBox		gbxPrePosFix;
		private Label			label3;
		private Label			label1;
		private TextBox			txtPostFixe;
		private TextBox			txtPrefixe;
		private CheckBox		chkSuffixe;
		private RadioButton		optSuffixeNum;
		private RadioButton		optSuffixeAlpha;
		private NumericUpDown	updDigits;
		private TextBox			txtSuffixStart;
		private ComboBox		cboDateSep;
		private CheckBox		chkTimeHH;
		private CheckBox		chkTimeSS;
		private CheckBox		chkTimeMS;
		private CheckBox		chkTimeMM;
		private CheckBox		chkTimeHM;
		private ComboBox		cboTimeSep;
		private CheckBox		chkDateAA;
		private CheckBox		chkDateJJ;
		private CheckBox		chkDateMJ;
		private CheckBox		chkDateMM;
		private CheckBox		chkDateAM;
		private ComboBox		cboDateTimeSep;
		private CheckBox		chkDateTimeSep;
		private GroupBox		groupBox4;
		private RadioButton		optNotExifAsk;
		private RadioButton		optNotExifNone;
		private RadioButton		optNotExifFile;
		private Panel			panel1;
		private GroupBox		groupBox5;
		private RadioButton		optExtMin;
		private RadioButton		optExtMaj;
		private RadioButton		optExtNone;
		private Label			label26;
		private Label			label25;
		private Label			label24;
		private Label			label23;
		private TextBox			txtTimeDiff;
		private TextBox			txtTimeReal;
		private TextBox			txtTimeExif;
		private CheckBox		chkTimeOffsetFile;
		private CheckBox		chkTimeOffsetApply;
		private CheckBox		chkJpeg2jpg;
		private ComboBox		cboSuffixSepar;
		private Label			label28;
		private PictureBox		picHelp;

		#region Validation
		private bool Validation()
		{
			return true;
		}
		#endregion
		
		/// <summary>
		/// Display list for the suffix separator combo; the two word entries stand for the empty
		/// and space separators and are mapped in FillConfigClass and LoadConfig.
		/// </summary>
		private string[]			SeparCharList = { SuffixeNone, "_", "-", SuffixSpace, "+", "'", "%", ",", ";", "=" };
		
		private const string		SuffixSpace = "Espace";
		private const string		SuffixeNone = "Aucun";
	
		public wParams()
		{
			InitializeComponent();
			
			// Each tab's first control is a full-page panel; it is moved onto the form and hidden,
			// and the tab control is then disposed, so only the panels remain.
			Pages = new Panel[tabParams.TabCount];
			
			for(int i=0; i<tabParams.TabCount; i++)
			{
				Panel	pnl = tabParams.TabPages[i].Controls[0] as Panel;

				if( pnl != null )
				{
					pnl.Visible	= false;
					pnl.Parent	= this;
					pnl.BringToFront();
					pnl.Dock	= DockStyle.Fill;
					
					Pages[i]	= pnl;
				}
			}
			tabParams.Dispose();
			
			// Exact type match, so controls of a class derived from GroupBox keep their normal
			// painting.
			foreach( Control ctl in BriveVik.NorvivoDiv.GetChildren(this) )
			{
				if( ctl.GetType().Equals(typeof(GroupBox)) )
				{
					ctl.Paint += new PaintEventHandler( Groupbox_Paint );
				}
			}
			
			foreach( string s in SeparCharList )
			{
				cboSuffixSepar.Items.Add(s);
			}

			string				sFile = Common.DefaultConfName();

			if( System.IO.File.Exists(sFile) )
			{
				Config.Load(sFile);
			}
			
			// The selections set here are reset to index 0 by wParams_Load, which is why
			// WParams_Shown loads the config again.
			LoadConfig(Config);
		}
		
		/// <summary>
		/// Replaces group box painting: it clears the box to the control color and draws a 2-pixel
		/// dark gray frame around its client area, so no caption text is drawn.
		/// </summary>
		private void Groupbox_Paint(object sender, PaintEventArgs e)
		{
			base.OnPaint(e);
			
			GroupBox		gbx	= (GroupBox)sender;
			e.Graphics.Clear( SystemColors.Control );
			Brush			brsh = new SolidBrush( Color.DarkGray );
			float			size = 2;
			Pen				pen = new Pen(brsh, size);
			e.Graphics.DrawRectangle(pen, gbx.ClientRectangle);
			pen.Dispose();
			brsh.Dispose();
		}
		
		private void wParams_Load(object sender, EventArgs e)
		{
			tvwProperties.ExpandAll();

			// Gives each filled combo a selection before the change handlers are attached;
			// FillConfigClass reads characters at fixed positions from their text.
			foreach( Control ctl in BriveVik.NorvivoDiv.GetChildren(this) )
			{
				if( ctl is ComboBox cbo && cbo.Items.Count > 0 )
				{
					cbo.SelectedIndex = 0;
				}
			}
			
			foreach( Control ctl in BriveVik.NorvivoDiv.GetChildren(this) )
			{
				if( ctl.GetType().Equals(typeof(CheckBox)) )
				{
					((CheckBox)ctl).CheckedChanged += new EventHandler(UpdateTemplate);
				}
				else if( ctl.GetType().Equals(typeof(ComboBox)) )
				{
					((ComboBox)ctl).SelectedIndexChanged += new EventHandler(UpdateTemplate);
				}
				else if( ctl.GetType().Equals(typeof(TextBox)) )
				{
					((TextBox)ctl).TextChanged += new EventHandler(UpdateTemplate);
				}
				else if( ctl.GetType().Equals(typeof(RadioButton)) )
				{
					((RadioButton)ctl).CheckedChanged += new EventHandler(UpdateTemplate);
				}
				else if( ctl.GetType().Equals(typeof(NumericUpDown)) )
				{
					((NumericUpDown)ctl).ValueChanged += new EventHandler(UpdateTemplate);
				}
			}
			
			// Reopens the last page chosen in the tree, with 0 as the default; a stored value
			// outside 0..5 leaves every panel hidden.
			int	iPage = BriveVik.ProfileString.GetIniParam("Layout", "ParamsPage", 0);
			
			for(int i=0; i<Pages.Length; i++)
			{
				Pages[i].Visible = (i==iPage);
			}
		}
		
		private void WParams_Shown(object sender, EventArgs e)
		{
			Loading = true;
			
			LoadConfig(Config);
			
			Loading = false;
			// Runs once after loading so the sample name matches the loaded settings.
			UpdateTemplate(null, null);
		}
		
		private void tvwProperties_AfterSelect(object sender, TreeViewEventArgs e)
		{
			TreeNode	nde = e.Node;
			
			if( nde.Tag == null )
			{
				return;
			}
			// Tags are panel indices, and parent nodes reuse the index of a child; for example,
			// the time offset node (5) opens the same panel as its Correction child.
			int		iTag = -1;
			if(		!int.TryParse( nde.Tag.ToString(), out iTag) )
			{
				return;
			}
			
			for(int i=0; i<Pages.Length; i++)
			{
				Pages[i].Visible = (i==iTag);
			}
			BriveVik.ProfileString.SetIniParam("Layout", "ParamsPage", iTag);
		}
		
		private void btnOk_Click(object sender, EventArgs e)
		{
			if( Validation() )
			{
				// Writes the control values into the shared Config instance.
				Config = FillConfigClass(Config);
				if( Config.Modified == true )
				{
					// Modified and FilePath are put back after saving to the default file, so the
					// caller still sees the change flag and the earlier path.
					string		sFile = Config.FilePath;
					Config.Save( Common.DefaultConfName() );
					Config.Modified	= true;
					Config.FilePath = sFile;
				}
				DialogResult = DialogResult.OK;
			}
		}
		#region SuffixStart
		private void TxtSuffixStart_KeyPress(object sender, KeyPressEventArgs e)
		{
			BriveVik.KeyFilter.Uint( e );
			// This check runs before the key is applied, so an empty field becomes "1", selected so
			// that the typed digit replaces it.
			if( txtSuffixStart.Text == "" )
			{
				txtSuffixStart.Text = "1";
				txtSuffixStart.SelectAll();
			}
		}
		#endregion
		#region UpdateTemplate
		private void UpdateTemplate(object sender, EventArgs e)
		{
			if( Loading == true )
			{
				return;
			}

			// Resets the start index to 1 before FillConfigClass parses it with int.Parse.
			if( !BriveVik.Extensions.IsNumeric(txtSuffixStart.Text) )
			{
				txtSuffixStart.Text	= "1";
				txtSuffixStart.SelectAll();
			}
			
			// Date and time fields form a chain: the first unchecked one unchecks all that follow.
			// For example, unchecking MM (index 1) clears JJ, HH, MM and SS, leaving only the
			// year.
			CheckBox[]		chkDtParam	= {chkDateAA, chkDateMM, chkDateJJ, chkTimeHH, chkTimeMM, chkTimeSS};
			for(int i=0; i<chkDtParam.Length; i++)
			{
				if( !chkDtParam[i].Checked )
				{
					for(int j=i+1; j<chkDtParam.Length; j++)
					{
						chkDtParam[j].Checked = false;
					}
					break;
				}
			}
			
			// Each separator sits just before its field. The loop visits the fields at indices 1,
			// 3, 5, 7 and 9, and an unchecked field unchecks the separator before it; for example,
			// an unchecked JJ clears the month-day separator.
			chkDtParam	= new CheckBox[]
				{
					chkDateAM, chkDateMM, chkDateMJ, chkDateJJ,chkDateTimeSep,
					chkTimeHH, chkTimeHM, chkTimeMM, chkTimeMS, chkTimeSS
				};
			for(int i=1; i<chkDtParam.Length; i+=2)
			{
				if( !chkDtParam[i].Checked )
				{
					chkDtParam[i-1].Checked = false;
				}
			}
			
			// Exemple de nom de fichier obtenu
			ConfigClass		Cls = new PhotoRename.ConfigClass();
			// A separate instance is used so the preview never changes Config; the suffix start is
			// forced to 0, and the current time is passed for both date arguments.
			Cls	= FillConfigClass(Cls);

			string			sDate = DateTime.Now.ToString();
			Cls.SuffixStartNum = 0;
			sbrFormatText.Text = Cls.FormatName(sDate, "", sDate, "");
		}
		#endregion
		#region FillConfigClass
		/// <summary>
		/// Copies the control values into Cls and returns that same instance. The three separator
		/// combos must show an item, because one character is taken from a fixed position in each
		/// one's text.
		/// </summary>
		private ConfigClass FillConfigClass(ConfigClass Cls)
		{
			Cls.Prefix			= txtPrefixe.Text;
			Cls.Postfix			= txtPostFixe.Text;
			Cls.IsSuffix		= chkSuffixe.Checked;
			Cls.SuffixType		= (byte)(optSuffixeAlpha.Checked ? Suffix.Letters : 0);
			Cls.SuffixDigits	= (byte)updDigits.Value;
			// The word entries map back to the empty and space separators; other entries are used
			// as shown.
			if( cboSuffixSepar.Text == SuffixeNone )
			{
				Cls.SuffixSepar	= "";
			}
			else if( cboSuffixSepar.Text == SuffixSpace )
			{
				Cls.SuffixSepar	= " ";
			}
			else
			{
				Cls.SuffixSepar	= cboSuffixSepar.Text;
			}
			
			Cls.SetIsDateDigit(Cls.eDateDigitA, chkDateAA.Checked);
			Cls.SetIsDateDigit(Cls.eDateDigitM, chkDateMM.Checked);
			Cls.SetIsDateDigit(Cls.eDateDigitJ, chkDateJJ.Checked);
			Cls.SetIsDateSep(  Cls.eDateSepAM,  chkDateAM.Checked);
			Cls.SetIsDateSep(  Cls.eDateSepMJ,  chkDateMJ.Checked);
			// Position 5 holds the separator in the date and time entries: "AAAA _ MM _ JJ" gives
			// "_", and "  HH h MM m SS" gives "h". The date-time entries such as "XX-XX" hold it
			// at position 2.
			Cls.DateSep			= cboDateSep.Text.Substring(5, 1);
			
			Cls.IsDateTimeSep	= chkDateTimeSep.Checked;
			Cls.DateTimeSep		= cboDateTimeSep.Text.Substring(2, 1);
			
			Cls.SetIsTimeDigit(Cls.eTimeDigitH, chkTimeHH.Checked);
			Cls.SetIsTimeDigit(Cls.eTimeDigitM, chkTimeMM.Checked);
			Cls.SetIsTimeDigit(Cls.eTimeDigitS, chkTimeSS.Checked);
			Cls.SetIsTimeSep(  Cls.eTimeSepHM,  chkTimeHM.Checked);
			Cls.SetIsTimeSep(  Cls.eTimeSepMS,  chkTimeMS.Checked);
			Cls.TimeSep			= cboTimeSep.Text.Substring(5, 1);
			
			Cls.SuffixStartNum	= int.Parse( txtSuffixStart.Text );

			// With no option checked, the value falls to KeepName.
			Cls.NotExif			= (byte)( optNotExifFile.Checked ? Not.UseFileDate : (optNotExifAsk.Checked ? Not.AskForDate : Not.KeepName));

			// Extension 0 leaves the extension as it is.
			Cls.Extension		= (byte)( optExtMin.Checked ? Extension.Lowercase : (optExtMaj.Checked ? Extension.Uppercase : 0));

			Cls.Jpeg2jpg		= chkJpeg2jpg.Checked;
			
			Cls.OffsetApply		= chkTimeOffsetApply.Checked;
			Cls.OffsetNoDate	= chkTimeOffsetFile.Checked;
			// A failed parse leaves a DateTime with 0 ticks and a zero TimeSpan; LoadConfig shows
			// 0 ticks as empty fields.
			DateTime dtTmp;
			DateTime.TryParse( txtTimeExif.Text, out dtTmp );
			Cls.DateExif = dtTmp;
			TimeSpan tsTmp;
			TimeSpan.TryParse( txtTimeDiff.Text, out tsTmp );
			Cls.DateOffset = tsTmp;

			return Cls;
		}
		#endregion
		#region LoadConfig
		/// <summary>
		/// Reverses FillConfigClass: each stored separator is turned back into combo text and found
		/// with FindString, a prefix search. When nothing matches, index 0 is selected.
		/// </summary>
		private void LoadConfig(ConfigClass Cls)
		{
			txtPrefixe.Text			= Cls.Prefix;
			txtPostFixe.Text		= Cls.Postfix;
			chkSuffixe.Checked		= Cls.IsSuffix;
			optSuffixeAlpha.Checked	= Cls.SuffixType == (int)Suffix.Letters;
			optSuffixeNum.Checked	= !optSuffixeAlpha.Checked;
			updDigits.Value			= Cls.SuffixDigits;
			string	s				= Cls.SuffixSepar;
			if( s == "" )
			{
				s = SuffixeNone;
			}
			if( s == " " )
			{
				s = SuffixSpace;
			}
			cboSuffixSepar.SelectedIndex = cboSuffixSepar.FindString(s);
			if( cboSuffixSepar.SelectedIndex < 0 )
			{
				cboSuffixSepar.SelectedIndex = 0;
			}
			
			chkDateAA.Checked		= Cls.GetIsDateDigit( Cls.eDateDigitA);
			chkDateMM.Checked		= Cls.GetIsDateDigit( Cls.eDateDigitM);
			chkDateJJ.Checked		= Cls.GetIsDateDigit( Cls.eDateDigitJ);
			chkDateAM.Checked		= Cls.GetIsDateSep(   Cls.eDateSepAM );
			chkDateMJ.Checked		= Cls.GetIsDateSep(   Cls.eDateSepMJ );
			s						= String.Format("AAAA {0} MM {0} JJ", Cls.DateSep);
			cboDateSep.SelectedIndex= cboDateSep.FindString(s);
			if( cboDateSep.SelectedIndex < 0 )
			{
				cboDateSep.SelectedIndex = 0;
			}
			
			chkDateTimeSep.Checked	= Cls.IsDateTimeSep;
			s						= String.Format("XX{0}XX", Cls.DateTimeSep);
			cboDateTimeSep.SelectedIndex = cboDateTimeSep.FindString(s);
			if( cboDateTimeSep.SelectedIndex < 0 )
			{
				cboDateTimeSep.SelectedIndex = 0;
			}


			
			chkTimeHH.Checked		= Cls.GetIsTimeDigit( Cls.eTimeDigitH);
			chkTimeMM.Checked		= Cls.GetIsTimeDigit( Cls.eTimeDigitM);
			chkTimeSS.Checked		= Cls.GetIsTimeDigit( Cls.eTimeDigitS);
			chkTimeHM.Checked		= Cls.GetIsTimeSep(   Cls.eTimeSepHM );
			chkTimeMS.Checked		= Cls.GetIsTimeSep(   Cls.eTimeSepMS );
			// The h/m entry uses two different separators, so it can't be built from the
			// single-separator pattern.
			if( Cls.TimeSep == "h" )
			{
				s						= "  HH h MM m SS";
			}
			else
			{
				s						= String.Format("  HH {0} MM {0} SS", Cls.TimeSep);
			}
			cboTimeSep.SelectedIndex= cboTimeSep.FindString(s);
			if( cboTimeSep.SelectedIndex < 0 )
			{
				cboTimeSep.SelectedIndex = 0;
			}

			txtSuffixStart.Text		= Cls.SuffixStartNum.ToString();

			// A stored value matching none of the options leaves all three unchecked.
			optNotExifFile.Checked	= (Cls.NotExif == (int)Not.UseFileDate);
			optNotExifAsk.Checked	= (Cls.NotExif == (int)Not.AskForDate);
			optNotExifNone.Checked	= (Cls.NotExif == (int)Not.KeepName);
			
			optExtNone.Checked		= (Cls.Extension == 0);
			optExtMin.Checked		= (Cls.Extension == (int)Extension.Lowercase);
			optExtMaj.Checked		= (Cls.Extension == (int)Extension.Uppercase);

			chkJpeg2jpg.Checked		= Cls.Jpeg2jpg;
			
			chkTimeOffsetApply.Checked	= Cls.OffsetApply;
			chkTimeOffsetFile.Checked	= Cls.OffsetNoDate;
			txtTimeExif.Text = (Cls.DateExif.Ticks == 0) ? "" : Cls.DateExif.ToString("G");
			// The real time is the EXIF time minus the offset; for example, EXIF 12:30 with an
			// offset of 1:24 shows 11:06. Setting these texts fires ExifTime_TextChanged, which
			// refills the difference box.
			txtTimeReal.Text = (Cls.DateExif.Ticks == 0) ? "" : (Cls.DateExif - Cls.DateOffset).ToString("G");
		}
		#endregion
		
		/// <summary>
		/// Computes the offset as EXIF time minus real time; for example, 12:30 and 11:06 give
		/// 1:24:00. If either text doesn't parse, the box is emptied.
		/// </summary>
		private void ExifTime_TextChanged(object sender, EventArgs e)
		{
			DateTime dtExif;
			DateTime dtReal;
			if( DateTime.TryParse(txtTimeExif.Text, out dtExif) &&
				DateTime.TryParse(txtTimeReal.Text, out dtReal) )
			{
				txtTimeDiff.Text = (dtExif - dtReal).ToString("g");
			}
			else
			{
				txtTimeDiff.Text = "";
			}
		}
		
		/// <summary>
		/// Swallows typed characters that Windows doesn't allow in file names, plus the dot; it is
		/// attached to the prefix and postfix boxes.
		/// </summary>
		private void IllegalCharFilter(object sender, KeyPressEventArgs e)
		{
			const string IllChar = @"\/:*?""<>|.";
			if( IllChar.IndexOf( e.KeyChar ) >= 0 )
			{
				e.KeyChar = '\0';
				e.Handled = true;
			}
		}

		/// <summary>
		/// Maps the visible panel to a help page. Both time offset panels share one page, and when
		/// no panel is visible the general page is used.
		/// </summary>
		private void PicHelp_Click(object sender, EventArgs e)
		{
			string		page  = "params";
			string		anchor= "";
			int			idx   = -1;
			
			for(int i=0; i<Pages.Length; i++)
			{
				if( Pages[i].Visible )
				{
					idx=i;
					break;
				}
			}
			switch( idx )
			{
				case 0:
					page = "params-1";
					anchor = "A";
					break;
				case 1:
					page = "params-2";
					break;
				case 2:
					page = "params-3";
					break;
				case 3:
					page = "params-4";
					break;
				case 4:
				case 5:	// Decalage horaire
					page = "params-5";
					break;
				default:
					page = "params";
					break;
			}
			Common.CallHelp( page, anchor );
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout; the tree node Tags set here are the indices into Pages, and the tab
		/// control is created hidden.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.GroupBox gbxSuffix;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.ToolStripStatusLabel sbrFormatLabel;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.GroupBox groupBox1;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.GroupBox groupBox2;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.GroupBox groupBox3;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label13;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(wParams));
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.TextBox txtTimeOffsetHelp;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label label22;
            System.Windows.Forms.Label label27;
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Préfixe, Postfixe, Suffixe");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Date et heure");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Format du nom", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Action si non-Exif");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Gestion de l\'extension");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Correction");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Aide");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Déclage horaire", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7});
            System.Windows.Forms.Label label29;
            this.cboSuffixSepar = new System.Windows.Forms.ComboBox();
            gbxSuffix = new System.Windows.Forms.GroupBox();
            this.optSuffixeNum = new System.Windows.Forms.RadioButton();
            this.optSuffixeAlpha = new System.Windows.Forms.RadioButton();
            this.updDigits = new System.Windows.Forms.NumericUpDown();
            this.txtSuffixStart = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            sbrFormatLabel = new System.Windows.Forms.ToolStripStatusLabel();
            label5 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkDateAA = new System.Windows.Forms.CheckBox();
            this.chkDateJJ = new System.Windows.Forms.CheckBox();
            this.chkDateMJ = new System.Windows.Forms.CheckBox();
            this.chkDateMM = new System.Windows.Forms.CheckBox();
            this.chkDateAM = new System.Windows.Forms.CheckBox();
            label9 = new System.Windows.Forms.Label();
            this.cboDateSep = new System.Windows.Forms.ComboBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkTimeHH = new System.Windows.Forms.CheckBox();
            this.chkTimeSS = new System.Windows.Forms.CheckBox();
            this.chkTimeMS = new System.Windows.Forms.CheckBox();
            this.chkTimeMM = new System.Windows.Forms.CheckBox();
            this.chkTimeHM = new System.Windows.Forms.CheckBox();
            label10 = new System.Windows.Forms.Label();
            this.cboTimeSep = new System.Windows.Forms.ComboBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            this.cboDateTimeSep = new System.Windows.Forms.ComboBox();
            this.chkDateTimeSep = new System.Windows.Forms.CheckBox();
            label11 = new System.Windows.Forms.Label();
            this.tvwProperties = new System.Windows.Forms.TreeView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlDateTime = new System.Windows.Forms.Panel();
            label13 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Page1 = new System.Windows.Forms.Panel();
            this.pnlPrefix = new System.Windows.Forms.Panel();
            label20 = new System.Windows.Forms.Label();
            this.chkSuffixe = new System.Windows.Forms.CheckBox();
            this.gbxPrePosFix = new System.Windows.Forms.GroupBox();
            label29 = new System.Windows.Forms.Label();
            this.txtPostFixe = new System.Windows.Forms.TextBox();
            this.txtPrefixe = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabParams = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pnlNonExif = new System.Windows.Forms.Panel();
            label15 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.optNotExifAsk = new System.Windows.Forms.RadioButton();
            this.optNotExifNone = new System.Windows.Forms.RadioButton();
            this.optNotExifFile = new System.Windows.Forms.RadioButton();
            label14 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkJpeg2jpg = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.optExtMin = new System.Windows.Forms.RadioButton();
            this.optExtMaj = new System.Windows.Forms.RadioButton();
            this.optExtNone = new System.Windows.Forms.RadioButton();
            label16 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.pnlTimeOffsetHelp = new System.Windows.Forms.Panel();
            label17 = new System.Windows.Forms.Label();
            txtTimeOffsetHelp = new System.Windows.Forms.TextBox();
            label21 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.pnlTimeOffset = new System.Windows.Forms.Panel();
            label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtTimeDiff = new System.Windows.Forms.TextBox();
            this.txtTimeReal = new System.Windows.Forms.TextBox();
            this.txtTimeExif = new System.Windows.Forms.TextBox();
            this.chkTimeOffsetFile = new System.Windows.Forms.CheckBox();
            this.chkTimeOffsetApply = new System.Windows.Forms.CheckBox();
            label22 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.picHelp = new System.Windows.Forms.PictureBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.sbrResult = new System.Windows.Forms.StatusStrip();
            this.sbrFormatText = new System.Windows.Forms.ToolStripStatusLabel();
            gbxSuffix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updDigits)).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlDateTime.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.Page1.SuspendLayout();
            this.pnlPrefix.SuspendLayout();
            this.gbxPrePosFix.SuspendLayout();
            this.tabParams.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.pnlNonExif.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.pnlTimeOffsetHelp.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.pnlTimeOffset.SuspendLayout();
            this.panel3.SuspendLayout();
            this.sbrResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // cboSuffixSepar
            // 
            this.cboSuffixSepar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSuffixSepar.FormattingEnabled = true;
            this.cboSuffixSepar.Location = new System.Drawing.Point(126, 15);
            this.cboSuffixSepar.Name = "cboSuffixSepar";
            this.cboSuffixSepar.Size = new System.Drawing.Size(61, 21);
            this.cboSuffixSepar.TabIndex = 1;
            // 
            // gbxSuffix
            // 
            gbxSuffix.Controls.Add(this.cboSuffixSepar);
            gbxSuffix.Controls.Add(this.optSuffixeNum);
            gbxSuffix.Controls.Add(this.optSuffixeAlpha);
            gbxSuffix.Controls.Add(this.updDigits);
            gbxSuffix.Controls.Add(this.txtSuffixStart);
            gbxSuffix.Controls.Add(label8);
            gbxSuffix.Controls.Add(label7);
            gbxSuffix.Controls.Add(label12);
            gbxSuffix.Controls.Add(label6);
            gbxSuffix.Location = new System.Drawing.Point(21, 165);
            gbxSuffix.Name = "gbxSuffix";
            gbxSuffix.Size = new System.Drawing.Size(237, 114);
            gbxSuffix.TabIndex = 4;
            gbxSuffix.TabStop = false;
            // 
            // optSuffixeNum
            // 
            this.optSuffixeNum.AutoSize = true;
            this.optSuffixeNum.Location = new System.Drawing.Point(179, 93);
            this.optSuffixeNum.Name = "optSuffixeNum";
            this.optSuffixeNum.Size = new System.Drawing.Size(37, 17);
            this.optSuffixeNum.TabIndex = 8;
            this.optSuffixeNum.TabStop = true;
            this.optSuffixeNum.Text = "00";
            this.optSuffixeNum.UseVisualStyleBackColor = true;
            // 
            // optSuffixeAlpha
            // 
            this.optSuffixeAlpha.AutoSize = true;
            this.optSuffixeAlpha.Location = new System.Drawing.Point(126, 93);
            this.optSuffixeAlpha.Name = "optSuffixeAlpha";
            this.optSuffixeAlpha.Size = new System.Drawing.Size(39, 17);
            this.optSuffixeAlpha.TabIndex = 7;
            this.optSuffixeAlpha.TabStop = true;
            this.optSuffixeAlpha.Text = "AA";
            this.optSuffixeAlpha.UseVisualStyleBackColor = true;
            // 
            // updDigits
            // 
            this.updDigits.Location = new System.Drawing.Point(126, 67);
            this.updDigits.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.updDigits.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updDigits.Name = "updDigits";
            this.updDigits.Size = new System.Drawing.Size(62, 20);
            this.updDigits.TabIndex = 5;
            this.updDigits.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtSuffixStart
            // 
            this.txtSuffixStart.Location = new System.Drawing.Point(126, 41);
            this.txtSuffixStart.Name = "txtSuffixStart";
            this.txtSuffixStart.Size = new System.Drawing.Size(61, 20);
            this.txtSuffixStart.TabIndex = 3;
            this.txtSuffixStart.Text = "1";
            this.txtSuffixStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtSuffixStart_KeyPress);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(16, 95);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(93, 13);
            label8.TabIndex = 6;
            label8.Text = "Format du suffixe :";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(17, 69);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(92, 13);
            label7.TabIndex = 4;
            label7.Text = "Nombre de digits :";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(20, 18);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(65, 13);
            label12.TabIndex = 0;
            label12.Text = "Séparateur :";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(17, 44);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(90, 13);
            label6.TabIndex = 2;
            label6.Text = "Indice de départ :";
            // 
            // sbrFormatLabel
            // 
            sbrFormatLabel.Name = "sbrFormatLabel";
            sbrFormatLabel.Size = new System.Drawing.Size(80, 25);
            sbrFormatLabel.Text = "Format final : ";
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(14, 25);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(244, 42);
            label5.TabIndex = 1;
            label5.Text = "Le préiixe se place avant le groupe date-heure.\r\nLe postfixe se place après le gr" +
    "oupe date-heure.\r\nLe suffixe se place après le postfixe.";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(this.chkDateAA);
            groupBox1.Controls.Add(this.chkDateJJ);
            groupBox1.Controls.Add(this.chkDateMJ);
            groupBox1.Controls.Add(this.chkDateMM);
            groupBox1.Controls.Add(this.chkDateAM);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(this.cboDateSep);
            groupBox1.Location = new System.Drawing.Point(51, 35);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(172, 73);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // chkDateAA
            // 
            this.chkDateAA.AutoSize = true;
            this.chkDateAA.Location = new System.Drawing.Point(29, 50);
            this.chkDateAA.Name = "chkDateAA";
            this.chkDateAA.Size = new System.Drawing.Size(15, 14);
            this.chkDateAA.TabIndex = 3;
            this.chkDateAA.UseVisualStyleBackColor = true;
            // 
            // chkDateJJ
            // 
            this.chkDateJJ.AutoSize = true;
            this.chkDateJJ.Location = new System.Drawing.Point(120, 50);
            this.chkDateJJ.Name = "chkDateJJ";
            this.chkDateJJ.Size = new System.Drawing.Size(15, 14);
            this.chkDateJJ.TabIndex = 6;
            this.chkDateJJ.UseVisualStyleBackColor = true;
            // 
            // chkDateMJ
            // 
            this.chkDateMJ.AutoSize = true;
            this.chkDateMJ.Location = new System.Drawing.Point(99, 50);
            this.chkDateMJ.Name = "chkDateMJ";
            this.chkDateMJ.Size = new System.Drawing.Size(15, 14);
            this.chkDateMJ.TabIndex = 5;
            this.chkDateMJ.UseVisualStyleBackColor = true;
            // 
            // chkDateMM
            // 
            this.chkDateMM.AutoSize = true;
            this.chkDateMM.Location = new System.Drawing.Point(78, 50);
            this.chkDateMM.Name = "chkDateMM";
            this.chkDateMM.Size = new System.Drawing.Size(15, 14);
            this.chkDateMM.TabIndex = 4;
            this.chkDateMM.UseVisualStyleBackColor = true;
            // 
            // chkDateAM
            // 
            this.chkDateAM.AutoSize = true;
            this.chkDateAM.Location = new System.Drawing.Point(57, 50);
            this.chkDateAM.Name = "chkDateAM";
            this.chkDateAM.Size = new System.Drawing.Size(15, 14);
            this.chkDateAM.TabIndex = 3;
            this.chkDateAM.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(9, -2);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(84, 13);
            label9.TabIndex = 0;
            label9.Text = "Format de date :";
            // 
            // cboDateSep
            // 
            this.cboDateSep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDateSep.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDateSep.FormattingEnabled = true;
            this.cboDateSep.Items.AddRange(new object[] {
            "AAAA _ MM _ JJ",
            "AAAA - MM - JJ",
            "AAAA   MM   JJ",
            "AAAA + MM + JJ",
            "AAAA \' MM \' JJ",
            "AAAA # MM # JJ",
            "AAAA % MM % JJ",
            "AAAA , MM , JJ",
            "AAAA ; MM ; JJ",
            "AAAA = MM = JJ"});
            this.cboDateSep.Location = new System.Drawing.Point(18, 22);
            this.cboDateSep.Name = "cboDateSep";
            this.cboDateSep.Size = new System.Drawing.Size(143, 24);
            this.cboDateSep.TabIndex = 1;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(this.chkTimeHH);
            groupBox2.Controls.Add(this.chkTimeSS);
            groupBox2.Controls.Add(this.chkTimeMS);
            groupBox2.Controls.Add(this.chkTimeMM);
            groupBox2.Controls.Add(this.chkTimeHM);
            groupBox2.Controls.Add(label10);
            groupBox2.Controls.Add(this.cboTimeSep);
            groupBox2.Location = new System.Drawing.Point(56, 182);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(167, 78);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            // 
            // chkTimeHH
            // 
            this.chkTimeHH.AutoSize = true;
            this.chkTimeHH.Location = new System.Drawing.Point(36, 53);
            this.chkTimeHH.Name = "chkTimeHH";
            this.chkTimeHH.Size = new System.Drawing.Size(15, 14);
            this.chkTimeHH.TabIndex = 3;
            this.chkTimeHH.UseVisualStyleBackColor = true;
            // 
            // chkTimeSS
            // 
            this.chkTimeSS.AutoSize = true;
            this.chkTimeSS.Location = new System.Drawing.Point(120, 53);
            this.chkTimeSS.Name = "chkTimeSS";
            this.chkTimeSS.Size = new System.Drawing.Size(15, 14);
            this.chkTimeSS.TabIndex = 6;
            this.chkTimeSS.UseVisualStyleBackColor = true;
            // 
            // chkTimeMS
            // 
            this.chkTimeMS.AutoSize = true;
            this.chkTimeMS.Location = new System.Drawing.Point(99, 53);
            this.chkTimeMS.Name = "chkTimeMS";
            this.chkTimeMS.Size = new System.Drawing.Size(15, 14);
            this.chkTimeMS.TabIndex = 5;
            this.chkTimeMS.UseVisualStyleBackColor = true;
            // 
            // chkTimeMM
            // 
            this.chkTimeMM.AutoSize = true;
            this.chkTimeMM.Location = new System.Drawing.Point(78, 53);
            this.chkTimeMM.Name = "chkTimeMM";
            this.chkTimeMM.Size = new System.Drawing.Size(15, 14);
            this.chkTimeMM.TabIndex = 4;
            this.chkTimeMM.UseVisualStyleBackColor = true;
            // 
            // chkTimeHM
            // 
            this.chkTimeHM.AutoSize = true;
            this.chkTimeHM.Location = new System.Drawing.Point(57, 53);
            this.chkTimeHM.Name = "chkTimeHM";
            this.chkTimeHM.Size = new System.Drawing.Size(15, 14);
            this.chkTimeHM.TabIndex = 3;
            this.chkTimeHM.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(9, -2);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(84, 13);
            label10.TabIndex = 0;
            label10.Text = "Format de date :";
            // 
            // cboTimeSep
            // 
            this.cboTimeSep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTimeSep.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTimeSep.FormattingEnabled = true;
            this.cboTimeSep.Items.AddRange(new object[] {
            "  HH _ MM _ SS",
            "  HH - MM - SS",
            "  HH h MM m SS",
            "  HH   MM   SS",
            "  HH + MM + SS",
            "  HH \' MM \' SS",
            "  HH # MM # SS",
            "  HH , MM , SS",
            "  HH ; MM ; SS",
            "  HH = MM = SS"});
            this.cboTimeSep.Location = new System.Drawing.Point(18, 25);
            this.cboTimeSep.Name = "cboTimeSep";
            this.cboTimeSep.Size = new System.Drawing.Size(143, 24);
            this.cboTimeSep.TabIndex = 1;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(this.cboDateTimeSep);
            groupBox3.Controls.Add(this.chkDateTimeSep);
            groupBox3.Controls.Add(label11);
            groupBox3.Location = new System.Drawing.Point(51, 117);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(172, 54);
            groupBox3.TabIndex = 1;
            groupBox3.TabStop = false;
            // 
            // cboDateTimeSep
            // 
            this.cboDateTimeSep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDateTimeSep.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDateTimeSep.FormattingEnabled = true;
            this.cboDateTimeSep.Items.AddRange(new object[] {
            "XX_XX",
            "XX-XX",
            "XX+XX",
            "XX\'XX",
            "XX#XX",
            "XX%XX",
            "XX,XX",
            "XX;XX",
            "XX=XX",
            "XX XX"});
            this.cboDateTimeSep.Location = new System.Drawing.Point(99, 17);
            this.cboDateTimeSep.Name = "cboDateTimeSep";
            this.cboDateTimeSep.Size = new System.Drawing.Size(62, 24);
            this.cboDateTimeSep.TabIndex = 3;
            // 
            // chkDateTimeSep
            // 
            this.chkDateTimeSep.AutoSize = true;
            this.chkDateTimeSep.Location = new System.Drawing.Point(16, 21);
            this.chkDateTimeSep.Name = "chkDateTimeSep";
            this.chkDateTimeSep.Size = new System.Drawing.Size(81, 17);
            this.chkDateTimeSep.TabIndex = 1;
            this.chkDateTimeSep.Text = "Date-Heure";
            this.chkDateTimeSep.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(9, -2);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(70, 13);
            label11.TabIndex = 0;
            label11.Text = "Séparateurs :";
            // 
            // tvwProperties
            // 
            this.tvwProperties.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvwProperties.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvwProperties.FullRowSelect = true;
            this.tvwProperties.Location = new System.Drawing.Point(0, 30);
            this.tvwProperties.Name = "tvwProperties";
            treeNode1.Name = "prefix";
            treeNode1.Tag = "0";
            treeNode1.Text = "Préfixe, Postfixe, Suffixe";
            treeNode2.Name = "datetime";
            treeNode2.Tag = "1";
            treeNode2.Text = "Date et heure";
            treeNode3.Name = "format";
            treeNode3.Tag = "0";
            treeNode3.Text = "Format du nom";
            treeNode4.Name = "nonexif";
            treeNode4.Tag = "2";
            treeNode4.Text = "Action si non-Exif";
            treeNode5.Name = "extension";
            treeNode5.Tag = "3";
            treeNode5.Text = "Gestion de l\'extension";
            treeNode6.Name = "timegap_values";
            treeNode6.Tag = "5";
            treeNode6.Text = "Correction";
            treeNode7.Name = "timegap_help";
            treeNode7.Tag = "4";
            treeNode7.Text = "Aide";
            treeNode8.Name = "timegap";
            treeNode8.Tag = "5";
            treeNode8.Text = "Déclage horaire";
            this.tvwProperties.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode8});
            this.tvwProperties.ShowPlusMinus = false;
            this.tvwProperties.Size = new System.Drawing.Size(180, 291);
            this.tvwProperties.TabIndex = 1;
            this.tvwProperties.Tag = "";
            this.tvwProperties.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwProperties_AfterSelect);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnlDateTime);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(280, 296);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlDateTime
            // 
            this.pnlDateTime.BackColor = System.Drawing.SystemColors.Control;
            this.pnlDateTime.Controls.Add(label19);
            this.pnlDateTime.Controls.Add(groupBox3);
            this.pnlDateTime.Controls.Add(groupBox2);
            this.pnlDateTime.Controls.Add(groupBox1);
            this.pnlDateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDateTime.Location = new System.Drawing.Point(3, 3);
            this.pnlDateTime.Name = "pnlDateTime";
            this.pnlDateTime.Size = new System.Drawing.Size(274, 290);
            this.pnlDateTime.TabIndex = 0;
            // 
            // label13
            // 
            label13.Location = new System.Drawing.Point(2, 42);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(269, 87);
            label13.TabIndex = 1;
            label13.Text = resources.GetString("label13.Text");
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.Location = new System.Drawing.Point(18, 10);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(85, 13);
            label19.TabIndex = 3;
            label19.Text = "Date et heure";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Page1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(280, 296);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // Page1
            // 
            this.Page1.Controls.Add(this.pnlPrefix);
            this.Page1.Controls.Add(this.label4);
            this.Page1.Controls.Add(this.label2);
            this.Page1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Page1.Location = new System.Drawing.Point(3, 3);
            this.Page1.Name = "Page1";
            this.Page1.Size = new System.Drawing.Size(274, 290);
            this.Page1.TabIndex = 0;
            // 
            // pnlPrefix
            // 
            this.pnlPrefix.BackColor = System.Drawing.SystemColors.Control;
            this.pnlPrefix.Controls.Add(this.gbxPrePosFix);
            this.pnlPrefix.Controls.Add(label20);
            this.pnlPrefix.Controls.Add(label5);
            this.pnlPrefix.Controls.Add(this.chkSuffixe);
            this.pnlPrefix.Controls.Add(gbxSuffix);
            this.pnlPrefix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrefix.Location = new System.Drawing.Point(0, 0);
            this.pnlPrefix.Name = "pnlPrefix";
            this.pnlPrefix.Size = new System.Drawing.Size(274, 290);
            this.pnlPrefix.TabIndex = 0;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label20.Location = new System.Drawing.Point(3, 9);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(153, 13);
            label20.TabIndex = 0;
            label20.Text = "Préfixe, Postfixe etSuffixe";
            // 
            // chkSuffixe
            // 
            this.chkSuffixe.AutoSize = true;
            this.chkSuffixe.Location = new System.Drawing.Point(28, 158);
            this.chkSuffixe.Name = "chkSuffixe";
            this.chkSuffixe.Size = new System.Drawing.Size(58, 17);
            this.chkSuffixe.TabIndex = 3;
            this.chkSuffixe.Text = "Suffixe";
            this.chkSuffixe.UseVisualStyleBackColor = true;
            // 
            // gbxPrePosFix
            // 
            this.gbxPrePosFix.Controls.Add(label29);
            this.gbxPrePosFix.Controls.Add(this.txtPostFixe);
            this.gbxPrePosFix.Controls.Add(this.txtPrefixe);
            this.gbxPrePosFix.Controls.Add(this.label3);
            this.gbxPrePosFix.Controls.Add(this.label1);
            this.gbxPrePosFix.Location = new System.Drawing.Point(21, 70);
            this.gbxPrePosFix.Name = "gbxPrePosFix";
            this.gbxPrePosFix.Size = new System.Drawing.Size(237, 84);
            this.gbxPrePosFix.TabIndex = 2;
            this.gbxPrePosFix.TabStop = false;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(22, 61);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(181, 13);
            label29.TabIndex = 4;
            label29.Text = "Caractères  interdits : \\ / : * ? \" < > | .";
            // 
            // txtPostFixe
            // 
            this.txtPostFixe.Location = new System.Drawing.Point(93, 35);
            this.txtPostFixe.Name = "txtPostFixe";
            this.txtPostFixe.Size = new System.Drawing.Size(123, 20);
            this.txtPostFixe.TabIndex = 3;
            this.txtPostFixe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IllegalCharFilter);
            // 
            // txtPrefixe
            // 
            this.txtPrefixe.Location = new System.Drawing.Point(93, 9);
            this.txtPrefixe.Name = "txtPrefixe";
            this.txtPrefixe.Size = new System.Drawing.Size(123, 20);
            this.txtPrefixe.TabIndex = 1;
            this.txtPrefixe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IllegalCharFilter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Postfixe";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Préfixe :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(454, 338);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Page 1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 410);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Page 1";
            // 
            // tabParams
            // 
            this.tabParams.Controls.Add(this.tabPage1);
            this.tabParams.Controls.Add(this.tabPage2);
            this.tabParams.Controls.Add(this.tabPage3);
            this.tabParams.Controls.Add(this.tabPage4);
            this.tabParams.Controls.Add(this.tabPage5);
            this.tabParams.Controls.Add(this.tabPage6);
            this.tabParams.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabParams.Location = new System.Drawing.Point(180, 30);
            this.tabParams.Name = "tabParams";
            this.tabParams.SelectedIndex = 0;
            this.tabParams.Size = new System.Drawing.Size(288, 322);
            this.tabParams.TabIndex = 2;
            this.tabParams.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.pnlNonExif);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(280, 296);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // pnlNonExif
            // 
            this.pnlNonExif.BackColor = System.Drawing.SystemColors.Control;
            this.pnlNonExif.Controls.Add(label15);
            this.pnlNonExif.Controls.Add(this.groupBox4);
            this.pnlNonExif.Controls.Add(label14);
            this.pnlNonExif.Controls.Add(label13);
            this.pnlNonExif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNonExif.Location = new System.Drawing.Point(0, 0);
            this.pnlNonExif.Name = "pnlNonExif";
            this.pnlNonExif.Size = new System.Drawing.Size(280, 296);
            this.pnlNonExif.TabIndex = 0;
            // 
            // label15
            // 
            label15.Location = new System.Drawing.Point(6, 247);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(265, 39);
            label15.TabIndex = 3;
            label15.Text = "Attention, la demnde de nom peut s\'avérer fastidieuse si les fichiers sans donnée" +
    "s sont nombreux.";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.optNotExifAsk);
            this.groupBox4.Controls.Add(this.optNotExifNone);
            this.groupBox4.Controls.Add(this.optNotExifFile);
            this.groupBox4.Location = new System.Drawing.Point(18, 136);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(236, 100);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            // 
            // optNotExifAsk
            // 
            this.optNotExifAsk.AutoSize = true;
            this.optNotExifAsk.Location = new System.Drawing.Point(22, 65);
            this.optNotExifAsk.Name = "optNotExifAsk";
            this.optNotExifAsk.Size = new System.Drawing.Size(108, 17);
            this.optNotExifAsk.TabIndex = 2;
            this.optNotExifAsk.TabStop = true;
            this.optNotExifAsk.Text = "Demander le nom";
            this.optNotExifAsk.UseVisualStyleBackColor = true;
            // 
            // optNotExifNone
            // 
            this.optNotExifNone.AutoSize = true;
            this.optNotExifNone.Location = new System.Drawing.Point(22, 42);
            this.optNotExifNone.Name = "optNotExifNone";
            this.optNotExifNone.Size = new System.Drawing.Size(108, 17);
            this.optNotExifNone.TabIndex = 1;
            this.optNotExifNone.TabStop = true;
            this.optNotExifNone.Text = "Ne pas renommer";
            this.optNotExifNone.UseVisualStyleBackColor = true;
            // 
            // optNotExifFile
            // 
            this.optNotExifFile.AutoSize = true;
            this.optNotExifFile.Location = new System.Drawing.Point(22, 19);
            this.optNotExifFile.Name = "optNotExifFile";
            this.optNotExifFile.Size = new System.Drawing.Size(137, 17);
            this.optNotExifFile.TabIndex = 0;
            this.optNotExifFile.TabStop = true;
            this.optNotExifFile.Text = "Utiliser la date du fichier";
            this.optNotExifFile.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.Location = new System.Drawing.Point(3, 15);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(112, 13);
            label14.TabIndex = 0;
            label14.Text = "Action si non-EXIF";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(280, 296);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(280, 296);
            this.panel4.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.chkJpeg2jpg);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(label16);
            this.panel1.Controls.Add(label18);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(280, 296);
            this.panel1.TabIndex = 1;
            // 
            // chkJpeg2jpg
            // 
            this.chkJpeg2jpg.Location = new System.Drawing.Point(15, 235);
            this.chkJpeg2jpg.Name = "chkJpeg2jpg";
            this.chkJpeg2jpg.Size = new System.Drawing.Size(256, 43);
            this.chkJpeg2jpg.TabIndex = 3;
            this.chkJpeg2jpg.Text = "Convertir les extensions JPEG en JPG (avec application des règles de conversion ci" +
    "-dessus)";
            this.chkJpeg2jpg.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.optExtMin);
            this.groupBox5.Controls.Add(this.optExtMaj);
            this.groupBox5.Controls.Add(this.optExtNone);
            this.groupBox5.Location = new System.Drawing.Point(18, 129);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(236, 100);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            // 
            // optExtMin
            // 
            this.optExtMin.AutoSize = true;
            this.optExtMin.Location = new System.Drawing.Point(22, 65);
            this.optExtMin.Name = "optExtMin";
            this.optExtMin.Size = new System.Drawing.Size(125, 17);
            this.optExtMin.TabIndex = 2;
            this.optExtMin.TabStop = true;
            this.optExtMin.Text = "Forcer en minuscules";
            this.optExtMin.UseVisualStyleBackColor = true;
            // 
            // optExtMaj
            // 
            this.optExtMaj.AutoSize = true;
            this.optExtMaj.Location = new System.Drawing.Point(22, 42);
            this.optExtMaj.Name = "optExtMaj";
            this.optExtMaj.Size = new System.Drawing.Size(120, 17);
            this.optExtMaj.TabIndex = 1;
            this.optExtMaj.TabStop = true;
            this.optExtMaj.Text = "Forcer en majuscule";
            this.optExtMaj.UseVisualStyleBackColor = true;
            // 
            // optExtNone
            // 
            this.optExtNone.AutoSize = true;
            this.optExtNone.Location = new System.Drawing.Point(22, 19);
            this.optExtNone.Name = "optExtNone";
            this.optExtNone.Size = new System.Drawing.Size(98, 17);
            this.optExtNone.TabIndex = 0;
            this.optExtNone.TabStop = true;
            this.optExtNone.Text = "Ne pas modifier";
            this.optExtNone.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.Location = new System.Drawing.Point(3, 15);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(132, 13);
            label16.TabIndex = 0;
            label16.Text = "Gestion de l\'extension";
            // 
            // label18
            // 
            label18.Location = new System.Drawing.Point(2, 52);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(269, 76);
            label18.TabIndex = 1;
            label18.Text = "Ces options servent à uniformiser le style de l\'extension des fichiers.\r\nCela pe" +
    "ut servir par exemple pour l\'envoi sur un site internet, où la différence entre " +
    "majuscules et minuscules est importante.";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.pnlTimeOffsetHelp);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(280, 296);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // pnlTimeOffsetHelp
            // 
            this.pnlTimeOffsetHelp.BackColor = System.Drawing.SystemColors.Control;
            this.pnlTimeOffsetHelp.Controls.Add(txtTimeOffsetHelp);
            this.pnlTimeOffsetHelp.Controls.Add(label21);
            this.pnlTimeOffsetHelp.Controls.Add(label17);
            this.pnlTimeOffsetHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTimeOffsetHelp.Location = new System.Drawing.Point(0, 0);
            this.pnlTimeOffsetHelp.Name = "pnlTimeOffsetHelp";
            this.pnlTimeOffsetHelp.Size = new System.Drawing.Size(280, 296);
            this.pnlTimeOffsetHelp.TabIndex = 2;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label17.Location = new System.Drawing.Point(7, 13);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(141, 13);
            label17.TabIndex = 2;
            label17.Text = "Décalage horaire - Aide";
            // 
            // txtTimeOffsetHelp
            // 
            txtTimeOffsetHelp.Location = new System.Drawing.Point(10, 30);
            txtTimeOffsetHelp.Multiline = true;
            txtTimeOffsetHelp.Name = "txtTimeOffsetHelp";
            txtTimeOffsetHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtTimeOffsetHelp.Size = new System.Drawing.Size(257, 219);
            txtTimeOffsetHelp.TabIndex = 3;
            txtTimeOffsetHelp.Text = resources.GetString("txtTimeOffsetHelp.Text");
            // 
            // label21
            // 
            label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label21.Location = new System.Drawing.Point(7, 252);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(260, 44);
            label21.TabIndex = 2;
            label21.Text = "Ce décalage est appliqué à toutes les photos traitées si la case \"Appliquer la co" +
    "rrection\" est cochée.";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.pnlTimeOffset);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(280, 296);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // pnlTimeOffset
            // 
            this.pnlTimeOffset.BackColor = System.Drawing.SystemColors.Control;
            this.pnlTimeOffset.Controls.Add(label27);
            this.pnlTimeOffset.Controls.Add(this.label26);
            this.pnlTimeOffset.Controls.Add(this.label28);
            this.pnlTimeOffset.Controls.Add(this.label25);
            this.pnlTimeOffset.Controls.Add(this.label24);
            this.pnlTimeOffset.Controls.Add(this.label23);
            this.pnlTimeOffset.Controls.Add(this.txtTimeDiff);
            this.pnlTimeOffset.Controls.Add(this.txtTimeReal);
            this.pnlTimeOffset.Controls.Add(this.txtTimeExif);
            this.pnlTimeOffset.Controls.Add(this.chkTimeOffsetFile);
            this.pnlTimeOffset.Controls.Add(this.chkTimeOffsetApply);
            this.pnlTimeOffset.Controls.Add(label22);
            this.pnlTimeOffset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTimeOffset.Location = new System.Drawing.Point(0, 0);
            this.pnlTimeOffset.Name = "pnlTimeOffset";
            this.pnlTimeOffset.Size = new System.Drawing.Size(280, 296);
            this.pnlTimeOffset.TabIndex = 0;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(9, 243);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(256, 26);
            label27.TabIndex = 10;
            label27.Text = "Les dates sont facultatives si elles sont identiques.\r\nLes heures peuvent être re" +
    "latives (ex : 00:00 et 1:24)";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(9, 213);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(225, 13);
            this.label28.TabIndex = 9;
            this.label28.Text = "Différence d\'heure = Heure EXIF - heure réelle";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(9, 119);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(130, 13);
            this.label26.TabIndex = 3;
            this.label26.Text = "JJ/MM/AAAA HH:MM:SS";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(135, 190);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(94, 13);
            this.label25.TabIndex = 9;
            this.label25.Text = "Différence d\'heure";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(132, 164);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(140, 13);
            this.label24.TabIndex = 7;
            this.label24.Text = "Heure réelle de prise de vue";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(135, 138);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(62, 13);
            this.label23.TabIndex = 5;
            this.label23.Text = "Heure EXIF";
            // 
            // txtTimeDiff
            // 
            this.txtTimeDiff.Location = new System.Drawing.Point(12, 187);
            this.txtTimeDiff.Name = "txtTimeDiff";
            this.txtTimeDiff.ReadOnly = true;
            this.txtTimeDiff.Size = new System.Drawing.Size(117, 20);
            this.txtTimeDiff.TabIndex = 8;
            // 
            // txtTimeReal
            // 
            this.txtTimeReal.Location = new System.Drawing.Point(12, 161);
            this.txtTimeReal.Name = "txtTimeReal";
            this.txtTimeReal.Size = new System.Drawing.Size(117, 20);
            this.txtTimeReal.TabIndex = 6;
            this.txtTimeReal.TextChanged += new System.EventHandler(this.ExifTime_TextChanged);
            // 
            // txtTimeExif
            // 
            this.txtTimeExif.Location = new System.Drawing.Point(12, 135);
            this.txtTimeExif.Name = "txtTimeExif";
            this.txtTimeExif.Size = new System.Drawing.Size(117, 20);
            this.txtTimeExif.TabIndex = 4;
            this.txtTimeExif.TextChanged += new System.EventHandler(this.ExifTime_TextChanged);
            // 
            // chkTimeOffsetFile
            // 
            this.chkTimeOffsetFile.Location = new System.Drawing.Point(12, 69);
            this.chkTimeOffsetFile.Name = "chkTimeOffsetFile";
            this.chkTimeOffsetFile.Size = new System.Drawing.Size(223, 35);
            this.chkTimeOffsetFile.TabIndex = 2;
            this.chkTimeOffsetFile.Text = "Appliquer la correction à la date fichier si pas de date EXIF";
            this.chkTimeOffsetFile.UseVisualStyleBackColor = true;
            // 
            // chkTimeOffsetApply
            // 
            this.chkTimeOffsetApply.AutoSize = true;
            this.chkTimeOffsetApply.Location = new System.Drawing.Point(12, 46);
            this.chkTimeOffsetApply.Name = "chkTimeOffsetApply";
            this.chkTimeOffsetApply.Size = new System.Drawing.Size(131, 17);
            this.chkTimeOffsetApply.TabIndex = 1;
            this.chkTimeOffsetApply.Text = "Appliquer la correction";
            this.chkTimeOffsetApply.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label22.Location = new System.Drawing.Point(9, 15);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(104, 13);
            label22.TabIndex = 0;
            label22.Text = "Décalage horaire";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.picHelp);
            this.panel3.Controls.Add(this.btnOk);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 321);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(468, 55);
            this.panel3.TabIndex = 3;
            // 
            // picHelp
            // 
            this.picHelp.Image = ((System.Drawing.Image)(resources.GetObject("picHelp.Image")));
            this.picHelp.Location = new System.Drawing.Point(217, 14);
            this.picHelp.Name = "picHelp";
            this.picHelp.Size = new System.Drawing.Size(32, 32);
            this.picHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelp.TabIndex = 2;
            this.picHelp.TabStop = false;
            this.picHelp.Click += new System.EventHandler(this.PicHelp_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(293, 14);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(118, 30);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(55, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(118, 30);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Annuler";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // sbrResult
            // 
            this.sbrResult.AutoSize = false;
            this.sbrResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.sbrResult.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            sbrFormatLabel,
            this.sbrFormatText});
            this.sbrResult.Location = new System.Drawing.Point(0, 0);
            this.sbrResult.Name = "sbrResult";
            this.sbrResult.Size = new System.Drawing.Size(468, 30);
            this.sbrResult.TabIndex = 0;
            this.sbrResult.Text = "statusStrip1";
            // 
            // sbrFormatText
            // 
            this.sbrFormatText.BackColor = System.Drawing.SystemColors.Info;
            this.sbrFormatText.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.sbrFormatText.Name = "sbrFormatText";
            this.sbrFormatText.Size = new System.Drawing.Size(373, 25);
            this.sbrFormatText.Spring = true;
            this.sbrFormatText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(468, 376);
            this.ControlBox = false;
            this.Controls.Add(this.tabParams);
            this.Controls.Add(this.tvwProperties);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.sbrResult);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "wParams";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.wParams_Load);
            this.Shown += new System.EventHandler(this.WParams_Shown);
            gbxSuffix.ResumeLayout(false);
            gbxSuffix.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updDigits)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.pnlDateTime.ResumeLayout(false);
            this.pnlDateTime.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.Page1.ResumeLayout(false);
            this.Page1.PerformLayout();
            this.pnlPrefix.ResumeLayout(false);
            this.pnlPrefix.PerformLayout();
            this.gbxPrePosFix.ResumeLayout(false);
            this.gbxPrePosFix.PerformLayout();
            this.tabParams.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.pnlNonExif.ResumeLayout(false);
            this.pnlNonExif.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.pnlTimeOffsetHelp.ResumeLayout(false);
            this.pnlTimeOffsetHelp.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.pnlTimeOffset.ResumeLayout(false);
            this.pnlTimeOffset.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.sbrResult.ResumeLayout(false);
            this.sbrResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
