/*
 * Shows a fixed title and a status line above other windows. The Label setter lets another thread
 * change the status text safely.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PCSS600
{
	/// <summary>
	/// The start-up window, shown while the system configuration is read from the chassis.
	/// </summary>
	public class Splash : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblStatus;
		private string strStatus = "";

		public Splash()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.Location = new System.Drawing.Point(8, 16);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(344, 32);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "MIMEZO SGCMS";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(8, 64);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(344, 24);
			this.lblStatus.TabIndex = 1;
			this.lblStatus.Text = "Obtaining System Configuration...";
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Splash
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(360, 104);
			this.ControlBox = false;
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.lblTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "Splash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Set from the output timer's thread in a tight wait loop, so the text is handed to the
		/// window's thread only when it changes.
		/// </summary>
		public string Label
		{
			set
			{
				if (value == strStatus)
					return;
				strStatus = value;
				// Off the window's thread, BeginInvoke queues ShowStatus and returns without
				// waiting for it.
				if (lblStatus.InvokeRequired)
					lblStatus.BeginInvoke(new MethodInvoker(ShowStatus));
				else
					ShowStatus();
			}
		}

		private void ShowStatus()
		{
			// Reads the field when it runs, so if the text changed again while this was queued,
			// the newest text is shown.
			lblStatus.Text = strStatus;
		}
	}
}
