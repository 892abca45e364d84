/*
 * Shows a fixed tool window with ten buttons that load saved system presets. Button N reads slot
 * N-1 of Globals.PresetList and does nothing when that slot holds "None". Otherwise it opens the
 * path read-only and passes a BinaryReader over the file, with Globals.SystemSetting, to
 * Globals.MainForm.ReadSystemPresets. A missing file or any other IOException is shown in an error
 * message box. Closing the window only hides it, so the same instance and its captions survive,
 * and the btnPreset_N_Text properties let outside code read or change each caption.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace PCSS600
{
	/// <summary>
	/// Depends on Globals being populated first: PresetList needs at least ten entries and MainForm
	/// must be set before any button is clicked.
	/// </summary>
	public class Presets :  Form
	{
		/// <summary>
		/// Buttons sit in one row at y=24, each 104 px wide, starting at x=4 and stepping 108 px.
		/// Button 10 therefore starts at 4+9*108=976 and ends at 1080, inside the 1082-px client
		/// width.
		/// </summary>
		private System.Windows.Forms.Button btnPreset_1;
		private System.Windows.Forms.Button btnPreset_2;
		private System.Windows.Forms.Button btnPreset_3;
		private System.Windows.Forms.Button btnPreset_4;
		private System.Windows.Forms.Button btnPreset_5;
		/// <summary>
		/// Labels sit above the buttons at y=0, each 72 px wide. Labels 1 to 9 are offset 16 px
		/// from their button, for example 544+16=560 for label 6, which centres them over the
		/// 104-px buttons.
		/// </summary>
		private System.Windows.Forms.Label lblPreset_1;
		private System.Windows.Forms.Label lblPreset_2;
		private System.Windows.Forms.Label lblPreset_3;
		private System.Windows.Forms.Label lblPreset_4;
		private System.Windows.Forms.Label lblPreset_5;
		private System.Windows.Forms.Label lblPreset_10;
		private System.Windows.Forms.Label lblPreset_9;
		private System.Windows.Forms.Label lblPreset_8;
		private System.Windows.Forms.Label lblPreset_7;
		private System.Windows.Forms.Label lblPreset_6;
		/// <summary>
		/// Buttons 1–5 take TabIndex 0–4 and buttons 6–10 take 10–14, so tabbing visits the buttons
		/// in order 1 to 10. The labels hold the indexes in between, but labels do not take focus.
		/// </summary>
		private System.Windows.Forms.Button btnPreset_10;
		private System.Windows.Forms.Button btnPreset_9;
		private System.Windows.Forms.Button btnPreset_8;
		private System.Windows.Forms.Button btnPreset_7;
		private System.Windows.Forms.Button btnPreset_6;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run before anything touches the control fields, since it is the
		/// only place they are created.
		/// </summary>
		public Presets()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing is true, meaning Dispose was
			// called explicitly. In this class InitializeComponent never assigns components, so it
			// stays null and the null check matters.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		// Overrides the form closing method so that closing the form only hides it from
		//  view so that the user can access it later from the menus
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{ 
			// Cancelling is what keeps the form alive. If the close went through, the form would
			// be disposed, and a later Show on this instance would throw ObjectDisposedException.
			e.Cancel = true;
			this.Hide();
			base.OnClosing(e);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnPreset_1 = new System.Windows.Forms.Button();
			this.btnPreset_2 = new System.Windows.Forms.Button();
			this.btnPreset_3 = new System.Windows.Forms.Button();
			this.btnPreset_4 = new System.Windows.Forms.Button();
			this.btnPreset_5 = new System.Windows.Forms.Button();
			this.lblPreset_1 = new System.Windows.Forms.Label();
			this.lblPreset_2 = new System.Windows.Forms.Label();
			this.lblPreset_3 = new System.Windows.Forms.Label();
			this.lblPreset_4 = new System.Windows.Forms.Label();
			this.lblPreset_5 = new System.Windows.Forms.Label();
			this.lblPreset_10 = new System.Windows.Forms.Label();
			this.lblPreset_9 = new System.Windows.Forms.Label();
			this.lblPreset_8 = new System.Windows.Forms.Label();
			this.lblPreset_7 = new System.Windows.Forms.Label();
			this.lblPreset_6 = new System.Windows.Forms.Label();
			this.btnPreset_10 = new System.Windows.Forms.Button();
			this.btnPreset_9 = new System.Windows.Forms.Button();
			this.btnPreset_8 = new System.Windows.Forms.Button();
			this.btnPreset_7 = new System.Windows.Forms.Button();
			this.btnPreset_6 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnPreset_1
			// 
			this.btnPreset_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPreset_1.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_1.Location = new System.Drawing.Point(4, 24);
			this.btnPreset_1.Name = "btnPreset_1";
			this.btnPreset_1.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_1.TabIndex = 0;
			this.btnPreset_1.Text = "Preset# 1 Name";
			this.btnPreset_1.Click += new System.EventHandler(this.btnPreset_1_Click);
			// 
			// btnPreset_2
			// 
			this.btnPreset_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPreset_2.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_2.Location = new System.Drawing.Point(112, 24);
			this.btnPreset_2.Name = "btnPreset_2";
			this.btnPreset_2.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_2.TabIndex = 1;
			this.btnPreset_2.Text = "Preset# 2 Name";
			this.btnPreset_2.Click += new System.EventHandler(this.btnPreset_2_Click);
			// 
			// btnPreset_3
			// 
			this.btnPreset_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPreset_3.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_3.Location = new System.Drawing.Point(220, 24);
			this.btnPreset_3.Name = "btnPreset_3";
			this.btnPreset_3.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_3.TabIndex = 2;
			this.btnPreset_3.Text = "Preset# 3 Name";
			this.btnPreset_3.Click += new System.EventHandler(this.btnPreset_3_Click);
			// 
			// btnPreset_4
			// 
			this.btnPreset_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPreset_4.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_4.Location = new System.Drawing.Point(328, 24);
			this.btnPreset_4.Name = "btnPreset_4";
			this.btnPreset_4.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_4.TabIndex = 3;
			this.btnPreset_4.Text = "Preset# 4 Name";
			this.btnPreset_4.Click += new System.EventHandler(this.btnPreset_4_Click);
			// 
			// btnPreset_5
			// 
			this.btnPreset_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPreset_5.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_5.Location = new System.Drawing.Point(436, 24);
			this.btnPreset_5.Name = "btnPreset_5";
			this.btnPreset_5.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_5.TabIndex = 4;
			this.btnPreset_5.Text = "Preset# 5 Name";
			this.btnPreset_5.Click += new System.EventHandler(this.btnPreset_5_Click);
			// 
			// lblPreset_1
			// 
			this.lblPreset_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_1.Location = new System.Drawing.Point(20, 0);
			this.lblPreset_1.Name = "lblPreset_1";
			this.lblPreset_1.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_1.TabIndex = 5;
			this.lblPreset_1.Text = "Preset# 1";
			this.lblPreset_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_2
			// 
			this.lblPreset_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_2.Location = new System.Drawing.Point(128, 0);
			this.lblPreset_2.Name = "lblPreset_2";
			this.lblPreset_2.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_2.TabIndex = 6;
			this.lblPreset_2.Text = "Preset# 2";
			this.lblPreset_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_3
			// 
			this.lblPreset_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_3.Location = new System.Drawing.Point(236, 0);
			this.lblPreset_3.Name = "lblPreset_3";
			this.lblPreset_3.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_3.TabIndex = 7;
			this.lblPreset_3.Text = "Preset# 3";
			this.lblPreset_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_4
			// 
			this.lblPreset_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_4.Location = new System.Drawing.Point(344, 0);
			this.lblPreset_4.Name = "lblPreset_4";
			this.lblPreset_4.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_4.TabIndex = 8;
			this.lblPreset_4.Text = "Preset# 4";
			this.lblPreset_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_5
			// 
			this.lblPreset_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_5.Location = new System.Drawing.Point(452, 0);
			this.lblPreset_5.Name = "lblPreset_5";
			this.lblPreset_5.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_5.TabIndex = 9;
			this.lblPreset_5.Text = "Preset# 5";
			this.lblPreset_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_10
			// 
			this.lblPreset_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_10.Location = new System.Drawing.Point(988, 0);
			this.lblPreset_10.Name = "lblPreset_10";
			this.lblPreset_10.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_10.TabIndex = 19;
			this.lblPreset_10.Text = "Preset# 10";
			this.lblPreset_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_9
			// 
			this.lblPreset_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_9.Location = new System.Drawing.Point(884, 0);
			this.lblPreset_9.Name = "lblPreset_9";
			this.lblPreset_9.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_9.TabIndex = 18;
			this.lblPreset_9.Text = "Preset# 9";
			this.lblPreset_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_8
			// 
			this.lblPreset_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_8.Location = new System.Drawing.Point(776, 0);
			this.lblPreset_8.Name = "lblPreset_8";
			this.lblPreset_8.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_8.TabIndex = 17;
			this.lblPreset_8.Text = "Preset# 8";
			this.lblPreset_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_7
			// 
			this.lblPreset_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_7.Location = new System.Drawing.Point(668, 0);
			this.lblPreset_7.Name = "lblPreset_7";
			this.lblPreset_7.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_7.TabIndex = 16;
			this.lblPreset_7.Text = "Preset# 7";
			this.lblPreset_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPreset_6
			// 
			this.lblPreset_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreset_6.Location = new System.Drawing.Point(560, 0);
			this.lblPreset_6.Name = "lblPreset_6";
			this.lblPreset_6.Size = new System.Drawing.Size(72, 24);
			this.lblPreset_6.TabIndex = 15;
			this.lblPreset_6.Text = "Preset# 6";
			this.lblPreset_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPreset_10
			// 
			this.btnPreset_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPreset_10.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_10.Location = new System.Drawing.Point(976, 24);
			this.btnPreset_10.Name = "btnPreset_10";
			this.btnPreset_10.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_10.TabIndex = 14;
			this.btnPreset_10.Text = "Preset# 10 Name";
			this.btnPreset_10.Click += new System.EventHandler(this.btnPreset_10_Click);
			// 
			// btnPreset_9
			// 
			this.btnPreset_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPreset_9.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_9.Location = new System.Drawing.Point(868, 24);
			this.btnPreset_9.Name = "btnPreset_9";
			this.btnPreset_9.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_9.TabIndex = 13;
			this.btnPreset_9.Text = "Preset# 9 Name";
			this.btnPreset_9.Click += new System.EventHandler(this.btnPreset_9_Click);
			// 
			// btnPreset_8
			// 
			this.btnPreset_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPreset_8.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_8.Location = new System.Drawing.Point(760, 24);
			this.btnPreset_8.Name = "btnPreset_8";
			this.btnPreset_8.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_8.TabIndex = 12;
			this.btnPreset_8.Text = "Preset# 8 Name";
			this.btnPreset_8.Click += new System.EventHandler(this.btnPreset_8_Click);
			// 
			// btnPreset_7
			// 
			this.btnPreset_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPreset_7.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_7.Location = new System.Drawing.Point(652, 24);
			this.btnPreset_7.Name = "btnPreset_7";
			this.btnPreset_7.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_7.TabIndex = 11;
			this.btnPreset_7.Text = "Preset# 7 Name";
			this.btnPreset_7.Click += new System.EventHandler(this.btnPreset_7_Click);
			// 
			// btnPreset_6
			// 
			this.btnPreset_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPreset_6.ForeColor = System.Drawing.SystemColors.Highlight;
			this.btnPreset_6.Location = new System.Drawing.Point(544, 24);
			this.btnPreset_6.Name = "btnPreset_6";
			this.btnPreset_6.Size = new System.Drawing.Size(104, 32);
			this.btnPreset_6.TabIndex = 10;
			this.btnPreset_6.Text = "Preset# 6 Name";
			this.btnPreset_6.Click += new System.EventHandler(this.btnPreset_6_Click);
			// 
			// Presets
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1082, 60);
			this.Controls.Add(this.lblPreset_10);
			this.Controls.Add(this.lblPreset_9);
			this.Controls.Add(this.lblPreset_8);
			this.Controls.Add(this.lblPreset_7);
			this.Controls.Add(this.lblPreset_6);
			this.Controls.Add(this.btnPreset_10);
			this.Controls.Add(this.btnPreset_9);
			this.Controls.Add(this.btnPreset_8);
			this.Controls.Add(this.btnPreset_7);
			this.Controls.Add(this.btnPreset_6);
			this.Controls.Add(this.lblPreset_5);
			this.Controls.Add(this.lblPreset_4);
			this.Controls.Add(this.lblPreset_3);
			this.Controls.Add(this.lblPreset_2);
			this.Controls.Add(this.lblPreset_1);
			this.Controls.Add(this.btnPreset_5);
			this.Controls.Add(this.btnPreset_4);
			this.Controls.Add(this.btnPreset_3);
			this.Controls.Add(this.btnPreset_2);
			this.Controls.Add(this.btnPreset_1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Presets";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "One-Touch Presets";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Loads the preset in slot index 0. Each other handler repeats this body with only the
		/// index changed, so any change here must be copied to all ten.
		/// </summary>
		private void btnPreset_1_Click(object sender, System.EventArgs e)
		{
			// checks if the preset has a file path or has been loaded as a default preset. This way it
			//  prevents anything from happening if the user tries to open a non-existent file
			if ( Globals.PresetList[0] != "None" )
			{
				// Try-Catch block catches any File Not Found
				//  exceptions that may occur when trying to 
				//  open the file specified
				try
				{
					// The file is only read, so it is opened for reading alone. A missing folder,
					// a locked file or a read error inside ReadSystemPresets is reported as an
					// IOException below.
					using (FileStream InFile = new FileStream(Globals.PresetList[0], FileMode.Open, FileAccess.Read))
					{
						// ReadSystemPresets reads from the start of the file, because the stream
						// was just opened. Nothing else reads from BR before this call.
						using (BinaryReader BR = new BinaryReader(InFile))
						{
							// Call the mainform method to read a system preset stored in the File
							Globals.MainForm.ReadSystemPresets(Globals.SystemSetting, BR);
		
							// Closing the reader also closes InFile, and the using blocks then
							// dispose both again on the way out.
							BR.Close();
						}
						InFile.Close();
					}
				}
				catch (FileNotFoundException)
				{
					// FileNotFoundException derives from IOException, so this handler has to stay
					// above the IOException one. If the order were swapped, the C# compiler
					// rejects the later catch as unreachable.
					MessageBox.Show("The File No Longer Exists", "File Not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				catch (IOException ex)
				{
					// Covers the other IOException cases, such as DirectoryNotFoundException, a
					// file locked by another process, or a read past the end inside
					// ReadSystemPresets. ex.Message supplies the specific reason.
					MessageBox.Show(ex.Message, "File Not Read", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Same flow as btnPreset_1_Click, for slot index 1.
		/// </summary>
		private void btnPreset_2_Click(object sender, System.EventArgs e)
		{
			// "None" is compared by value. A null or empty entry would pass this check and fail
			// inside the FileStream constructor instead.
			if ( Globals.PresetList[1] != "None" )
			{
				try
				{
					using (FileStream InFile = new FileStream(Globals.PresetList[1], FileMode.Open, FileAccess.Read))
					{
						using (BinaryReader BR = new BinaryReader(InFile))
						{
							Globals.MainForm.ReadSystemPresets(Globals.SystemSetting, BR);
		
							BR.Close();
						}
						InFile.Close();
					}
				}
				catch (FileNotFoundException)
				{
					MessageBox.Show("The File No Longer Exists", "File Not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				catch (IOException ex)
				{
					MessageBox.Show(ex.Message, "File Not Read", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}	
		}

		/// <summary>
		/// Same flow as btnPreset_1_Click, for slot index 2.
		/// </summary>
		private void btnPreset_3_Click(object sender, System.EventArgs e)
		{
			if ( Globals.PresetList[2] != "None" )
			{
				try
				{
					using (FileStream InFile = new FileStream(Globals.PresetList[2], FileMode.Open, FileAccess.Read))
					{
						using (BinaryReader BR = new BinaryReader(InFile))
						{
							Globals.MainForm.ReadSystemPresets(Globals.SystemSetting, BR);
		
							BR.Close();
						}
						InFile.Close();
					}
				}
				catch (FileNotFoundException)
				{
					MessageBox.Show("The File No Longer Exists", "File Not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				catch (IOException ex)
				{
					MessageBox.Show(ex.Message, "File Not Read", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Same flow as btnPreset_1_Click, for slot index 3.
		/// </summary>
		private void btnPreset_4_Click(object sender, System.EventArgs e)
		{
			if ( Globals.PresetList[3] != "None" )
			{
				try
				{
					using (FileStream InFile = new FileStream(Globals.PresetList[3], FileMode.Open, FileAccess.Read))
					{
						using (BinaryReader BR = new BinaryReader(InFile))
						{
							Globals.MainForm.ReadSystemPresets(Globals.SystemSetting, BR);
		
							BR.Close();
						}
						InFile.Close();
					}
				}
				catch (FileNotFoundException)
				{
					MessageBox.Show("The File No Longer Exists", "File Not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				catch (IOException ex)
				{
					MessageBox.Show(ex.Message, "File Not Read", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Same flow as btnPreset_1_Click, for slot index 4.
		/// </summary>
		private void btnPreset_5_Click(object sender, System.EventArgs e)
		{
			if ( Globals.PresetList[4] != "None" )
			{
				try
				{
					using (FileStream InFile = new FileStream(Globals.PresetList[4], FileMode.Open, FileAccess.Read))
					{
						using (BinaryReader BR = new BinaryReader(InFile))
						{
							Globals.MainForm.ReadSystemPresets(Globals.SystemSetting, BR);
		
							BR.Close();
						}
						InFile.Close();
					}
				}
				catch (FileNotFoundException)
				{
					MessageBox.Show("The File No Longer Exists", "File Not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				catch (IOException ex)
				{
					MessageBox.Show(ex.Message, "File Not Read", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}				
		}

		/// <summary>
		/// Same flow as btnPreset_1_Click, for slot index 5. The right-hand group of buttons starts
		/// here.
		/// </summary>
		private void btnPreset_6_Click(object sender, System.EventArgs e)
		{
			if ( Globals.PresetList[5] != "None" )
			{
				try
				{
					using (FileStream InFile = new FileStream(Globals.PresetList[5], FileMode.Open, FileAccess.Read))
					{
						using (BinaryReader BR = new BinaryReader(InFile))
						{
							Globals.MainForm.ReadSystemPresets(Globals.SystemSetting, BR);
		
							BR.Close();
						}
						InFile.Close();
					}
				}
				catch (FileNotFoundException)
				{
					MessageBox.Show("The File No Longer Exists", "File Not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				catch (IOException ex)
				{
					MessageBox.Show(ex.Message, "File Not Read", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}	
		}

		/// <summary>
		/// Same flow as btnPreset_1_Click, for slot index 6.
		/// </summary>
		private void btnPreset_7_Click(object sender, System.EventArgs e)
		{
			if ( Globals.PresetList[6] != "None" )
			{
				try
				{
					using (FileStream InFile = new FileStream(Globals.PresetList[6], FileMode.Open, FileAccess.Read))
					{
						using (BinaryReader BR = new BinaryReader(InFile))
						{
							Globals.MainForm.ReadSystemPresets(Globals.SystemSetting, BR);
		
							BR.Close();
						}
						InFile.Close();
					}
				}
				catch (FileNotFoundException)
				{
					MessageBox.Show("The File No Longer Exists", "File Not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				catch (IOException ex)
				{
					MessageBox.Show(ex.Message, "File Not Read", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Same flow as btnPreset_1_Click, for slot index 7.
		/// </summary>
		private void btnPreset_8_Click(object sender, System.EventArgs e)
		{
			if ( Globals.PresetList[7] != "None" )
			{
				try
				{
					using (FileStream InFile = new FileStream(Globals.PresetList[7], FileMode.Open, FileAccess.Read))
					{
						using (BinaryReader BR = new BinaryReader(InFile))
						{
							Globals.MainForm.ReadSystemPresets(Globals.SystemSetting, BR);
		
							BR.Close();
						}
						InFile.Close();
					}
				}
				catch (FileNotFoundException)
				{
					MessageBox.Show("The File No Longer Exists", "File Not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				catch (IOException ex)
				{
					MessageBox.Show(ex.Message, "File Not Read", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}	
		}

		/// <summary>
		/// Same flow as btnPreset_1_Click, for slot index 8.
		/// </summary>
		private void btnPreset_9_Click(object sender, System.EventArgs e)
		{
			if ( Globals.PresetList[8] != "None" )
			{
				try
				{
					using (FileStream InFile = new FileStream(Globals.PresetList[8], FileMode.Open, FileAccess.Read))
					{
						using (BinaryReader BR = new BinaryReader(InFile))
						{
							Globals.MainForm.ReadSystemPresets(Globals.SystemSetting, BR);
		
							BR.Close();
						}
						InFile.Close();
					}
				}
				catch (FileNotFoundException)
				{
					MessageBox.Show("The File No Longer Exists", "File Not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				catch (IOException ex)
				{
					MessageBox.Show(ex.Message, "File Not Read", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Same flow as btnPreset_1_Click, for slot index 9, the last valid index of a ten-entry
		/// list.
		/// </summary>
		private void btnPreset_10_Click(object sender, System.EventArgs e)
		{
			if ( Globals.PresetList[9] != "None" )
			{
				try
				{
					using (FileStream InFile = new FileStream(Globals.PresetList[9], FileMode.Open, FileAccess.Read))
					{
						using (BinaryReader BR = new BinaryReader(InFile))
						{
							Globals.MainForm.ReadSystemPresets(Globals.SystemSetting, BR);
		
							BR.Close();
						}
						InFile.Close();
					}
				}
				catch (FileNotFoundException)
				{
					MessageBox.Show("The File No Longer Exists", "File Not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				catch (IOException ex)
				{
					MessageBox.Show(ex.Message, "File Not Read", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Exposes the private button's caption so code outside the form can label the slot. It
		/// only changes the displayed text, never the file path in Globals.PresetList.
		/// </summary>
		public string btnPreset_1_Text
		{
			get
			{
				return this.btnPreset_1.Text;
			}
			set
			{
				// The new text shows at once. It stays within the fixed 104×32 button area, so a
				// long name wraps or is cut off rather than widening the button.
				this.btnPreset_1.Text = value;
			}
		}

		/// <summary>
		/// Caption of button 2, which loads PresetList[1].
		/// </summary>
		public string btnPreset_2_Text
		{
			get
			{
				return this.btnPreset_2.Text;
			}
			set
			{
				this.btnPreset_2.Text = value;
			}
		}

		/// <summary>
		/// Caption of button 3, which loads PresetList[2].
		/// </summary>
		public string btnPreset_3_Text
		{
			get
			{
				return this.btnPreset_3.Text;
			}
			set
			{
				this.btnPreset_3.Text = value;
			}
		}

		/// <summary>
		/// Caption of button 4, which loads PresetList[3].
		/// </summary>
		public string btnPreset_4_Text
		{
			get
			{
				return this.btnPreset_4.Text;
			}
			set
			{
				this.btnPreset_4.Text = value;
			}
		}

		/// <summary>
		/// Caption of button 5, which loads PresetList[4].
		/// </summary>
		public string btnPreset_5_Text
		{
			get
			{
				return this.btnPreset_5.Text;
			}
			set
			{
				this.btnPreset_5.Text = value;
			}
		}

		/// <summary>
		/// Caption of button 6, which loads PresetList[5].
		/// </summary>
		public string btnPreset_6_Text
		{
			get
			{
				return this.btnPreset_6.Text;
			}
			set
			{
				this.btnPreset_6.Text = value;
			}
		}

		/// <summary>
		/// Caption of button 7, which loads PresetList[6].
		/// </summary>
		public string btnPreset_7_Text
		{
			get
			{
				return this.btnPreset_7.Text;
			}
			set
			{
				this.btnPreset_7.Text = value;
			}
		}

		/// <summary>
		/// Caption of button 8, which loads PresetList[7].
		/// </summary>
		public string btnPreset_8_Text
		{
			get
			{
				return this.btnPreset_8.Text;
			}
			set
			{
				this.btnPreset_8.Text = value;
			}
		}

		/// <summary>
		/// Caption of button 9, which loads PresetList[8].
		/// </summary>
		public string btnPreset_9_Text
		{
			get
			{
				return this.btnPreset_9.Text;
			}
			set
			{
				this.btnPreset_9.Text = value;
			}
		}

		/// <summary>
		/// Caption of button 10, which loads PresetList[9].
		/// </summary>
		public string btnPreset_10_Text
		{
			get
			{
				return this.btnPreset_10.Text;
			}
			set
			{
				this.btnPreset_10.Text = value;
			}
		}
	}
}
