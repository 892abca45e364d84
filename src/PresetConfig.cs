/*
 * Edits the ten one-touch slots as rows, each with a read-only text box and a Browse button.
 * Browse puts the chosen .chs path into its row's text box. Save copies all ten boxes into
 * Globals.PresetList and PresetList.prl, then UpdatePresetButtonNames writes the list back into
 * the boxes and into the captions of Globals.PresetsWindow. Closing only hides the form, so the
 * same instance and its boxes stay in use between showings.
 */
using System;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;

namespace PCSS600
{
	/// <summary>
	/// Picks the complete system preset file of each of the ten one-touch preset slots and keeps
	/// the list in PresetList.prl, which Globals.SetUpSystem reads at start.
	/// </summary>
	public class PresetConfig : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblPreset_1;
		private System.Windows.Forms.TextBox txtPreset_1;
		private System.Windows.Forms.Button btnBrowse_1;
		private System.Windows.Forms.Label lblPreset_2;
		private System.Windows.Forms.TextBox txtPreset_2;
		private System.Windows.Forms.Button btnBrowse_2;
		private System.Windows.Forms.Label lblPreset_3;
		private System.Windows.Forms.TextBox txtPreset_3;
		private System.Windows.Forms.Button btnBrowse_3;
		private System.Windows.Forms.Label lblPreset_4;
		private System.Windows.Forms.TextBox txtPreset_4;
		private System.Windows.Forms.Button btnBrowse_4;
		private System.Windows.Forms.Label lblPreset_5;
		private System.Windows.Forms.TextBox txtPreset_5;
		private System.Windows.Forms.Button btnBrowse_5;
		private System.Windows.Forms.Label lblPreset_6;
		private System.Windows.Forms.TextBox txtPreset_6;
		private System.Windows.Forms.Button btnBrowse_6;
		private System.Windows.Forms.Label lblPreset_7;
		private System.Windows.Forms.TextBox txtPreset_7;
		private System.Windows.Forms.Button btnBrowse_7;
		private System.Windows.Forms.Label lblPreset_8;
		private System.Windows.Forms.TextBox txtPreset_8;
		private System.Windows.Forms.Button btnBrowse_8;
		private System.Windows.Forms.Label lblPreset_9;
		private System.Windows.Forms.TextBox txtPreset_9;
		private System.Windows.Forms.Button btnBrowse_9;
		private System.Windows.Forms.Label lblPreset_10;
		private System.Windows.Forms.TextBox txtPreset_10;
		private System.Windows.Forms.Button btnBrowse_10;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.OpenFileDialog openFileDialogSystem;
		/// <summary>
		/// Filled in the constructor after InitializeComponent, since the controls are null until
		/// then; both arrays must keep row order.
		/// </summary>
		private System.Windows.Forms.TextBox[] txtPresets;
		private System.Windows.Forms.Button[] btnBrowse;

		public PresetConfig()
		{
			InitializeComponent();
			// Slot N - 1 of Globals.PresetList belongs to the text box and button of row N.
			txtPresets = new System.Windows.Forms.TextBox[] { txtPreset_1, txtPreset_2, txtPreset_3, txtPreset_4, txtPreset_5, txtPreset_6, txtPreset_7, txtPreset_8, txtPreset_9, txtPreset_10 };
			// btnBrowse_Click maps a button to its text box by position, so this order must match
			// txtPresets.
			btnBrowse = new System.Windows.Forms.Button[] { btnBrowse_1, btnBrowse_2, btnBrowse_3, btnBrowse_4, btnBrowse_5, btnBrowse_6, btnBrowse_7, btnBrowse_8, btnBrowse_9, btnBrowse_10 };
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblPreset_1 = new System.Windows.Forms.Label();
			this.txtPreset_1 = new System.Windows.Forms.TextBox();
			this.btnBrowse_1 = new System.Windows.Forms.Button();
			this.lblPreset_2 = new System.Windows.Forms.Label();
			this.txtPreset_2 = new System.Windows.Forms.TextBox();
			this.btnBrowse_2 = new System.Windows.Forms.Button();
			this.lblPreset_3 = new System.Windows.Forms.Label();
			this.txtPreset_3 = new System.Windows.Forms.TextBox();
			this.btnBrowse_3 = new System.Windows.Forms.Button();
			this.lblPreset_4 = new System.Windows.Forms.Label();
			this.txtPreset_4 = new System.Windows.Forms.TextBox();
			this.btnBrowse_4 = new System.Windows.Forms.Button();
			this.lblPreset_5 = new System.Windows.Forms.Label();
			this.txtPreset_5 = new System.Windows.Forms.TextBox();
			this.btnBrowse_5 = new System.Windows.Forms.Button();
			this.lblPreset_6 = new System.Windows.Forms.Label();
			this.txtPreset_6 = new System.Windows.Forms.TextBox();
			this.btnBrowse_6 = new System.Windows.Forms.Button();
			this.lblPreset_7 = new System.Windows.Forms.Label();
			this.txtPreset_7 = new System.Windows.Forms.TextBox();
			this.btnBrowse_7 = new System.Windows.Forms.Button();
			this.lblPreset_8 = new System.Windows.Forms.Label();
			this.txtPreset_8 = new System.Windows.Forms.TextBox();
			this.btnBrowse_8 = new System.Windows.Forms.Button();
			this.lblPreset_9 = new System.Windows.Forms.Label();
			this.txtPreset_9 = new System.Windows.Forms.TextBox();
			this.btnBrowse_9 = new System.Windows.Forms.Button();
			this.lblPreset_10 = new System.Windows.Forms.Label();
			this.txtPreset_10 = new System.Windows.Forms.TextBox();
			this.btnBrowse_10 = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.openFileDialogSystem = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// lblPreset_1
			// 
			this.lblPreset_1.Location = new System.Drawing.Point(8, 12);
			this.lblPreset_1.Name = "lblPreset_1";
			this.lblPreset_1.Size = new System.Drawing.Size(68, 20);
			this.lblPreset_1.TabIndex = 0;
			this.lblPreset_1.Text = "Preset# 1";
			this.lblPreset_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPreset_1
			// 
			this.txtPreset_1.Location = new System.Drawing.Point(80, 12);
			this.txtPreset_1.Name = "txtPreset_1";
			this.txtPreset_1.ReadOnly = true;
			this.txtPreset_1.Size = new System.Drawing.Size(320, 20);
			this.txtPreset_1.TabIndex = 1;
			this.txtPreset_1.Text = "None";
			// 
			// btnBrowse_1
			// 
			this.btnBrowse_1.Location = new System.Drawing.Point(408, 10);
			this.btnBrowse_1.Name = "btnBrowse_1";
			this.btnBrowse_1.Size = new System.Drawing.Size(76, 24);
			this.btnBrowse_1.TabIndex = 2;
			this.btnBrowse_1.Text = "Browse...";
			this.btnBrowse_1.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// lblPreset_2
			// 
			this.lblPreset_2.Location = new System.Drawing.Point(8, 44);
			this.lblPreset_2.Name = "lblPreset_2";
			this.lblPreset_2.Size = new System.Drawing.Size(68, 20);
			this.lblPreset_2.TabIndex = 3;
			this.lblPreset_2.Text = "Preset# 2";
			this.lblPreset_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPreset_2
			// 
			this.txtPreset_2.Location = new System.Drawing.Point(80, 44);
			this.txtPreset_2.Name = "txtPreset_2";
			this.txtPreset_2.ReadOnly = true;
			this.txtPreset_2.Size = new System.Drawing.Size(320, 20);
			this.txtPreset_2.TabIndex = 4;
			this.txtPreset_2.Text = "None";
			// 
			// btnBrowse_2
			// 
			this.btnBrowse_2.Location = new System.Drawing.Point(408, 42);
			this.btnBrowse_2.Name = "btnBrowse_2";
			this.btnBrowse_2.Size = new System.Drawing.Size(76, 24);
			this.btnBrowse_2.TabIndex = 5;
			this.btnBrowse_2.Text = "Browse...";
			this.btnBrowse_2.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// lblPreset_3
			// 
			this.lblPreset_3.Location = new System.Drawing.Point(8, 76);
			this.lblPreset_3.Name = "lblPreset_3";
			this.lblPreset_3.Size = new System.Drawing.Size(68, 20);
			this.lblPreset_3.TabIndex = 6;
			this.lblPreset_3.Text = "Preset# 3";
			this.lblPreset_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPreset_3
			// 
			this.txtPreset_3.Location = new System.Drawing.Point(80, 76);
			this.txtPreset_3.Name = "txtPreset_3";
			this.txtPreset_3.ReadOnly = true;
			this.txtPreset_3.Size = new System.Drawing.Size(320, 20);
			this.txtPreset_3.TabIndex = 7;
			this.txtPreset_3.Text = "None";
			// 
			// btnBrowse_3
			// 
			this.btnBrowse_3.Location = new System.Drawing.Point(408, 74);
			this.btnBrowse_3.Name = "btnBrowse_3";
			this.btnBrowse_3.Size = new System.Drawing.Size(76, 24);
			this.btnBrowse_3.TabIndex = 8;
			this.btnBrowse_3.Text = "Browse...";
			this.btnBrowse_3.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// lblPreset_4
			// 
			this.lblPreset_4.Location = new System.Drawing.Point(8, 108);
			this.lblPreset_4.Name = "lblPreset_4";
			this.lblPreset_4.Size = new System.Drawing.Size(68, 20);
			this.lblPreset_4.TabIndex = 9;
			this.lblPreset_4.Text = "Preset# 4";
			this.lblPreset_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPreset_4
			// 
			this.txtPreset_4.Location = new System.Drawing.Point(80, 108);
			this.txtPreset_4.Name = "txtPreset_4";
			this.txtPreset_4.ReadOnly = true;
			this.txtPreset_4.Size = new System.Drawing.Size(320, 20);
			this.txtPreset_4.TabIndex = 10;
			this.txtPreset_4.Text = "None";
			// 
			// btnBrowse_4
			// 
			this.btnBrowse_4.Location = new System.Drawing.Point(408, 106);
			this.btnBrowse_4.Name = "btnBrowse_4";
			this.btnBrowse_4.Size = new System.Drawing.Size(76, 24);
			this.btnBrowse_4.TabIndex = 11;
			this.btnBrowse_4.Text = "Browse...";
			this.btnBrowse_4.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// lblPreset_5
			// 
			this.lblPreset_5.Location = new System.Drawing.Point(8, 140);
			this.lblPreset_5.Name = "lblPreset_5";
			this.lblPreset_5.Size = new System.Drawing.Size(68, 20);
			this.lblPreset_5.TabIndex = 12;
			this.lblPreset_5.Text = "Preset# 5";
			this.lblPreset_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPreset_5
			// 
			this.txtPreset_5.Location = new System.Drawing.Point(80, 140);
			this.txtPreset_5.Name = "txtPreset_5";
			this.txtPreset_5.ReadOnly = true;
			this.txtPreset_5.Size = new System.Drawing.Size(320, 20);
			this.txtPreset_5.TabIndex = 13;
			this.txtPreset_5.Text = "None";
			// 
			// btnBrowse_5
			// 
			this.btnBrowse_5.Location = new System.Drawing.Point(408, 138);
			this.btnBrowse_5.Name = "btnBrowse_5";
			this.btnBrowse_5.Size = new System.Drawing.Size(76, 24);
			this.btnBrowse_5.TabIndex = 14;
			this.btnBrowse_5.Text = "Browse...";
			this.btnBrowse_5.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// lblPreset_6
			// 
			this.lblPreset_6.Location = new System.Drawing.Point(8, 172);
			this.lblPreset_6.Name = "lblPreset_6";
			this.lblPreset_6.Size = new System.Drawing.Size(68, 20);
			this.lblPreset_6.TabIndex = 15;
			this.lblPreset_6.Text = "Preset# 6";
			this.lblPreset_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPreset_6
			// 
			this.txtPreset_6.Location = new System.Drawing.Point(80, 172);
			this.txtPreset_6.Name = "txtPreset_6";
			this.txtPreset_6.ReadOnly = true;
			this.txtPreset_6.Size = new System.Drawing.Size(320, 20);
			this.txtPreset_6.TabIndex = 16;
			this.txtPreset_6.Text = "None";
			// 
			// btnBrowse_6
			// 
			this.btnBrowse_6.Location = new System.Drawing.Point(408, 170);
			this.btnBrowse_6.Name = "btnBrowse_6";
			this.btnBrowse_6.Size = new System.Drawing.Size(76, 24);
			this.btnBrowse_6.TabIndex = 17;
			this.btnBrowse_6.Text = "Browse...";
			this.btnBrowse_6.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// lblPreset_7
			// 
			this.lblPreset_7.Location = new System.Drawing.Point(8, 204);
			this.lblPreset_7.Name = "lblPreset_7";
			this.lblPreset_7.Size = new System.Drawing.Size(68, 20);
			this.lblPreset_7.TabIndex = 18;
			this.lblPreset_7.Text = "Preset# 7";
			this.lblPreset_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPreset_7
			// 
			this.txtPreset_7.Location = new System.Drawing.Point(80, 204);
			this.txtPreset_7.Name = "txtPreset_7";
			this.txtPreset_7.ReadOnly = true;
			this.txtPreset_7.Size = new System.Drawing.Size(320, 20);
			this.txtPreset_7.TabIndex = 19;
			this.txtPreset_7.Text = "None";
			// 
			// btnBrowse_7
			// 
			this.btnBrowse_7.Location = new System.Drawing.Point(408, 202);
			this.btnBrowse_7.Name = "btnBrowse_7";
			this.btnBrowse_7.Size = new System.Drawing.Size(76, 24);
			this.btnBrowse_7.TabIndex = 20;
			this.btnBrowse_7.Text = "Browse...";
			this.btnBrowse_7.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// lblPreset_8
			// 
			this.lblPreset_8.Location = new System.Drawing.Point(8, 236);
			this.lblPreset_8.Name = "lblPreset_8";
			this.lblPreset_8.Size = new System.Drawing.Size(68, 20);
			this.lblPreset_8.TabIndex = 21;
			this.lblPreset_8.Text = "Preset# 8";
			this.lblPreset_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPreset_8
			// 
			this.txtPreset_8.Location = new System.Drawing.Point(80, 236);
			this.txtPreset_8.Name = "txtPreset_8";
			this.txtPreset_8.ReadOnly = true;
			this.txtPreset_8.Size = new System.Drawing.Size(320, 20);
			this.txtPreset_8.TabIndex = 22;
			this.txtPreset_8.Text = "None";
			// 
			// btnBrowse_8
			// 
			this.btnBrowse_8.Location = new System.Drawing.Point(408, 234);
			this.btnBrowse_8.Name = "btnBrowse_8";
			this.btnBrowse_8.Size = new System.Drawing.Size(76, 24);
			this.btnBrowse_8.TabIndex = 23;
			this.btnBrowse_8.Text = "Browse...";
			this.btnBrowse_8.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// lblPreset_9
			// 
			this.lblPreset_9.Location = new System.Drawing.Point(8, 268);
			this.lblPreset_9.Name = "lblPreset_9";
			this.lblPreset_9.Size = new System.Drawing.Size(68, 20);
			this.lblPreset_9.TabIndex = 24;
			this.lblPreset_9.Text = "Preset# 9";
			this.lblPreset_9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPreset_9
			// 
			this.txtPreset_9.Location = new System.Drawing.Point(80, 268);
			this.txtPreset_9.Name = "txtPreset_9";
			this.txtPreset_9.ReadOnly = true;
			this.txtPreset_9.Size = new System.Drawing.Size(320, 20);
			this.txtPreset_9.TabIndex = 25;
			this.txtPreset_9.Text = "None";
			// 
			// btnBrowse_9
			// 
			this.btnBrowse_9.Location = new System.Drawing.Point(408, 266);
			this.btnBrowse_9.Name = "btnBrowse_9";
			this.btnBrowse_9.Size = new System.Drawing.Size(76, 24);
			this.btnBrowse_9.TabIndex = 26;
			this.btnBrowse_9.Text = "Browse...";
			this.btnBrowse_9.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// lblPreset_10
			// 
			this.lblPreset_10.Location = new System.Drawing.Point(8, 300);
			this.lblPreset_10.Name = "lblPreset_10";
			this.lblPreset_10.Size = new System.Drawing.Size(68, 20);
			this.lblPreset_10.TabIndex = 27;
			this.lblPreset_10.Text = "Preset# 10";
			this.lblPreset_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPreset_10
			// 
			this.txtPreset_10.Location = new System.Drawing.Point(80, 300);
			this.txtPreset_10.Name = "txtPreset_10";
			this.txtPreset_10.ReadOnly = true;
			this.txtPreset_10.Size = new System.Drawing.Size(320, 20);
			this.txtPreset_10.TabIndex = 28;
			this.txtPreset_10.Text = "None";
			// 
			// btnBrowse_10
			// 
			this.btnBrowse_10.Location = new System.Drawing.Point(408, 298);
			this.btnBrowse_10.Name = "btnBrowse_10";
			this.btnBrowse_10.Size = new System.Drawing.Size(76, 24);
			this.btnBrowse_10.TabIndex = 29;
			this.btnBrowse_10.Text = "Browse...";
			this.btnBrowse_10.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(192, 332);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(104, 40);
			this.btnSave.TabIndex = 30;
			this.btnSave.Text = "Save + Exit";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// openFileDialogSystem
			// 
			this.openFileDialogSystem.DefaultExt = "chs";
			this.openFileDialogSystem.Filter = "Complete System Presets (*.chs)|*.chs";
			this.openFileDialogSystem.RestoreDirectory = true;
			this.openFileDialogSystem.Title = "Complete System Preset";
			// 
			// PresetConfig
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(492, 384);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnBrowse_1);
			this.Controls.Add(this.txtPreset_1);
			this.Controls.Add(this.lblPreset_1);
			this.Controls.Add(this.btnBrowse_2);
			this.Controls.Add(this.txtPreset_2);
			this.Controls.Add(this.lblPreset_2);
			this.Controls.Add(this.btnBrowse_3);
			this.Controls.Add(this.txtPreset_3);
			this.Controls.Add(this.lblPreset_3);
			this.Controls.Add(this.btnBrowse_4);
			this.Controls.Add(this.txtPreset_4);
			this.Controls.Add(this.lblPreset_4);
			this.Controls.Add(this.btnBrowse_5);
			this.Controls.Add(this.txtPreset_5);
			this.Controls.Add(this.lblPreset_5);
			this.Controls.Add(this.btnBrowse_6);
			this.Controls.Add(this.txtPreset_6);
			this.Controls.Add(this.lblPreset_6);
			this.Controls.Add(this.btnBrowse_7);
			this.Controls.Add(this.txtPreset_7);
			this.Controls.Add(this.lblPreset_7);
			this.Controls.Add(this.btnBrowse_8);
			this.Controls.Add(this.txtPreset_8);
			this.Controls.Add(this.lblPreset_8);
			this.Controls.Add(this.btnBrowse_9);
			this.Controls.Add(this.txtPreset_9);
			this.Controls.Add(this.lblPreset_9);
			this.Controls.Add(this.btnBrowse_10);
			this.Controls.Add(this.txtPreset_10);
			this.Controls.Add(this.lblPreset_10);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PresetConfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "One-Touch Presets Configuration";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Hides the form rather than close it, so it can be shown again from the menu.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			e.Cancel = true;
			this.Hide();
			// Cancel is already set when the base method raises Closing, so the form stays open
			// unless a handler resets it.
			base.OnClosing(e);
		}

		/// <summary>
		/// Shows each slot's file here and captions each one-touch button with the file's name,
		/// without folder and extension, or "None".
		/// </summary>
		public void UpdatePresetButtonNames()
		{
			int i;

			// Needs Globals.PresetList to hold at least ten entries.
			for (i = 0; i < 10; i++)
				txtPresets[i].Text = Globals.PresetList[i];
			// Only the bare name is used as the caption: "C:\Presets\Stage.chs" gives "Stage", and
			// "None", having no extension, stays "None".
			Globals.PresetsWindow.btnPreset_1_Text = Path.GetFileNameWithoutExtension(Globals.PresetList[0]);
			Globals.PresetsWindow.btnPreset_2_Text = Path.GetFileNameWithoutExtension(Globals.PresetList[1]);
			Globals.PresetsWindow.btnPreset_3_Text = Path.GetFileNameWithoutExtension(Globals.PresetList[2]);
			Globals.PresetsWindow.btnPreset_4_Text = Path.GetFileNameWithoutExtension(Globals.PresetList[3]);
			Globals.PresetsWindow.btnPreset_5_Text = Path.GetFileNameWithoutExtension(Globals.PresetList[4]);
			Globals.PresetsWindow.btnPreset_6_Text = Path.GetFileNameWithoutExtension(Globals.PresetList[5]);
			Globals.PresetsWindow.btnPreset_7_Text = Path.GetFileNameWithoutExtension(Globals.PresetList[6]);
			Globals.PresetsWindow.btnPreset_8_Text = Path.GetFileNameWithoutExtension(Globals.PresetList[7]);
			Globals.PresetsWindow.btnPreset_9_Text = Path.GetFileNameWithoutExtension(Globals.PresetList[8]);
			Globals.PresetsWindow.btnPreset_10_Text = Path.GetFileNameWithoutExtension(Globals.PresetList[9]);
		}

		/// <summary>
		/// A cancelled pick leaves the slot as it was.
		/// </summary>
		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			// A single handler serves all ten Browse buttons. The dialog is modal, so the slot is
			// found only after a file is picked.
			if (openFileDialogSystem.ShowDialog() == DialogResult.OK)
				txtPresets[Array.IndexOf(btnBrowse, sender)].Text = openFileDialogSystem.FileName;
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			int i;

			// The same ten length-prefixed strings, in slot order, that Globals.SetUpSystem reads.
			using (FileStream fs = new FileStream(Application.StartupPath + "\\PresetList.prl", FileMode.Create))
			{
				// FileMode.Create replaces any earlier list, so the file holds only these ten
				// strings.
				BinaryWriter bw = new BinaryWriter(fs);
				for (i = 0; i < 10; i++)
				{
					// The in-memory list is updated in the same pass as the file, so both end up
					// the same, "None" entries included.
					Globals.PresetList[i] = txtPresets[i].Text;
					bw.Write(Globals.PresetList[i]);
				}
				bw.Close();
				fs.Close();
			}
			// Refreshes the boxes and the one-touch captions from the list just saved.
			UpdatePresetButtonNames();
			// Hidden rather than closed, so the boxes keep the saved paths the next time the form
			// is shown.
			this.Hide();
		}
	}
}
