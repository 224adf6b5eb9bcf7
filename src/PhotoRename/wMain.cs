/*
 * Runs the main window of a photo renaming tool: a checkable list of image files on the left, a
 * scaled preview on the right, and a status bar that shows the name each selected photo would get.
 * Files enter the list through the add dialog, drag and drop or the command line, and AddFiles
 * reads each one's embedded date. Every setting that drives naming lives in the single Config
 * instance, which is loaded, edited, saved and read by most handlers. Several handlers re-raise
 * LvwFiles_ItemSelectionChanged by hand so the preview and predicted name follow a changed Config.
 * Window layout, column widths, recent files and options persist through ProfileString, restored
 * in WMain_Load and written back in WMain_FormClosed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BriveVik;

namespace PhotoRename
{
	/// <summary>
	/// Only one Config exists per window; dialogs receive this same object and change it in place,
	/// so no copy needs merging back.
	/// </summary>
	public class wMain : Form
	{
		#region Class variables

		/// <summary>
		/// Together with mSortColumn this remembers the last sort, so clicking the same column
		/// again reverses the order instead of restarting it.
		/// </summary>
		private SortOrder mSortOrder;
		private int mSortColumn;
		private MruStripMenu mruMenu;
		/// <summary>
		/// Holds the naming settings and their Modified flag; Application_Idle and the closing
		/// logic both read that flag.
		/// </summary>
		private ConfigClass Config = new ConfigClass();


		#endregion Class variables

		#region Constructor / Destructor

		public wMain() {
			InitializeComponent();
			// Must run after InitializeComponent, because the recent-files menu attaches to
			// mnuFile and mnuFileMRU, which exist only from then on.
			mruMenu = new MruStripMenuInline(this.mnuFile, this.mnuFileMRU, new MruStripMenu.ClickedHandler(this.MnuMRU_Click), 16);
		}

		#endregion Constructor / Destructor
		#region Events

		#region Fenêtre

		//---------------------------------------------------------
		private void Application_Idle(object sender, EventArgs e) {
			// Runs whenever the message loop goes idle, so the Save menu item and Save button stay
			// enabled exactly while Config has unsaved changes.
			mnuFileSave.Enabled = tbrFileSave.Enabled = Config.Modified;
		}
		//---------------------------------------------------------
		private void WMain_Load(object sender, EventArgs e) {
			// remet la taille de la fenêtre comme à la fermeture
			WindowPos.RestorePos(this, false);
			// Subscribed here rather than in the constructor so the idle refresh starts only once
			// the form is loading.
			Application.Idle += this.Application_Idle;
			// remet la liste des derniers fichiers chargés
			mruMenu.LoadMRU();

			// The splash is shown only for a plain launch with no arguments; enabling its timer
			// lets it close itself without blocking this window.
			if (Environment.GetCommandLineArgs().Length < 2) {
				wSplash W = new wSplash();
				W.tmrClose.Enabled = true;
				W.Show(this);
				WindowPos.CenterTo(this, W);
			}

			// vérifie s'il y a une nouvelle mise à jour (&si demandé)
			if (ProfileString.GetIniParam("Options", "UpdateSearch", true)) {
				this.mnuHelpAutoUpdate.Checked = true;
				// The update check runs on its own thread so a slow network lookup does not hold
				// up the window appearing.
				Thread UpdSearchThread = new Thread(new ThreadStart(UpdateSearch.DoUpdSearch));
				UpdSearchThread.Start();
			}

			// sélection de liste ou image
			int curseur = ProfileString.GetIniParam("Layout", "Cursor", (int)(this.lvwFiles.Width * 100f / this.ClientSize.Width));
			this.lvwFiles.Width = (int)(this.ClientSize.Width * curseur / 100f);
			// Column widths are keyed by column index, so reordering or adding columns shifts
			// which saved width each one gets.
			for (int i = 0; i < this.lvwFiles.Columns.Count; i++) this.lvwFiles.Columns[i].Width = ProfileString.GetIniParam("Columns", i.ToString(), this.lvwFiles.Columns[i].Width);

			// charge la configuration par défaut (à côté du fichier ini)
			string DefConfig = Common.DefaultConfName();
			// The default configuration is loaded before the arguments are read, so a
			// configuration file passed on the command line replaces it.
			if (File.Exists(DefConfig))
				Config.Load(DefConfig);

			// tri initial sur la dernière colonne
			ColumnClickEventArgs Ccea = new ColumnClickEventArgs(lvwFiles.Columns.Count - 1);
			LvwFiles_ColumnClick(null, Ccea);

			//Process Arguments
			string[] Args = Environment.GetCommandLineArgs();
			// A first argument ending in the configuration extension is loaded as a configuration;
			// any other existing first argument makes every argument be treated as a photo.
			if (Args.Length > 1 && File.Exists(Args[1]))
				if (Path.GetExtension(Args[1]) == Common.ConfigFileExt) {
					if (Config.Load(Args[1])) {
						ProfileString.SetIniParam("Files", "LastConfig", Args[1]);
						mruMenu.AddFile(Args[1]);
						mruMenu.SetFirstFile(mruMenu.FindFilenameNumber(Args[1]));
						sbrConfPathValue.Text = Common.ShortenPathname(Args[1], Common.MaxPathLength);
						sbrConfPathValue.ToolTipText = Args[1];
					}
				}
				else {
					// Argument 0 is the program itself, so it is dropped; the remaining paths go
					// to AddFiles, which skips anything without an image extension.
					List<string> Names = Args.ToList();
					Names.RemoveAt(0);
					AddFiles(Names.ToArray());
				}
		}
		//---------------------------------------------------------
		private void WMain_FormClosing(object sender, FormClosingEventArgs e) {
			// Only a close started by the user asks questions; any other reason, such as system
			// shutdown, saves silently to the default configuration file below.
			if (e.CloseReason == CloseReason.UserClosing) {
				// True when the configuration has never been given its own file name, in which
				// case saving means asking for a new name.
				bool NomDéfaut = string.IsNullOrEmpty(Config.FilePath) || Config.FilePath == Common.DefaultConfName();
				if (Config.Modified) {
					DialogResult Dr = DialogResult.Cancel;
					if (NomDéfaut)
						Dr = MessageBox.Show("La configuration courante a été modifiée.\nVoules-vous la sauvegarder dans un fichier ?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
					else
						Dr = MessageBox.Show("La configuration courante a été modifiée.\nVoules-vous la sauvegarder dans le fichier courant ou un nouveau fichier ?\nOui = fichier courant\nNon = nouveau fichier\nAnnuler = pas de sortie du programme", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

					// Cancel in either dialog keeps the application open without saving.
					if (Dr == DialogResult.Cancel) {
						e.Cancel = true;
						return;
					}
					if (Dr == DialogResult.Yes) {
						// For an unnamed configuration Yes means Save As; if Config is still
						// modified afterwards, the dialog was cancelled or the save failed, so
						// closing is stopped to avoid losing the changes.
						if (NomDéfaut) {
							MnuFileSaveAs_Click(null, null);
							if (Config.Modified) {
								e.Cancel = true;
								return;
							}
						}
						else {
							// A named configuration is written back to its own file and moved to
							// the top of the recent-files list.
							Config.Save(Config.FilePath);
							ProfileString.SetIniParam("Files", "LastConfig", Config.FilePath);
							mruMenu.AddFile(Config.FilePath);
							mruMenu.SetFirstFile(mruMenu.FindFilenameNumber(Config.FilePath));
						}
					}
					else if (Dr == DialogResult.No && !NomDéfaut) {
						MnuFileSaveAs_Click(null, null);
						if (Config.Modified) {
							e.Cancel = true;
							return;
						}
					}
				}
				else if (lvwFiles.Items.Count > 0) {
					// With no unsaved settings but photos still listed, the user confirms
					// quitting; the default button is Cancel.
					if (MessageBox.Show("Fermer l'application ?", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) {
						e.Cancel = true;
						return;
					}
				}
			}
			else
				if (Config.Modified) Config.Save(Common.DefaultConfName());
		}
		//---------------------------------------------------------
		private void WMain_FormClosed(object sender, FormClosedEventArgs e) {
			// sauve la position de la fenêtre
			WindowPos.StorePos(this);
			// sauve la position de curseur sélection liste/image
			ProfileString.SetIniParam("Layout", "Cursor", (int)(this.lvwFiles.Width * 100f / this.ClientSize.Width));
			// Mirrors the per-index column keys read in WMain_Load.
			for (int i = 0; i < this.lvwFiles.Columns.Count; i++) ProfileString.SetIniParam("Columns", i.ToString(), this.lvwFiles.Columns[i].Width);

			// sauve la liste des derniers fichiers chargés
			mruMenu.SaveMRU();

			// nettoie le fichier de configuration (enlève les entrées inutiles de l'historique)
			ProfileString.IniFileClean();
		}


		#endregion Fenêtre
		#region Menus

		#region Menu Fichier

		//---------------------------------------------------------
		private void MnuFileAdd_Click(object sender, EventArgs e) {
			// The personal documents folder is the fallback whenever the remembered folder is
			// missing or has been deleted.
			string MyDocuments = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			OpenFileDialog Fo = new OpenFileDialog();
			Fo.Multiselect = true;
			Fo.Filter = Common.PhotoFilter();
			Fo.InitialDirectory = ProfileString.GetIniParam("Files", "LastPath", MyDocuments);
			if (!Directory.Exists(Fo.InitialDirectory)) Fo.InitialDirectory = MyDocuments;
			Fo.Title = "Ajouter des photos";
			if (Fo.ShowDialog(this) == DialogResult.Cancel)
				return;

			// Only the folder of the first chosen file is remembered, which is enough since
			// multiselect picks from one folder.
			ProfileString.SetIniParam("Files", "LastPath", Path.GetDirectoryName(Fo.FileName));

			if (Fo.FileNames.Length > 0) AddFiles(Fo.FileNames);
		}
		//---------------------------------------------------------
		private void MnuFileDelete_Click(object sender, EventArgs e) {
			// Removed rows leave the preview showing a file no longer listed, so the picture is
			// disposed and cleared as well.
			foreach (ListViewItem Item in this.lvwFiles.SelectedItems) this.lvwFiles.Items.Remove(Item);
			if(picPhoto.Image != null) picPhoto.Image.Dispose();
			picPhoto.Image = null;
		}
		//---------------------------------------------------------
		private void MnuFileDeleteAll_Click(object sender, EventArgs e) {
			// A confirmation is asked only while checked rows remain, since those are the photos
			// still waiting to be renamed.
			if (lvwFiles.CheckedItems.Count > 0)
				if (MessageBox.Show("Il reste des photos à renommer.\nVider quand même la liste ?", "Vider la liste", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
					return;
			this.lvwFiles.Items.Clear();
			picPhoto.Image = null;
		}
		//---------------------------------------------------------
		private void MnuFileSave_Click(object sender, EventArgs e) {
			// Same rule as on closing: a configuration without its own file cannot be saved in
			// place, so Save falls back to Save As.
			if (string.IsNullOrEmpty(Config.FilePath) || Config.FilePath == Common.DefaultConfName())
				MnuFileSaveAs_Click(sender, e);
			else
				Config.Save(Config.FilePath);
		}
		//---------------------------------------------------------
		private void MnuFileSaveAs_Click(object sender, EventArgs e) {
			SaveFileDialog Sa = new SaveFileDialog();
			Sa.Filter = Common.ConfFilter;

			// The dialog opens in the folder of the last saved or loaded configuration when that
			// file still exists, otherwise in the documents folder.
			string LastConfig = ProfileString.GetIniParam("Files", "LastConfig", "");
			string LastPath = "";
			if(File.Exists(LastConfig))
				LastPath = Path.GetDirectoryName(LastConfig);

			if (LastPath == "" || !Directory.Exists(LastPath))
				Sa.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			else
				Sa.InitialDirectory = LastPath;

			Sa.Title = "Sauver la configuration";
			if (Sa.ShowDialog(this) == DialogResult.Cancel)
				return;

			// Only a successful save updates the remembered path, the recent-files list and the
			// status bar.
			if (Config.Save(Sa.FileName)) {
				ProfileString.SetIniParam("Files", "LastConfig", Sa.FileName);
				mruMenu.AddFile(Sa.FileName);
				mruMenu.SetFirstFile(mruMenu.FindFilenameNumber(Sa.FileName));
				sbrConfPathValue.Text = Common.ShortenPathname(Sa.FileName, Common.MaxPathLength);
				sbrConfPathValue.ToolTipText = Sa.FileName;
			}
			else {
				// After a failed save the status bar shows a placeholder because the configuration
				// no longer matches any known file.
				sbrConfPathValue.Text = "?????????";
				sbrConfPathValue.ToolTipText = "Chemin de configuration inconnu";
			}
		}
		//---------------------------------------------------------
		private void MnuFileOpen_Click(object sender, EventArgs e) {
			// Counts how far the method got; each catch adds it to the error report so the failing
			// stage can be told apart.
			int Steps = 0;
			try {
				OpenFileDialog Fo = new OpenFileDialog();
				Fo.Filter = Common.ConfFilter;

				string LastConfig = ProfileString.GetIniParam("Files", "LastConfig", "");
				string LastPath = "";
				if (File.Exists(LastConfig))
					LastPath = Path.GetDirectoryName(LastConfig);

				// Each risky stage has its own try so a failure in choosing the start folder or
				// showing the dialog is reported and handled without abandoning the rest.
				try {
					Steps++;
					if (string.IsNullOrEmpty(LastPath) || !Directory.Exists(LastPath))
						Fo.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
					else
						Fo.InitialDirectory = LastPath;
				}
				catch (Exception Err) {
					ErrorHandling.TraiteErreur(Err, String.Format("Lastconfig = {0}\nMyDocuments = {1}, step = {2}", 
						ProfileString.GetIniParam("Files", "LastConfig", ""),
						Environment.SpecialFolder.Personal, Steps));
					// An empty initial directory lets the dialog pick its own starting folder.
					Fo.InitialDirectory = "";
				}
				Fo.Title = "Recharger une configuration";
				try {
					Steps++;
					if (Fo.ShowDialog(this) == DialogResult.Cancel)
						return;
				}
				catch(Exception Err) {
					ErrorHandling.TraiteErreur(Err, "step=" + Steps.ToString());
				}

				try {
					if (Config.Load(Fo.FileName)) {
						Steps++;
						ProfileString.SetIniParam("Files", "LastConfig", Fo.FileName);
						mruMenu.AddFile(Fo.FileName);
						mruMenu.SetFirstFile(mruMenu.FindFilenameNumber(Fo.FileName));
						sbrConfPathValue.Text = Common.ShortenPathname(Fo.FileName, Common.MaxPathLength);
						sbrConfPathValue.ToolTipText = Fo.FileName;
						// réaffiche la première image dans le panneau à droite (avec la nouvelle configuration)
						if (this.lvwFiles.SelectedItems.Count > 0) {
							Steps++;
							var Item = lvwFiles.SelectedItems[0];
							ListViewItemSelectionChangedEventArgs Lviscea = new ListViewItemSelectionChangedEventArgs(Item, Item.Index, Item.Selected);
							LvwFiles_ItemSelectionChanged(lvwFiles, Lviscea);
						}
					}
					else {
						// After a failed load the path and predicted name are cleared so they do
						// not describe settings that are no longer in effect.
						sbrConfPathValue.Text = "?????????";
						sbrConfPathValue.ToolTipText = "Chemin de configuration inconnu";
						sbrNameValue.Text = "";
					}
				}
				catch(Exception Err) {
					ErrorHandling.TraiteErreur(Err, "step=" + Steps.ToString());
				}
			}
			catch(Exception Err) {
				ErrorHandling.TraiteErreur(Err, "step=" + Steps.ToString());
			}
		}
		//---------------------------------------------------------
		private void MnuFileQuit_Click(object sender, EventArgs e) {
			this.Close();
		}
		//---------------------------------------------------------
		private void MnuMRU_Click(int number, String filename) {
			// MRU Menu item clicked...
			if (File.Exists(filename)) {
				// A file that exists but fails to load leaves the menu order and status bar
				// untouched.
				if (!Config.Load(filename)) return;
				mruMenu.SetFirstFile(mruMenu.FindFilenameNumber(filename));
				sbrConfPathValue.Text = Common.ShortenPathname(filename, Common.MaxPathLength);
				sbrConfPathValue.ToolTipText = filename;
			}
			else {
				// A vanished file is not dropped automatically; the user chooses whether to remove
				// it from the recent list.
				if (MessageBox.Show("Le fichier sélectionné n'existe plus ou a été déplacé.\nVoulez-vous le retirer de la liste ?", "Fichier inconnu", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
					mruMenu.RemoveFile(filename);
			}
		}

		#endregion Menu Fichier
		#region Menu Edition

		//---------------------------------------------------------
		private void MnuEditCheck_Click(object sender, EventArgs e) {
			// These four handlers only toggle check boxes; which rows are checked decides what the
			// rename action processes.
			foreach (ListViewItem Item in this.lvwFiles.SelectedItems) Item.Checked = true;
		}
		//---------------------------------------------------------
		private void MnuEditUncheck_Click(object sender, EventArgs e) {
			foreach (ListViewItem Item in this.lvwFiles.SelectedItems) Item.Checked = false;
		}
		//---------------------------------------------------------
		private void MnuEditCheckAll_Click(object sender, EventArgs e) {
			foreach (ListViewItem Item in this.lvwFiles.Items) Item.Checked = true;
		}
		//---------------------------------------------------------
		private void MnuEditUncheckAll_Click(object sender, EventArgs e) {
			foreach (ListViewItem Item in this.lvwFiles.Items) Item.Checked = false;
		}
		//---------------------------------------------------------
		private void MnuEditPref_Click(object sender, EventArgs e) {
			wParams Wp = new wParams();
			Wp.Config = Config;
			// Only OK refreshes the preview, because only then may the dialog have changed
			// settings that affect the predicted name.
			if (Wp.ShowDialog(this) == DialogResult.OK) {
				// réaffiche la première image dans le panneau droit
				if (this.lvwFiles.SelectedItems.Count > 0) {
					var Item = lvwFiles.SelectedItems[0];
					ListViewItemSelectionChangedEventArgs Lviscea = new ListViewItemSelectionChangedEventArgs(Item, Item.Index, Item.Selected);
					LvwFiles_ItemSelectionChanged(lvwFiles, Lviscea);
				}
			}
		}

		#endregion Menu Edition
		#region Menu Action

		//---------------------------------------------------------
		private void MnuActionRename_Click(object sender, EventArgs e) {
			// Renaming works on checked rows, not selected ones, so an empty checked set stops
			// here with an explanation.
			if (this.lvwFiles.CheckedItems.Count == 0) {
				MessageBox.Show("Aucun fichier à renommer !\n\nVerifiez que vous avez bien coché des cases de fichiers.", "Renommer les fichiers", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}

			// Décalage horaire actif
			ConfigClass SaveConfig = new ConfigClass();
			SaveConfig.CopyFrom(Config);
			// When a time offset is active the user must confirm it; answering No switches the
			// offset off in the live Config, so the change stays after renaming.
			if (Config.OffsetApply) {
				DialogResult Res = MessageBox.Show("Attention ! Le décalage horaire est actif dans la configuration courante.\nVoulez-vous vraiment l'appliquer ?", "Renommer les fichiers", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
				if (Res == DialogResult.Cancel)
					return;
				if (Res == DialogResult.No)
					Config.OffsetApply = false;
			}

			// Paramètres de renommage (par défaut, la configuration courante)
			wParams Wp = new wParams();
			Wp.Config = Config;

			// Fenêtre de paramétages
			if (Wp.ShowDialog(this) == DialogResult.Cancel) {
				return;
			}
			// The preview is released before files are renamed; the selection handler at the end
			// reloads it from the row's path.
			if (picPhoto.Image != null) {
				picPhoto.Image.Dispose();
				picPhoto.Image = null;
			}
			wWaiting W = new wWaiting();
			W.Show(this);
			WindowPos.CenterTo(this, W);
			// The numbering counter is reset on every run so each batch starts from the configured
			// first number.
			Config.SuffixValue = Config.SuffixStartNum;
			Common.Rename(this.lvwFiles.CheckedItems, Config);
			W.Close();

			// After renaming, the first selected row is shown again so the preview and status bar
			// reflect the new state.
			if (lvwFiles.SelectedItems.Count > 0) {
				ListViewItem Itm = lvwFiles.SelectedItems[0];
				var lviscea = new ListViewItemSelectionChangedEventArgs(Itm, Itm.Index, true);
				LvwFiles_ItemSelectionChanged(lvwFiles, lviscea);
			}
		}
		//---------------------------------------------------------
		#endregion Menu Action
		#region Menu Aide

		//---------------------------------------------------------
		private void MnuHelpHelp_Click(object sender, EventArgs e) {
			Common.CallHelp("", "");
		}
		//---------------------------------------------------------
		private void MnuHelpUpdate_Click(object sender, EventArgs e) {
			try {
				// Passing true runs the update check here on the UI thread when asked from the
				// menu, unlike the background thread started at load.
				UpdateSearch.DoUpdSearch(true);
			}
			catch (Exception err) {
				ErrorHandling.TraiteErreur(err, "");
			}
		}
		//---------------------------------------------------------
		private void MnuHelpAutoUpdate_Click(object sender, EventArgs e) {
			// CheckOnClick has already flipped the menu check before Click fires, so the stored
			// value is the new state.
			ProfileString.SetIniParam("Options", "UpdateSearch", mnuHelpAutoUpdate.Checked);
		}
		//---------------------------------------------------------
		private void MnuHelpAbout_Click(object sender, EventArgs e) {
			wSplash wApropos = new wSplash();
			wApropos.ShowDialog(this);
		}
		//---------------------------------------------------------
		#endregion Menu Aide
		#endregion Menus



		#region LvwFiles

		//---------------------------------------------------------
		private void LvwFiles_ColumnClick(object sender, ColumnClickEventArgs e) {
			// Clicking a different column always starts ascending; clicking the current one flips
			// between ascending and descending.
			if (e.Column != mSortColumn) {
				// Sort a new column.
				mSortOrder = SortOrder.Ascending;
			}
			else {
				// Reverse the current sort direction for this column.
				mSortOrder = (mSortOrder == SortOrder.Ascending) ?
					SortOrder.Descending : SortOrder.Ascending;
			}
			mSortColumn = e.Column;

			// Change the ListView's ListViewItemSorter property to a new
			// ListViewComparer object.
			// The sorter is replaced instead of being changed in place, because assigning
			// ListViewItemSorter is what makes the ListView sort again.
			lvwFiles.ListViewItemSorter = new ListViewComparer(e.Column, mSortOrder);

			// Remove the sort indicator images from each column since the list
			// might not always be sorted on the same column.
			foreach (ColumnHeader Col in lvwFiles.Columns) Col.ImageKey = "Empty";

			// Display a sort indicator image on the column being sorted.
			lvwFiles.Columns[e.Column].ImageKey = (mSortOrder == SortOrder.Ascending) ? "SortUp" : "SortDown";
		}
		//---------------------------------------------------------
		private void LvwFiles_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
			// Fields are cleared first so a deselection or a multiple selection never leaves
			// details of a previous photo on screen.
			sbrImageSize.Text = "";
			sbrCreateValue.Text = "";
			sbrModifValue.Text = "";
			sbrFileValue.Text = "";
			// Spaces rather than an empty string keep this label's width, which autosizes to its
			// text.
			sbrNameValue.Text = "                                ";
			picPhoto.Image = null;

			// Details are shown only for a single selection; with several rows selected the panel
			// stays empty.
			if (lvwFiles.SelectedItems.Count > 1) return;

			if (e.IsSelected) {
				// Item.Name holds the full path, set in AddFiles, whereas Item.Text is only the
				// file name.
				DisplayPicture(e.Item.Name);
				JpegInfos Photo = new JpegInfos(e.Item.Name);
				sbrImageSize.Text = Photo.SizeStr;
				sbrCreateValue.Text = Photo.CreateDate.ToString("G");
				sbrModifValue.Text = Photo.ModifDate.ToString("G");
				sbrFileValue.Text = e.Item.Text;

				// forme du nom après renommage
				DateTime Dt = Photo.ExifDate;
				// A zero-tick date means no embedded date; it is passed unshifted because
				// subtracting a positive offset from the smallest DateTime would throw.
				string NomBrut = Config.FormatGDH(Dt.Ticks == 0 ? Dt : Dt - Config.DateOffset);
				if (Dt.Ticks == 0) {
					// Without an embedded date the earlier of the creation and modification times
					// is used, since copying a file can make its creation time later than its
					// modification time.
					Dt = Photo.CreateDate;
					if (Dt > Photo.ModifDate) Dt = Photo.ModifDate;
					// NotExif selects the fallback: the file date, or DefDate when that date is
					// zero too; the current file name; ToAsk for any other value.
					if (Config.NotExif == (int)Not.UseFileDate) {
						if (Dt.Ticks > 0)
							NomBrut = Config.FormatGDH(Dt - Config.DateOffset);
						else
							NomBrut = Config.DefDate;
					}
					else if (Config.NotExif == (int)Not.KeepName) {
						NomBrut = e.Item.Text;
					}
					else
						NomBrut = Config.ToAsk;
				}
				sbrNameValue.Text = NomBrut;
			}
		}

		#endregion LvwFiles
		#region Drag & Drop

		//---------------------------------------------------------
		private void lvwFiles_DragDrop(object sender, DragEventArgs e) {
			if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
				string[] FileNames = ((string[])e.Data.GetData(DataFormats.FileDrop));
				if (FileNames.Length > 0)
					AddFiles(FileNames);
			}
		}
		//---------------------------------------------------------
		private void lvwFiles_DragEnter(object sender, DragEventArgs e) {
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}

		#endregion

		#region PnlImage

		/// <summary>
		/// Fits the picture inside the panel while keeping its aspect ratio, then centres it: a
		/// 4000x3000 image in a 782x430 panel first gets 782x586, which is too tall, so it becomes
		/// 573x430 with a left margin of 104 and no top margin.
		/// </summary>
		private void PnlImage_ClientSizeChanged(object sender, EventArgs e) {
			// Nothing to lay out before a picture has been loaded or after it was cleared.
			if (picPhoto.Image == null) return;
			int PanelWidth = pnlImage.ClientSize.Width;
			int PanelHeight = pnlImage.ClientSize.Height;
			int ImgWidth = picPhoto.Image.Width;
			int ImgHeight = picPhoto.Image.Height;
			int PicWidth = PanelWidth;
			int PicHeight = PicWidth * ImgHeight / ImgWidth;
			if (PicHeight > PanelHeight) {
				PicHeight = PanelHeight;
				PicWidth = PicHeight * ImgWidth / ImgHeight;
			}
			int LeftPadding = (PanelWidth - PicWidth) / 2;
			int TopPadding = (PanelHeight - PicHeight) / 2;
			this.picPhoto.Location = new Point(LeftPadding, TopPadding);
			this.picPhoto.Size = new Size(PicWidth, PicHeight);
		}



		#endregion PnlImage

		#endregion Events

		#region Private methods

		//---------------------------------------------------------
		private DateTime GetDate(string FileName) {
			// Returns a zero-tick DateTime when the file has no property 0x9003, cannot be opened
			// or holds text that does not parse; callers test Ticks for that.
			Image MyImage = null;
			DateTime Result = new DateTime(0);
			try {
				MyImage = Image.FromFile(FileName);
				if (MyImage.PropertyIdList.Contains<int>(0x9003)) {
					// The property is stored as text with trailing NUL bytes; removing them and
					// splitting on the space separates the date part from the time part.
					string[] Words = System.Text.Encoding.UTF8.GetString(MyImage.GetPropertyItem(0x9003).Value).Replace("\0", "").Split(' ');
					// Only the date part swaps colons for hyphens, turning YYYY:MM:DD hh:mm:ss
					// into YYYY-MM-DD hh:mm:ss, which DateTime.Parse accepts; the time keeps its
					// colons.
					Words[0] = Words[0].Replace(':', '-');
					Result = DateTime.Parse(String.Join(" ", Words));
				}
				MyImage.Dispose();
				MyImage = null;
			}
			catch (Exception Err) {
				// Errors are only written to the console so one unreadable photo does not
				// interrupt a batch in AddFiles.
				Console.WriteLine("{0} =>\n{1}\n", FileName, Err.Message);
			}
			finally {
				// The finally block disposes the image even when parsing threw, so the file is not
				// left open.
				MyImage?.Dispose();
				MyImage = null;
			}
			return Result;
		}
		//---------------------------------------------------------
		private void DisplayPicture(string FilePath) {
			try {
				// A missing file clears the preview instead of raising an error.
				if (!File.Exists(FilePath)) {
					picPhoto.Image = null;
					picPhoto.Refresh();
					return;
				}
				Image MyImg = Image.FromFile(FilePath);
				// An image loaded from a file keeps that file locked until disposed, so the
				// preview shows a copy and the original is released at once, leaving the file free
				// to be renamed.
				Image MyPic = MyImg.Clone() as Image;
				MyImg.Dispose();
				// Forcing collection and finalizers makes sure the released image lets go of the
				// file before the preview is assigned.
				GC.Collect();
				GC.WaitForPendingFinalizers();
				picPhoto.Image = MyPic;
				// Called directly because a new picture needs fitting even when the panel size has
				// not changed.
				PnlImage_ClientSizeChanged(null, null);
			}
			catch (Exception Err) {
				ErrorHandling.TraiteErreur(Err, "");
				return;
			}
		}

		//---------------------------------------------------------
		private void AddFiles(string[] FileNames) {
			// The menus and toolbar are disabled so no other command can change the list while
			// files are being added.
			this.UseWaitCursor = true;
			mnuMenus.Enabled = false;
			tbrTools.Enabled = false;

			wWaiting W = new wWaiting();
			W.Show(this);
			WindowPos.CenterTo(this, W);

			try {
				int Num = 0;
				foreach (string FileName in FileNames) {
					// DoEvents lets the waiting window paint and handle its stop request, which
					// the next line checks before each file.
					Application.DoEvents();
					if (W.Stop) break;

					Num++;
					// Progress is the fraction done so far: the 3rd of 12 files gives 0.25.
					W.Percent = (float)Num / FileNames.Length;
					string Ext = Path.GetExtension(FileName);
					// The extension is compared in lower case, so upper-case extensions are
					// accepted; other files are skipped silently and the same path added twice
					// gives two rows.
					if (Common.ImageExts.Contains(Ext.ToLower())) {
						var Item = new ListViewItem(Path.GetFileName(FileName));
						Item.Name = FileName;
						// New rows start checked, so added photos are included in the next rename
						// unless unchecked.
						Item.Checked = true;
						Item.SubItems.Add(Path.GetDirectoryName(FileName));
						DateTime Dt = GetDate(FileName);
						if (Dt.Ticks > 0)
							Item.SubItems.Add(Dt.ToString("G"));
						else
							Item.SubItems.Add("");
						// The Tag keeps the photo's details with its row alongside the full path
						// in Name.
						Item.Tag = new JpegInfos(FileName);
						this.lvwFiles.Items.Add(Item);
					}
				}
			}
			catch (Exception Err) {
				ErrorHandling.TraiteErreur(Err, "");
			}
			finally {
				// The finally block closes the waiting window and re-enables the interface whether
				// the loop finished, was stopped or failed.
				W.Close();
				this.UseWaitCursor = false;
				mnuMenus.Enabled = true;
				tbrTools.Enabled = true;
			}
		}

		#endregion Private methods

		#region Désigner generated code

		//---------------------------------------------------------
		protected override void Dispose(bool disposing) {
			// Only the components container is disposed here; the base class disposes the child
			// controls.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		//---------------------------------------------------------
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.StatusStrip sbrStatus;
			System.Windows.Forms.ToolStripStatusLabel sbrConfPathTitle;
			System.Windows.Forms.ToolStripStatusLabel sbrNameTitle;
			System.Windows.Forms.ToolStripStatusLabel sbrCreateTitle;
			System.Windows.Forms.ToolStripStatusLabel sbrModifTitle;
			System.Windows.Forms.ToolStripStatusLabel sbrFileTitle;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(wMain));
			this.sbrConfPathValue = new System.Windows.Forms.ToolStripStatusLabel();
			this.sbrNameValue = new System.Windows.Forms.ToolStripStatusLabel();
			this.sbrImageSize = new System.Windows.Forms.ToolStripStatusLabel();
			this.sbrCreateValue = new System.Windows.Forms.ToolStripStatusLabel();
			this.sbrModifValue = new System.Windows.Forms.ToolStripStatusLabel();
			this.sbrFileValue = new System.Windows.Forms.ToolStripStatusLabel();
			this.mnuMenus = new System.Windows.Forms.MenuStrip();
			this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileDeleteAll = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileSep1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileSave = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileMRUsep = new System.Windows.Forms.ToolStripSeparator();
			this.mnuFileMRU = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileSep2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuFileQuit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEditCheck = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEditUncheck = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEditCheckAll = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEditUncheckAll = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEditSep1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuEditPref = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAction = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuActionRename = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpAutoUpdate = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpUpdate = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.tbrTools = new System.Windows.Forms.ToolStrip();
			this.tbrFileQuit = new System.Windows.Forms.ToolStripButton();
			this.tbrSep1 = new System.Windows.Forms.ToolStripSeparator();
			this.tbrFileOpen = new System.Windows.Forms.ToolStripButton();
			this.tbrFileSave = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tbrFileAdd = new System.Windows.Forms.ToolStripButton();
			this.tbrFileDelete = new System.Windows.Forms.ToolStripButton();
			this.tbrFileDeleteAll = new System.Windows.Forms.ToolStripButton();
			this.tbrSep2 = new System.Windows.Forms.ToolStripSeparator();
			this.tbrEditCheck = new System.Windows.Forms.ToolStripButton();
			this.tbrEditCheckAll = new System.Windows.Forms.ToolStripButton();
			this.tbrEditUncheck = new System.Windows.Forms.ToolStripButton();
			this.tbrEditUncheckAll = new System.Windows.Forms.ToolStripButton();
			this.tbrSep3 = new System.Windows.Forms.ToolStripSeparator();
			this.tbrEditPref = new System.Windows.Forms.ToolStripButton();
			this.tbrActionRename = new System.Windows.Forms.ToolStripButton();
			this.tbrSep4 = new System.Windows.Forms.ToolStripSeparator();
			this.tbrHelpHelp = new System.Windows.Forms.ToolStripButton();
			this.lvwFiles = new System.Windows.Forms.ListView();
			this.FileName = new System.Windows.Forms.ColumnHeader();
			this.FilePath = new System.Windows.Forms.ColumnHeader();
			this.Date = new System.Windows.Forms.ColumnHeader();
			this.imlList = new System.Windows.Forms.ImageList(this.components);
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.pnlImage = new System.Windows.Forms.Panel();
			this.picPhoto = new System.Windows.Forms.PictureBox();
			sbrStatus = new System.Windows.Forms.StatusStrip();
			sbrConfPathTitle = new System.Windows.Forms.ToolStripStatusLabel();
			sbrNameTitle = new System.Windows.Forms.ToolStripStatusLabel();
			sbrCreateTitle = new System.Windows.Forms.ToolStripStatusLabel();
			sbrModifTitle = new System.Windows.Forms.ToolStripStatusLabel();
			sbrFileTitle = new System.Windows.Forms.ToolStripStatusLabel();
			sbrStatus.SuspendLayout();
			this.mnuMenus.SuspendLayout();
			this.tbrTools.SuspendLayout();
			this.pnlImage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
			this.SuspendLayout();
			// 
			// sbrStatus
			// 
			sbrStatus.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
			sbrStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            sbrConfPathTitle,
            this.sbrConfPathValue,
            sbrNameTitle,
            this.sbrNameValue,
            this.sbrImageSize,
            sbrCreateTitle,
            this.sbrCreateValue,
            sbrModifTitle,
            this.sbrModifValue,
            sbrFileTitle,
            this.sbrFileValue});
			sbrStatus.Location = new System.Drawing.Point(0, 493);
			sbrStatus.Name = "sbrStatus";
			sbrStatus.ShowItemToolTips = true;
			sbrStatus.Size = new System.Drawing.Size(1228, 24);
			sbrStatus.TabIndex = 2;
			sbrStatus.Text = "statusStrip1";
			// 
			// sbrConfPathTitle
			// 
			sbrConfPathTitle.Name = "sbrConfPathTitle";
			sbrConfPathTitle.Size = new System.Drawing.Size(108, 19);
			sbrConfPathTitle.Text = "Fichier de configuration :";
			// 
			// sbrConfPathValue
			// 
			this.sbrConfPathValue.AutoToolTip = true;
			this.sbrConfPathValue.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.sbrConfPathValue.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.sbrConfPathValue.Name = "sbrConfPathValue";
			this.sbrConfPathValue.Size = new System.Drawing.Size(389, 19);
			this.sbrConfPathValue.Spring = true;
			this.sbrConfPathValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.sbrConfPathValue.ToolTipText = "fichier de configuration";
			// 
			// sbrNameTitle
			// 
			sbrNameTitle.Name = "sbrNameTitle";
			sbrNameTitle.Size = new System.Drawing.Size(106, 19);
			sbrNameTitle.Text = "Nom futur (sauf indice) :";
			// 
			// sbrNameValue
			// 
			this.sbrNameValue.AutoToolTip = true;
			this.sbrNameValue.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.sbrNameValue.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.sbrNameValue.Name = "sbrNameValue";
			this.sbrNameValue.Size = new System.Drawing.Size(107, 19);
			this.sbrNameValue.Text = "                                ";
			this.sbrNameValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.sbrNameValue.ToolTipText = "Nom après renommage (à l\'exclusion des indices)";
			// 
			// sbrImageSize
			// 
			this.sbrImageSize.AutoSize = false;
			this.sbrImageSize.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.sbrImageSize.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.sbrImageSize.Name = "sbrImageSize";
			this.sbrImageSize.Size = new System.Drawing.Size(92, 19);
			this.sbrImageSize.ToolTipText = "Taille et nombre de couleurs";
			// 
			// sbrCreateTitle
			// 
			sbrCreateTitle.Name = "sbrCreateTitle";
			sbrCreateTitle.Size = new System.Drawing.Size(47, 19);
			sbrCreateTitle.Text = "Création :";
			// 
			// sbrCreateValue
			// 
			this.sbrCreateValue.AutoSize = false;
			this.sbrCreateValue.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.sbrCreateValue.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.sbrCreateValue.Name = "sbrCreateValue";
			this.sbrCreateValue.Size = new System.Drawing.Size(96, 19);
			this.sbrCreateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.sbrCreateValue.ToolTipText = "Date de création";
			// 
			// sbrModifTitle
			// 
			sbrModifTitle.Name = "sbrModifTitle";
			sbrModifTitle.Size = new System.Drawing.Size(35, 19);
			sbrModifTitle.Text = "Modif :";
			// 
			// sbrModifValue
			// 
			this.sbrModifValue.AutoSize = false;
			this.sbrModifValue.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.sbrModifValue.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.sbrModifValue.Name = "sbrModifValue";
			this.sbrModifValue.Size = new System.Drawing.Size(96, 19);
			this.sbrModifValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.sbrModifValue.ToolTipText = "Date de modification";
			// 
			// sbrFileTitle
			// 
			sbrFileTitle.Name = "sbrFileTitle";
			sbrFileTitle.Size = new System.Drawing.Size(41, 19);
			sbrFileTitle.Text = "Fichier :";
			// 
			// sbrFileValue
			// 
			this.sbrFileValue.AutoSize = false;
			this.sbrFileValue.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.sbrFileValue.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.sbrFileValue.Name = "sbrFileValue";
			this.sbrFileValue.Size = new System.Drawing.Size(96, 19);
			this.sbrFileValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.sbrFileValue.ToolTipText = "Nom actuel";
			// 
			// mnuMenus
			// 
			this.mnuMenus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuEdit,
            this.mnuAction,
            this.mnuHelp});
			this.mnuMenus.Location = new System.Drawing.Point(0, 0);
			this.mnuMenus.Name = "mnuMenus";
			this.mnuMenus.Size = new System.Drawing.Size(1228, 24);
			this.mnuMenus.TabIndex = 0;
			this.mnuMenus.Text = "menuStrip1";
			// 
			// mnuFile
			// 
			this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileAdd,
            this.mnuFileDelete,
            this.mnuFileDeleteAll,
            this.mnuFileSep1,
            this.mnuFileOpen,
            this.mnuFileSave,
            this.mnuFileSaveAs,
            this.mnuFileMRUsep,
            this.mnuFileMRU,
            this.mnuFileSep2,
            this.mnuFileQuit});
			this.mnuFile.Name = "mnuFile";
			this.mnuFile.Size = new System.Drawing.Size(54, 20);
			this.mnuFile.Text = "&Fichier";
			// 
			// mnuFileAdd
			// 
			this.mnuFileAdd.Name = "mnuFileAdd";
			this.mnuFileAdd.ShortcutKeys = System.Windows.Forms.Keys.Insert;
			this.mnuFileAdd.Size = new System.Drawing.Size(225, 22);
			this.mnuFileAdd.Text = "&Ajouter des photos";
			this.mnuFileAdd.Click += new System.EventHandler(this.MnuFileAdd_Click);
			// 
			// mnuFileDelete
			// 
			this.mnuFileDelete.Name = "mnuFileDelete";
			this.mnuFileDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
			this.mnuFileDelete.Size = new System.Drawing.Size(225, 22);
			this.mnuFileDelete.Text = "&Retirer des photos";
			this.mnuFileDelete.Click += new System.EventHandler(this.MnuFileDelete_Click);
			// 
			// mnuFileDeleteAll
			// 
			this.mnuFileDeleteAll.Name = "mnuFileDeleteAll";
			this.mnuFileDeleteAll.Size = new System.Drawing.Size(225, 22);
			this.mnuFileDeleteAll.Text = "&Tout retirer";
			this.mnuFileDeleteAll.Click += new System.EventHandler(this.MnuFileDeleteAll_Click);
			// 
			// mnuFileSep1
			// 
			this.mnuFileSep1.Name = "mnuFileSep1";
			this.mnuFileSep1.Size = new System.Drawing.Size(222, 6);
			// 
			// mnuFileOpen
			// 
			this.mnuFileOpen.Name = "mnuFileOpen";
			this.mnuFileOpen.Size = new System.Drawing.Size(225, 22);
			this.mnuFileOpen.Text = "&Recharger une configuration";
			this.mnuFileOpen.Click += new System.EventHandler(this.MnuFileOpen_Click);
			// 
			// mnuFileSave
			// 
			this.mnuFileSave.Name = "mnuFileSave";
			this.mnuFileSave.Size = new System.Drawing.Size(225, 22);
			this.mnuFileSave.Text = "&Enregistrer la configuration";
			this.mnuFileSave.Click += new System.EventHandler(this.MnuFileSave_Click);
			// 
			// mnuFileSaveAs
			// 
			this.mnuFileSaveAs.Name = "mnuFileSaveAs";
			this.mnuFileSaveAs.Size = new System.Drawing.Size(225, 22);
			this.mnuFileSaveAs.Text = "Enregistrer & Sous...";
			this.mnuFileSaveAs.Click += new System.EventHandler(this.MnuFileSaveAs_Click);
			// 
			// mnuFileMRUsep
			// 
			this.mnuFileMRUsep.Name = "mnuFileMRUsep";
			this.mnuFileMRUsep.Size = new System.Drawing.Size(222, 6);
			// 
			// mnuFileMRU
			// 
			this.mnuFileMRU.Name = "mnuFileMRU";
			this.mnuFileMRU.Size = new System.Drawing.Size(225, 22);
			this.mnuFileMRU.Text = "(Fichiers récents)";
			// 
			// mnuFileSep2
			// 
			this.mnuFileSep2.Name = "mnuFileSep2";
			this.mnuFileSep2.Size = new System.Drawing.Size(222, 6);
			// 
			// mnuFileQuit
			// 
			this.mnuFileQuit.Name = "mnuFileQuit";
			this.mnuFileQuit.Size = new System.Drawing.Size(225, 22);
			this.mnuFileQuit.Text = "&Quitter";
			this.mnuFileQuit.Click += new System.EventHandler(this.MnuFileQuit_Click);
			// 
			// mnuEdit
			// 
			this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditCheck,
            this.mnuEditUncheck,
            this.mnuEditCheckAll,
            this.mnuEditUncheckAll,
            this.mnuEditSep1,
            this.mnuEditPref});
			this.mnuEdit.Name = "mnuEdit";
			this.mnuEdit.Size = new System.Drawing.Size(56, 20);
			this.mnuEdit.Text = "&Edition";
			// 
			// mnuEditCheck
			// 
			this.mnuEditCheck.Name = "mnuEditCheck";
			this.mnuEditCheck.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.mnuEditCheck.Size = new System.Drawing.Size(197, 22);
			this.mnuEditCheck.Text = "&Valider";
			this.mnuEditCheck.Click += new System.EventHandler(this.MnuEditCheck_Click);
			// 
			// mnuEditUncheck
			// 
			this.mnuEditUncheck.Name = "mnuEditUncheck";
			this.mnuEditUncheck.ShortcutKeys = System.Windows.Forms.Keys.F4;
			this.mnuEditUncheck.Size = new System.Drawing.Size(197, 22);
			this.mnuEditUncheck.Text = "&Dévalider";
			this.mnuEditUncheck.Click += new System.EventHandler(this.MnuEditUncheck_Click);
			// 
			// mnuEditCheckAll
			// 
			this.mnuEditCheckAll.Name = "mnuEditCheckAll";
			this.mnuEditCheckAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Shift)));
			this.mnuEditCheckAll.Size = new System.Drawing.Size(197, 22);
			this.mnuEditCheckAll.Text = "Tout &valider";
			this.mnuEditCheckAll.Click += new System.EventHandler(this.MnuEditCheckAll_Click);
			// 
			// mnuEditUncheckAll
			// 
			this.mnuEditUncheckAll.Name = "mnuEditUncheckAll";
			this.mnuEditUncheckAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Shift)));
			this.mnuEditUncheckAll.Size = new System.Drawing.Size(197, 22);
			this.mnuEditUncheckAll.Text = "Tout &dévalider";
			this.mnuEditUncheckAll.Click += new System.EventHandler(this.MnuEditUncheckAll_Click);
			// 
			// mnuEditSep1
			// 
			this.mnuEditSep1.Name = "mnuEditSep1";
			this.mnuEditSep1.Size = new System.Drawing.Size(194, 6);
			// 
			// mnuEditPref
			// 
			this.mnuEditPref.Name = "mnuEditPref";
			this.mnuEditPref.ShortcutKeys = System.Windows.Forms.Keys.F2;
			this.mnuEditPref.Size = new System.Drawing.Size(197, 22);
			this.mnuEditPref.Text = "&Paramètres";
			this.mnuEditPref.Click += new System.EventHandler(this.MnuEditPref_Click);
			// 
			// mnuAction
			// 
			this.mnuAction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuActionRename});
			this.mnuAction.Name = "mnuAction";
			this.mnuAction.Size = new System.Drawing.Size(54, 20);
			this.mnuAction.Text = "&Action";
			// 
			// mnuActionRename
			// 
			this.mnuActionRename.Name = "mnuActionRename";
			this.mnuActionRename.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.mnuActionRename.Size = new System.Drawing.Size(152, 22);
			this.mnuActionRename.Text = "&Renommer";
			this.mnuActionRename.Click += new System.EventHandler(this.MnuActionRename_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelpHelp,
            this.mnuHelpAutoUpdate,
            this.mnuHelpUpdate,
            this.mnuHelpAbout});
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Size = new System.Drawing.Size(43, 20);
			this.mnuHelp.Text = "&Aide";
			// 
			// mnuHelpHelp
			// 
			this.mnuHelpHelp.Name = "mnuHelpHelp";
			this.mnuHelpHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.mnuHelpHelp.Size = new System.Drawing.Size(220, 22);
			this.mnuHelpHelp.Text = "&Aide en ligne";
			this.mnuHelpHelp.Click += new System.EventHandler(this.MnuHelpHelp_Click);
			// 
			// mnuHelpAutoUpdate
			// 
			this.mnuHelpAutoUpdate.CheckOnClick = true;
			this.mnuHelpAutoUpdate.Name = "mnuHelpAutoUpdate";
			this.mnuHelpAutoUpdate.Size = new System.Drawing.Size(220, 22);
			this.mnuHelpAutoUpdate.Text = "&Mises à jour automatiques";
			this.mnuHelpAutoUpdate.Click += new System.EventHandler(this.MnuHelpAutoUpdate_Click);
			// 
			// mnuHelpUpdate
			// 
			this.mnuHelpUpdate.Name = "mnuHelpUpdate";
			this.mnuHelpUpdate.Size = new System.Drawing.Size(220, 22);
			this.mnuHelpUpdate.Text = "&Rechercher des mises à jour";
			this.mnuHelpUpdate.Click += new System.EventHandler(this.MnuHelpUpdate_Click);
			// 
			// mnuHelpAbout
			// 
			this.mnuHelpAbout.Name = "mnuHelpAbout";
			this.mnuHelpAbout.Size = new System.Drawing.Size(220, 22);
			this.mnuHelpAbout.Text = "Au &Sujet de";
			this.mnuHelpAbout.Click += new System.EventHandler(this.MnuHelpAbout_Click);
			// 
			// tbrTools
			// 
			this.tbrTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrFileQuit,
            this.tbrSep1,
            this.tbrFileOpen,
            this.tbrFileSave,
            this.toolStripSeparator1,
            this.tbrFileAdd,
            this.tbrFileDelete,
            this.tbrFileDeleteAll,
            this.tbrSep2,
            this.tbrEditCheck,
            this.tbrEditCheckAll,
            this.tbrEditUncheck,
            this.tbrEditUncheckAll,
            this.tbrSep3,
            this.tbrEditPref,
            this.tbrActionRename,
            this.tbrSep4,
            this.tbrHelpHelp});
			this.tbrTools.Location = new System.Drawing.Point(0, 24);
			this.tbrTools.Name = "tbrTools";
			this.tbrTools.Size = new System.Drawing.Size(1228, 39);
			this.tbrTools.TabIndex = 1;
			this.tbrTools.Text = "toolStrip1";
			// 
			// tbrFileQuit
			// 
			this.tbrFileQuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbrFileQuit.Image = ((System.Drawing.Image)(resources.GetObject("tbrFileQuit.Image")));
			this.tbrFileQuit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbrFileQuit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrFileQuit.Name = "tbrFileQuit";
			this.tbrFileQuit.Size = new System.Drawing.Size(36, 36);
			this.tbrFileQuit.Text = "Quitter";
			this.tbrFileQuit.Click += new System.EventHandler(this.MnuFileQuit_Click);
			// 
			// tbrSep1
			// 
			this.tbrSep1.Name = "tbrSep1";
			this.tbrSep1.Size = new System.Drawing.Size(6, 39);
			// 
			// tbrFileOpen
			// 
			this.tbrFileOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbrFileOpen.Image = ((System.Drawing.Image)(resources.GetObject("tbrFileOpen.Image")));
			this.tbrFileOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbrFileOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrFileOpen.Name = "tbrFileOpen";
			this.tbrFileOpen.Size = new System.Drawing.Size(36, 36);
			this.tbrFileOpen.Text = "Recharger une configuration";
			this.tbrFileOpen.Click += new System.EventHandler(this.MnuFileOpen_Click);
			// 
			// tbrFileSave
			// 
			this.tbrFileSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbrFileSave.Image = ((System.Drawing.Image)(resources.GetObject("tbrFileSave.Image")));
			this.tbrFileSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbrFileSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrFileSave.Name = "tbrFileSave";
			this.tbrFileSave.Size = new System.Drawing.Size(36, 36);
			this.tbrFileSave.Text = "Sauvegarder la configuration";
			this.tbrFileSave.Click += new System.EventHandler(this.MnuFileSave_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			// 
			// tbrFileAdd
			// 
			this.tbrFileAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbrFileAdd.Image = ((System.Drawing.Image)(resources.GetObject("tbrFileAdd.Image")));
			this.tbrFileAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbrFileAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrFileAdd.Name = "tbrFileAdd";
			this.tbrFileAdd.Size = new System.Drawing.Size(36, 36);
			this.tbrFileAdd.Text = "Ajouter des photos (Ins)";
			this.tbrFileAdd.Click += new System.EventHandler(this.MnuFileAdd_Click);
			// 
			// tbrFileDelete
			// 
			this.tbrFileDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbrFileDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbrFileDelete.Image")));
			this.tbrFileDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbrFileDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrFileDelete.Name = "tbrFileDelete";
			this.tbrFileDelete.Size = new System.Drawing.Size(36, 36);
			this.tbrFileDelete.Text = "Retirer les photos sélectionnées (Suppr)";
			this.tbrFileDelete.Click += new System.EventHandler(this.MnuFileDelete_Click);
			// 
			// tbrFileDeleteAll
			// 
			this.tbrFileDeleteAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbrFileDeleteAll.Image = ((System.Drawing.Image)(resources.GetObject("tbrFileDeleteAll.Image")));
			this.tbrFileDeleteAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbrFileDeleteAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrFileDeleteAll.Name = "tbrFileDeleteAll";
			this.tbrFileDeleteAll.Size = new System.Drawing.Size(36, 36);
			this.tbrFileDeleteAll.Text = "Vider la liste";
			this.tbrFileDeleteAll.Click += new System.EventHandler(this.MnuFileDeleteAll_Click);
			// 
			// tbrSep2
			// 
			this.tbrSep2.Name = "tbrSep2";
			this.tbrSep2.Size = new System.Drawing.Size(6, 39);
			// 
			// tbrEditCheck
			// 
			this.tbrEditCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbrEditCheck.Image = ((System.Drawing.Image)(resources.GetObject("tbrEditCheck.Image")));
			this.tbrEditCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbrEditCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrEditCheck.Name = "tbrEditCheck";
			this.tbrEditCheck.Size = new System.Drawing.Size(36, 36);
			this.tbrEditCheck.Text = "Cocher la sélection";
			this.tbrEditCheck.Click += new System.EventHandler(this.MnuEditCheck_Click);
			// 
			// tbrEditCheckAll
			// 
			this.tbrEditCheckAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbrEditCheckAll.Image = ((System.Drawing.Image)(resources.GetObject("tbrEditCheckAll.Image")));
			this.tbrEditCheckAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbrEditCheckAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrEditCheckAll.Name = "tbrEditCheckAll";
			this.tbrEditCheckAll.Size = new System.Drawing.Size(36, 36);
			this.tbrEditCheckAll.Text = "Tout cocher";
			this.tbrEditCheckAll.Click += new System.EventHandler(this.MnuEditCheckAll_Click);
			// 
			// tbrEditUncheck
			// 
			this.tbrEditUncheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbrEditUncheck.Image = ((System.Drawing.Image)(resources.GetObject("tbrEditUncheck.Image")));
			this.tbrEditUncheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbrEditUncheck.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrEditUncheck.Name = "tbrEditUncheck";
			this.tbrEditUncheck.Size = new System.Drawing.Size(36, 36);
			this.tbrEditUncheck.Text = "Décocher la sélection";
			this.tbrEditUncheck.Click += new System.EventHandler(this.MnuEditUncheck_Click);
			// 
			// tbrEditUncheckAll
			// 
			this.tbrEditUncheckAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbrEditUncheckAll.Image = ((System.Drawing.Image)(resources.GetObject("tbrEditUncheckAll.Image")));
			this.tbrEditUncheckAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbrEditUncheckAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrEditUncheckAll.Name = "tbrEditUncheckAll";
			this.tbrEditUncheckAll.Size = new System.Drawing.Size(36, 36);
			this.tbrEditUncheckAll.Text = "Tout décocher";
			this.tbrEditUncheckAll.Click += new System.EventHandler(this.MnuEditUncheckAll_Click);
			// 
			// tbrSep3
			// 
			this.tbrSep3.Name = "tbrSep3";
			this.tbrSep3.Size = new System.Drawing.Size(6, 39);
			// 
			// tbrEditPref
			// 
			this.tbrEditPref.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbrEditPref.Image = ((System.Drawing.Image)(resources.GetObject("tbrEditPref.Image")));
			this.tbrEditPref.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbrEditPref.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrEditPref.Name = "tbrEditPref";
			this.tbrEditPref.Size = new System.Drawing.Size(36, 36);
			this.tbrEditPref.Text = "Paramètres";
			this.tbrEditPref.Click += new System.EventHandler(this.MnuEditPref_Click);
			// 
			// tbrActionRename
			// 
			this.tbrActionRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbrActionRename.Image = ((System.Drawing.Image)(resources.GetObject("tbrActionRename.Image")));
			this.tbrActionRename.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbrActionRename.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrActionRename.Name = "tbrActionRename";
			this.tbrActionRename.Size = new System.Drawing.Size(36, 36);
			this.tbrActionRename.Text = "Lancer le renommage";
			this.tbrActionRename.Click += new System.EventHandler(this.MnuActionRename_Click);
			// 
			// tbrSep4
			// 
			this.tbrSep4.Name = "tbrSep4";
			this.tbrSep4.Size = new System.Drawing.Size(6, 39);
			// 
			// tbrHelpHelp
			// 
			this.tbrHelpHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbrHelpHelp.Image = ((System.Drawing.Image)(resources.GetObject("tbrHelpHelp.Image")));
			this.tbrHelpHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbrHelpHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrHelpHelp.Name = "tbrHelpHelp";
			this.tbrHelpHelp.Size = new System.Drawing.Size(36, 36);
			this.tbrHelpHelp.Text = "Aide en ligne";
			this.tbrHelpHelp.Click += new System.EventHandler(this.MnuHelpHelp_Click);
			// 
			// lvwFiles
			// 
			this.lvwFiles.AllowDrop = true;
			this.lvwFiles.AutoArrange = false;
			this.lvwFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lvwFiles.CheckBoxes = true;
			this.lvwFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.FileName,
            this.FilePath,
            this.Date});
			this.lvwFiles.Dock = System.Windows.Forms.DockStyle.Left;
			this.lvwFiles.FullRowSelect = true;
			this.lvwFiles.GridLines = true;
			this.lvwFiles.HideSelection = false;
			this.lvwFiles.LargeImageList = this.imlList;
			this.lvwFiles.Location = new System.Drawing.Point(0, 63);
			this.lvwFiles.Name = "lvwFiles";
			this.lvwFiles.ShowItemToolTips = true;
			this.lvwFiles.Size = new System.Drawing.Size(436, 430);
			this.lvwFiles.SmallImageList = this.imlList;
			this.lvwFiles.TabIndex = 3;
			this.lvwFiles.UseCompatibleStateImageBehavior = false;
			this.lvwFiles.View = System.Windows.Forms.View.Details;
			this.lvwFiles.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LvwFiles_ColumnClick);
			this.lvwFiles.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.LvwFiles_ItemSelectionChanged);
			this.lvwFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvwFiles_DragDrop);
			this.lvwFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvwFiles_DragEnter);
			// 
			// FileName
			// 
			this.FileName.Text = "Conv. | Nom fichier";
			this.FileName.Width = 154;
			// 
			// FilePath
			// 
			this.FilePath.Text = "Chemin source";
			this.FilePath.Width = 146;
			// 
			// Date
			// 
			this.Date.Text = "Date EXIF";
			this.Date.Width = 120;
			// 
			// imlList
			// 
			this.imlList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlList.ImageStream")));
			this.imlList.TransparentColor = System.Drawing.Color.Transparent;
			this.imlList.Images.SetKeyName(0, "Empty");
			this.imlList.Images.SetKeyName(1, "SortDown");
			this.imlList.Images.SetKeyName(2, "SortUp");
			// 
			// splitter1
			// 
			this.splitter1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.splitter1.Location = new System.Drawing.Point(436, 63);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(10, 430);
			this.splitter1.TabIndex = 4;
			this.splitter1.TabStop = false;
			// 
			// pnlImage
			// 
			this.pnlImage.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.pnlImage.Controls.Add(this.picPhoto);
			this.pnlImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlImage.Location = new System.Drawing.Point(446, 63);
			this.pnlImage.Name = "pnlImage";
			this.pnlImage.Size = new System.Drawing.Size(782, 430);
			this.pnlImage.TabIndex = 5;
			this.pnlImage.ClientSizeChanged += new System.EventHandler(this.PnlImage_ClientSizeChanged);
			// 
			// picPhoto
			// 
			this.picPhoto.Location = new System.Drawing.Point(147, 127);
			this.picPhoto.Name = "picPhoto";
			this.picPhoto.Size = new System.Drawing.Size(163, 93);
			this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPhoto.TabIndex = 0;
			this.picPhoto.TabStop = false;
			// 
			// wMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1228, 517);
			this.Controls.Add(this.pnlImage);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.lvwFiles);
			this.Controls.Add(sbrStatus);
			this.Controls.Add(this.tbrTools);
			this.Controls.Add(this.mnuMenus);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.mnuMenus;
			this.Name = "wMain";
			this.Text = "Photo Rename";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WMain_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WMain_FormClosed);
			this.Load += new System.EventHandler(this.WMain_Load);
			sbrStatus.ResumeLayout(false);
			sbrStatus.PerformLayout();
			this.mnuMenus.ResumeLayout(false);
			this.mnuMenus.PerformLayout();
			this.tbrTools.ResumeLayout(false);
			this.tbrTools.PerformLayout();
			this.pnlImage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#region Class variables

		private MenuStrip mnuMenus;
		private ToolStripMenuItem mnuFile;
		private ToolStripMenuItem mnuFileAdd;
		private ToolStripMenuItem mnuFileDelete;
		private ToolStripMenuItem mnuFileDeleteAll;
		private ToolStripSeparator mnuFileSep1;
		private ToolStripMenuItem mnuFileSave;
		private ToolStripMenuItem mnuFileOpen;
		private ToolStripSeparator mnuFileSep2;
		private ToolStripMenuItem mnuFileQuit;
		private ToolStripMenuItem mnuEdit;
		private ToolStripMenuItem mnuEditCheck;
		private ToolStripMenuItem mnuEditUncheck;
		private ToolStripMenuItem mnuEditCheckAll;
		private ToolStripMenuItem mnuEditUncheckAll;
		private ToolStripSeparator mnuEditSep1;
		private ToolStripMenuItem mnuEditPref;
		private ToolStripMenuItem mnuAction;
		private ToolStripMenuItem mnuActionRename;
		private ToolStripMenuItem mnuHelp;
		private ToolStripMenuItem mnuHelpHelp;
		private ToolStripMenuItem mnuHelpUpdate;
		private ToolStripMenuItem mnuHelpAbout;
		private ToolStripButton tbrFileQuit;
		private ToolStripSeparator tbrSep1;
		private ToolStripButton tbrFileAdd;
		private ToolStripButton tbrFileDelete;
		private ToolStripButton tbrFileDeleteAll;
		private ToolStripSeparator tbrSep2;
		private ToolStripButton tbrEditCheck;
		private ToolStripButton tbrEditUncheck;
		private ToolStripButton tbrEditCheckAll;
		private ToolStripButton tbrEditUncheckAll;
		private ToolStripSeparator tbrSep3;
		private ToolStripButton tbrEditPref;
		private ToolStripButton tbrActionRename;
		private ToolStripSeparator tbrSep4;
		private ToolStripButton tbrHelpHelp;
		/// <summary>
		/// Each row stores the full path in Name and photo details in Tag; columns are file name,
		/// source folder and embedded date.
		/// </summary>
		private ListView lvwFiles;
		private ColumnHeader FileName;
		private ColumnHeader FilePath;
		private ColumnHeader Date;
		private Splitter splitter1;
		private Panel pnlImage;
		/// <summary>
		/// Its three keyed images, Empty, SortDown and SortUp, serve as the column sort indicators.
		/// </summary>
		private ImageList imlList;
		private ToolStrip tbrTools;
		private ToolStripButton tbrFileOpen;
		private ToolStripButton tbrFileSave;
		private ToolStripSeparator toolStripSeparator1;
		/// <summary>
		/// Set to StretchImage, so the aspect ratio depends entirely on the size that
		/// PnlImage_ClientSizeChanged gives it.
		/// </summary>
		private PictureBox picPhoto;
		private ToolStripSeparator mnuFileMRUsep;
		private ToolStripMenuItem mnuFileMRU;
		private ToolStripMenuItem mnuFileSaveAs;
		/// <summary>
		/// Shows a shortened path, with the full path in the tooltip, or a placeholder when the
		/// configuration file is unknown.
		/// </summary>
		private ToolStripStatusLabel sbrConfPathValue;
		/// <summary>
		/// Shows the predicted name after renaming, built in LvwFiles_ItemSelectionChanged from the
		/// current Config.
		/// </summary>
		private ToolStripStatusLabel sbrNameValue;
		private ToolStripStatusLabel sbrImageSize;
		private ToolStripStatusLabel sbrCreateValue;
		private ToolStripStatusLabel sbrModifValue;
		private ToolStripStatusLabel sbrFileValue;
		/// <summary>
		/// Its checked state is set from the stored option at load and written back on each click.
		/// </summary>
		private ToolStripMenuItem mnuHelpAutoUpdate;
		private System.ComponentModel.IContainer components;
		#endregion Class variables


		#endregion Désigner generated code
		//---------------------------------------------------------
	}
}
