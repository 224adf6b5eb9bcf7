/*
 * Modal dialog that shows a photo's old name, lets the user type its date and hands that date back
 * through GDH once OK has parsed it.
 */
using System;
using System.Windows.Forms;
using BriveVik;

namespace PhotoRename
{
	/// <summary>
	/// Asks the date of a photo that has none. OK keeps the window open while the text is not a
	/// date.
	/// </summary>
	public class wInputDate : Form
	{
		private DateTime mGDH;

		public wInputDate() {
			InitializeComponent();
		}

		public string OldName {
			get { return lblOldName.Text; }
			set { lblOldName.Text = value; }
		}

		public DateTime GDH {
			get { return mGDH; }
			// The "G" format gives the current culture's short date and long time, which
			// DateTime.TryParse in BtnOk_Click can read back.
			set { mGDH = value; txtDate.Text = value.ToString("G"); }
		}
		//---------------------------------------------------------
		private void BtnOk_Click(object sender, EventArgs e) {
			DateTime Dt;
			// An unparsable date leaves DialogResult unset, so the dialog stays open.
			if (!DateTime.TryParse(txtDate.Text, out Dt)) {
				MsgBox.Warning("La date saisie n'est pas valide.", "Date de la photo");
				return;
			}
			mGDH = Dt;
			// Setting DialogResult closes the modal dialog; Annuler returns Cancel through the
			// designer and leaves mGDH as it was last set.
			DialogResult = DialogResult.OK;
		}
		//---------------------------------------------------------
		private void TxtDate_KeyPress(object sender, KeyPressEventArgs e) {
			KeyFilter.DateTime(e);
		}

		#region Désigner generated code

		//---------------------------------------------------------
		private void InitializeComponent() {
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblOldName = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.Label();
			this.txtDate = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(12, 12);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(296, 16);
			this.lblTitle.Text = "Cette photo n'a pas de date EXIF :";
			// 
			// lblOldName
			// 
			this.lblOldName.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
			this.lblOldName.Location = new System.Drawing.Point(12, 32);
			this.lblOldName.Name = "lblOldName";
			this.lblOldName.Size = new System.Drawing.Size(296, 16);
			// 
			// lblDate
			// 
			this.lblDate.Location = new System.Drawing.Point(12, 60);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(120, 16);
			this.lblDate.Text = "Date et heure :";
			// 
			// txtDate
			// 
			this.txtDate.Location = new System.Drawing.Point(138, 57);
			this.txtDate.Name = "txtDate";
			this.txtDate.Size = new System.Drawing.Size(170, 20);
			this.txtDate.TabIndex = 0;
			this.txtDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtDate_KeyPress);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(138, 92);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(80, 25);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.BtnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(228, 92);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Annuler";
			// 
			// wInputDate
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(320, 128);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblOldName);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.txtDate);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "wInputDate";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Date de la photo";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#region Class variables

		private Label lblTitle;
		private Label lblOldName;
		private Label lblDate;
		private TextBox txtDate;
		private Button btnOk;
		private Button btnCancel;
		#endregion Class variables

		#endregion Désigner generated code
		//---------------------------------------------------------
	}
}
