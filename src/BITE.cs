/*
 * Polls the test card and shows its replies. UpdateCmds sends one request through CmdsOut, and the
 * answers come back through the Command event of Globals.Comm1, which the constructor subscribes
 * to and Dispose releases. Comm1_Command keeps only frames from the card's address and writes each
 * one into a list row keyed by its code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PCSS600
{
	/// <summary>
	/// Readings of the built-in-test card at 0130, one row per reading, named by its read code
	/// less the leading R (RF1, FE1, ...) and shown as the card reports it.
	/// </summary>
	public class BITE : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblBiteName;
		private System.Windows.Forms.ListView lvReadings;
		private System.Windows.Forms.ColumnHeader colReading;
		private System.Windows.Forms.ColumnHeader colValue;
		private Commands CmdsOut;
		private string[] CardAddress;

		public BITE()
		{
			InitializeComponent();
			Globals.Comm1.Command += new CommandEventHandler(Comm1_Command);
			CmdsOut = new Commands("0130", Constants.BITEMOD);
			CardAddress = new string[] { "0130" };
		}

		protected override void Dispose(bool disposing)
		{
			// The link outlives this window: its replies must no longer reach these controls.
			if (disposing)
				Globals.Comm1.Command -= new CommandEventHandler(Comm1_Command);
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblBiteName = new System.Windows.Forms.Label();
			this.lvReadings = new System.Windows.Forms.ListView();
			this.colReading = new System.Windows.Forms.ColumnHeader();
			this.colValue = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// lblBiteName
			// 
			this.lblBiteName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBiteName.Location = new System.Drawing.Point(8, 4);
			this.lblBiteName.Name = "lblBiteName";
			this.lblBiteName.Size = new System.Drawing.Size(284, 16);
			this.lblBiteName.TabIndex = 0;
			this.lblBiteName.Text = "BITE Readings";
			this.lblBiteName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lvReadings
			// 
			this.lvReadings.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lvReadings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colReading,
			this.colValue});
			this.lvReadings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvReadings.ForeColor = System.Drawing.Color.Blue;
			this.lvReadings.FullRowSelect = true;
			this.lvReadings.Location = new System.Drawing.Point(8, 24);
			this.lvReadings.Name = "lvReadings";
			this.lvReadings.Size = new System.Drawing.Size(284, 256);
			this.lvReadings.TabIndex = 1;
			this.lvReadings.View = System.Windows.Forms.View.Details;
			// 
			// colReading
			// 
			this.colReading.Text = "Reading";
			this.colReading.Width = 120;
			// 
			// colValue
			// 
			this.colValue.Text = "Value";
			this.colValue.Width = 140;
			// 
			// BITE
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ClientSize = new System.Drawing.Size(300, 287);
			this.ControlBox = false;
			this.Controls.Add(this.lvReadings);
			this.Controls.Add(this.lblBiteName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.Name = "BITE";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "BITE";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Polled by the output timer: one RALL asks the card for every reading.
		/// </summary>
		public void UpdateCmds()
		{
			CmdsOut.RALL();
		}

		private void Comm1_Command(object sender, CommandEventArgs e)
		{
			string strName;
			ListViewItem lviReading;

			// Every window subscribed to the link sees every reply, so frames from other addresses
			// are dropped here.
			if (CardAddress[0] != e.Addr)
				return;

			// For example, code "RFE1" gives "FE1", which is both the row's key and its shown
			// text.
			strName = e.Cmd.Substring(1);
			// Items[key] finds a row by its key. A code seen for the first time gives null and
			// gets a new row with an empty value cell, so SubItems[1] exists. Each code keeps one
			// row, which later replies overwrite.
			lviReading = lvReadings.Items[strName];
			if (lviReading == null)
			{
				lviReading = lvReadings.Items.Add(strName, strName, -1);
				lviReading.SubItems.Add("");
			}
			lviReading.SubItems[1].Text = e.CmdData;
		}
	}
}
