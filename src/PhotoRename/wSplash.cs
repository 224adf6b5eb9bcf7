/*
 * Small window with no control box that shows the product name and version; a click on the window
 * or on any of its labels closes it.
 */
using System;
using System.Windows.Forms;
using BriveVik;

namespace PhotoRename
{
	/// <summary>
	/// Name and version of the program: shown at start, closed by its timer, and as "Au sujet
	/// de", closed by a click.
	/// </summary>
	public class wSplash : Form
	{
		public wSplash() {
			InitializeComponent();
			lblName.Text = Application.ProductName;
			lblVersion.Text = "Version " + AppVersion.Full;
		}
		//---------------------------------------------------------
		private void TmrClose_Tick(object sender, EventArgs e) {
			// The designer leaves tmrClose disabled, so the caller enables it to get the timed
			// close; disabling it here stops a second tick after Close.
			tmrClose.Enabled = false;
			this.Close();
		}
		//---------------------------------------------------------
		private void WSplash_Click(object sender, EventArgs e) {
			this.Close();
		}

		#region Désigner generated code

		//---------------------------------------------------------
		protected override void Dispose(bool disposing) {
			// Disposing components also disposes tmrClose, which was created in that container.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		//---------------------------------------------------------
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.tmrClose = new System.Windows.Forms.Timer(this.components);
			this.lblName = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblClick = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// tmrClose
			// 
			this.tmrClose.Interval = 3000;
			this.tmrClose.Tick += new System.EventHandler(this.TmrClose_Tick);
			// 
			// lblName
			// 
			this.lblName.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.lblName.Location = new System.Drawing.Point(12, 20);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(296, 40);
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblName.Click += new System.EventHandler(this.WSplash_Click);
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(12, 70);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(296, 20);
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblVersion.Click += new System.EventHandler(this.WSplash_Click);
			// 
			// lblClick
			// 
			this.lblClick.Location = new System.Drawing.Point(12, 110);
			this.lblClick.Name = "lblClick";
			this.lblClick.Size = new System.Drawing.Size(296, 20);
			this.lblClick.Text = "Cliquez pour fermer";
			this.lblClick.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblClick.Click += new System.EventHandler(this.WSplash_Click);
			// 
			// wSplash
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(320, 140);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblClick);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.ControlBox = false;
			this.Name = "wSplash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Au sujet de";
			this.Click += new System.EventHandler(this.WSplash_Click);
			this.ResumeLayout(false);

		}

		#region Class variables

		public System.Windows.Forms.Timer tmrClose;
		private Label lblName;
		private Label lblVersion;
		private Label lblClick;
		private System.ComponentModel.IContainer components;
		#endregion Class variables

		#endregion Désigner generated code
		//---------------------------------------------------------
	}
}
