/*
 * Progress dialog whose bar is set through Percent and whose Stop flag the caller polls.
 */
using System;
using System.Windows.Forms;

namespace PhotoRename
{
	/// <summary>
	/// Shown while photos are added or renamed. Percent drives the bar; "Arrêter" sets Stop,
	/// which AddFiles reads between two files.
	/// </summary>
	public class wWaiting : Form
	{
		public bool Stop { get; set; }

		public wWaiting() {
			InitializeComponent();
		}

		/// <summary>
		/// From 0 to 1.
		/// </summary>
		public float Percent {
			get { return prgPercent.Value / 100f; }
			// The fraction is scaled and truncated, so 0.456 gives 45; the bar keeps its default
			// range of 0 to 100, so values outside 0 to 1 make the setter throw.
			set { prgPercent.Value = (int)(value * 100); }
		}
		//---------------------------------------------------------
		private void BtnStop_Click(object sender, EventArgs e) {
			// Stop is never cleared here.
			Stop = true;
		}

		#region Désigner generated code

		//---------------------------------------------------------
		private void InitializeComponent() {
			this.lblWait = new System.Windows.Forms.Label();
			this.prgPercent = new System.Windows.Forms.ProgressBar();
			this.btnStop = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblWait
			// 
			this.lblWait.Location = new System.Drawing.Point(12, 12);
			this.lblWait.Name = "lblWait";
			this.lblWait.Size = new System.Drawing.Size(276, 20);
			this.lblWait.Text = "Traitement en cours, veuillez patienter...";
			// 
			// prgPercent
			// 
			this.prgPercent.Location = new System.Drawing.Point(12, 38);
			this.prgPercent.Name = "prgPercent";
			this.prgPercent.Size = new System.Drawing.Size(276, 20);
			this.prgPercent.TabIndex = 0;
			// 
			// btnStop
			// 
			this.btnStop.Location = new System.Drawing.Point(108, 68);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(84, 25);
			this.btnStop.TabIndex = 1;
			this.btnStop.Text = "Arrêter";
			this.btnStop.Click += new System.EventHandler(this.BtnStop_Click);
			// 
			// wWaiting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 104);
			this.ControlBox = false;
			this.Controls.Add(this.lblWait);
			this.Controls.Add(this.prgPercent);
			this.Controls.Add(this.btnStop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "wWaiting";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Patientez";
			this.ResumeLayout(false);

		}

		#region Class variables

		private Label lblWait;
		private ProgressBar prgPercent;
		private Button btnStop;
		#endregion Class variables

		#endregion Désigner generated code
		//---------------------------------------------------------
	}
}
