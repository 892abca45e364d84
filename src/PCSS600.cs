/*
 * Runs as the application's main MDI window and entry point, and builds the shared objects kept in
 * Globals. The constructor creates the windows, the synchronized command queue, the serial
 * terminal and the output timer. It then starts sending, requests the system configuration, and
 * pumps messages until the queue empties. After UI setup and a second drain it sets
 * bSystemUpdated, so later output ticks also refresh TG commands. The form saves and loads
 * whole-system presets as binary files: a version string, the TG count, then one block per TG.
 * Incoming RREF replies set the reference on every TG.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace PCSS600
{
	/// <summary>
	/// Summary description for PCSS600.
	/// </summary>
	public class PCSS600 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1; 
		private System.Windows.Forms.MenuItem SystemOptions;
		private System.Windows.Forms.MenuItem NamingOptions;
		private System.Windows.Forms.MenuItem Presets;
		private System.Windows.Forms.MenuItem LoadSettings;
		private System.Windows.Forms.MenuItem SaveSettings;
		private System.Windows.Forms.MenuItem SystemLoad;
		private System.Windows.Forms.MenuItem SystemSave;
		private System.Windows.Forms.OpenFileDialog openFileDialogRcvr;
		private System.Windows.Forms.SaveFileDialog saveFileDialogRcvr;
		private Splash StartUpSplash;
		/// <summary>
		/// Holds the version string read most recently from a preset file, compared with
		/// Globals.strVersion.
		/// </summary>
		private string strVersion="";
		private Commands CmdsOutChan1;
		/// <summary>
		/// TG count read from a system preset file, compared with Globals.intTGCount.
		/// </summary>
		private int intTGCnt;
		private System.Windows.Forms.OpenFileDialog openFileDialogCmbr;
		private System.Windows.Forms.SaveFileDialog saveFileDialogCmbr;
		private System.Windows.Forms.SaveFileDialog saveFileDialogDemod;
		private System.Windows.Forms.OpenFileDialog openFileDialogDemod;
		private System.Windows.Forms.MenuItem Calibration;
		private System.Windows.Forms.OpenFileDialog openFileDialogTape;
		private System.Windows.Forms.SaveFileDialog saveFileDialogTape;
		private System.Windows.Forms.MenuItem PresetBar;
		private System.Windows.Forms.MenuItem PresetConfig;
		private System.Windows.Forms.SaveFileDialog saveFileDialogSystem;
		private System.Windows.Forms.OpenFileDialog openFileDialogSystem;
		private System.Windows.Forms.SaveFileDialog saveFileDialogSubSystem;
		private System.Windows.Forms.OpenFileDialog openFileDialogSubSystem;
		private System.Windows.Forms.MenuItem menuItem3;
		/// <summary>
		/// One-second WinForms timer that holds closing back; see OnClosing.
		/// </summary>
		private System.Windows.Forms.Timer tmrCloseDelay;
		private System.Windows.Forms.MenuItem FullSystemPresetConfig;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.SaveFileDialog saveFileDialogAudioSC;
		private System.Windows.Forms.OpenFileDialog openFileDialogAudioSC;


		public PCSS600()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Create and show the Splash screen
			StartUpSplash = new Splash();
			// Set before any command is queued, because OutputTimer.ResponseDelay writes to this
			// window's Label while it waits.
			Globals.SplashWindow = StartUpSplash;
			StartUpSplash.Show();

			// Store a Global reference to this form
			Globals.MainForm=this;

			// Create Form Objects
			Globals.NamingWindow = new NamingOptions();
			Globals.PresetConfigWindow = new PresetConfig();
			Globals.PresetsWindow = new Presets();

			// Set System Flags
			Globals.bSystemUpdated=false;
			Globals.bSendingCmds=false;

			// Initialize the Command Buffer
			Globals.OutputCmdsQueue = new Queue();
			// The timer thread dequeues while this thread enqueues, so both sides go through the
			// synchronized wrapper.
			Globals.SyncdOutputCmdsQueue = Queue.Synchronized( Globals.OutputCmdsQueue );
			
			// Create Com(serial) communications objects
			Globals.Comm1 = new SerialTerm();
			// Incoming serial commands arrive at Comm1_Command below.
			Globals.Comm1.Command +=new CommandEventHandler(Comm1_Command);

			// Create the Calibration Window
			Globals.CalibrationWindow = new Calibration();
			Globals.WarningWindow = new Warning();
			Globals.SetPasswordWindow = new SetPassword();

			// Create Output Timer
			Globals.CmdOutput = new OutputTimer();
			
			// Commands TX
			Globals.CmdOutput.StartOutputTimer();

			// Get the System configuration
			Globals.SysConfig = new SystemConfig();
			// The output timer is already running, so commands queued by the configuration request
			// are sent while the loop below pumps messages.
			Globals.SysConfig.GetSystemConfig();


			// The count drops when the tick dequeues a command, so reaching zero does not mean the
			// last send or its response delay has finished.
			while (Globals.SyncdOutputCmdsQueue.Count!=0)
			{
				Application.DoEvents();
			}

			// Setup the Systems UI
			Globals.SetUpSystem();

			// Show Main Form
			this.Show();
			// The main form stays disabled until the second drain and the settings setup are done,
			// so its menus cannot be used in the meantime.
			this.Enabled=false;
			
			// Give focus back to the Splash Screen
			StartUpSplash.Hide();
			// Hiding and showing again brings the splash in front of the main form that was just
			// shown.
			StartUpSplash.Show();

			// Verify that our outputs have all been sent
			while (Globals.SyncdOutputCmdsQueue.Count!=0)
			{
				Application.DoEvents();
			}
			// From now on each output tick calls UpdateCmds on the TG entries and BiteCard before
			// draining the queue.
			Globals.bSystemUpdated = true;

			// Start the System Settings Update
			Globals.SystemSetting = new SystemSettings();

			// Remove the Splash Screen
			StartUpSplash.Hide();
			this.Enabled=true;
		}

		// SUB Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// Delays closing by about one second while messages keep being processed; the timer's
			// tick disables it, which ends this loop.
			tmrCloseDelay.Start();
			while (tmrCloseDelay.Enabled)
			{
				Application.DoEvents();
			}
			base.OnClosing (e);
		}

		#region Windows Form Designer generated code
		//*****************************************************************
		//*****************************************************************
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PCSS600));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.Presets = new System.Windows.Forms.MenuItem();
			this.LoadSettings = new System.Windows.Forms.MenuItem();
			this.SystemLoad = new System.Windows.Forms.MenuItem();
			this.SaveSettings = new System.Windows.Forms.MenuItem();
			this.SystemSave = new System.Windows.Forms.MenuItem();
			this.SystemOptions = new System.Windows.Forms.MenuItem();
			this.NamingOptions = new System.Windows.Forms.MenuItem();
			this.PresetConfig = new System.Windows.Forms.MenuItem();
			this.FullSystemPresetConfig = new System.Windows.Forms.MenuItem();
			this.Calibration = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.PresetBar = new System.Windows.Forms.MenuItem();
			this.openFileDialogRcvr = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialogRcvr = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialogCmbr = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialogCmbr = new System.Windows.Forms.SaveFileDialog();
			this.saveFileDialogDemod = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialogDemod = new System.Windows.Forms.OpenFileDialog();
			this.openFileDialogTape = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialogTape = new System.Windows.Forms.SaveFileDialog();
			this.saveFileDialogSystem = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialogSystem = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialogSubSystem = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialogSubSystem = new System.Windows.Forms.OpenFileDialog();
			this.tmrCloseDelay = new System.Windows.Forms.Timer(this.components);
			this.saveFileDialogAudioSC = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialogAudioSC = new System.Windows.Forms.OpenFileDialog();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.Presets,
																					  this.SystemOptions,
																					  this.menuItem3});
			// 
			// Presets
			// 
			this.Presets.Index = 0;
			this.Presets.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.LoadSettings,
																					this.SaveSettings});
			this.Presets.Text = "Presets";
			// 
			// LoadSettings
			// 
			this.LoadSettings.Index = 0;
			this.LoadSettings.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.SystemLoad});
			this.LoadSettings.Text = "Load";
			// 
			// SystemLoad
			// 
			this.SystemLoad.Index = 0;
			this.SystemLoad.Text = "System";
			this.SystemLoad.Click += new System.EventHandler(this.SystemLoad_Click);
			// 
			// SaveSettings
			// 
			this.SaveSettings.Index = 1;
			this.SaveSettings.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.SystemSave});
			this.SaveSettings.Text = "Save";
			// 
			// SystemSave
			// 
			this.SystemSave.Index = 0;
			this.SystemSave.Text = "System";
			this.SystemSave.Click += new System.EventHandler(this.SystemSave_Click);
			// 
			// SystemOptions
			// 
			this.SystemOptions.Index = 1;
			this.SystemOptions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.NamingOptions,
																						  this.PresetConfig,
																						  this.Calibration});
			this.SystemOptions.Text = "System Config";
			// 
			// NamingOptions
			// 
			this.NamingOptions.Index = 0;
			this.NamingOptions.Text = "Naming Options";
			this.NamingOptions.Click += new System.EventHandler(this.NamingOptions_Click);
			// 
			// PresetConfig
			// 
			this.PresetConfig.Index = 1;
			this.PresetConfig.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.FullSystemPresetConfig});
			this.PresetConfig.Text = "One-Touch Presets Configuration";
			// 
			// FullSystemPresetConfig
			// 
			this.FullSystemPresetConfig.Index = 0;
			this.FullSystemPresetConfig.Text = "Full System Presets";
			this.FullSystemPresetConfig.Click += new System.EventHandler(this.FullSystemPresetConfig_Click);
			// 
			// Calibration
			// 
			this.Calibration.Index = 2;
			this.Calibration.Text = "Calibration";
			this.Calibration.Click += new System.EventHandler(this.Calibration_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem2});
			this.menuItem3.Text = "Windows";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.PresetBar});
			this.menuItem2.Text = "One Touch Presets";
			// 
			// PresetBar
			// 
			this.PresetBar.Index = 0;
			this.PresetBar.Text = "Full System";
			this.PresetBar.Click += new System.EventHandler(this.PresetBar_Click);
			// 
			// openFileDialogRcvr
			// 
			this.openFileDialogRcvr.DefaultExt = "rcv";
			this.openFileDialogRcvr.Filter = "Receiver Channel Presets (*.rcv)|*.rcv";
			this.openFileDialogRcvr.RestoreDirectory = true;
			this.openFileDialogRcvr.Title = "Receiver Channel  Preset";
			// 
			// saveFileDialogRcvr
			// 
			this.saveFileDialogRcvr.CreatePrompt = true;
			this.saveFileDialogRcvr.DefaultExt = "rcv";
			this.saveFileDialogRcvr.Filter = "Receiver Channel Presets (*.rcv)|*.rcv";
			this.saveFileDialogRcvr.RestoreDirectory = true;
			this.saveFileDialogRcvr.Title = "Receiver Channel  Preset";
			// 
			// openFileDialogCmbr
			// 
			this.openFileDialogCmbr.DefaultExt = "cmb";
			this.openFileDialogCmbr.Filter = "Combiner Channel Presets (*.cmb)|*.cmb";
			this.openFileDialogCmbr.RestoreDirectory = true;
			this.openFileDialogCmbr.Title = "Combiner Channel  Preset";
			// 
			// saveFileDialogCmbr
			// 
			this.saveFileDialogCmbr.CreatePrompt = true;
			this.saveFileDialogCmbr.DefaultExt = "cmb";
			this.saveFileDialogCmbr.Filter = "Combiner Channel Presets (*.cmb)|*.cmb";
			this.saveFileDialogCmbr.RestoreDirectory = true;
			this.saveFileDialogCmbr.Title = "Combiner Channel  Preset";
			// 
			// saveFileDialogDemod
			// 
			this.saveFileDialogDemod.CreatePrompt = true;
			this.saveFileDialogDemod.DefaultExt = "dmd";
			this.saveFileDialogDemod.Filter = "Demod Channel Presets (*.dmd)|*.dmd";
			this.saveFileDialogDemod.RestoreDirectory = true;
			this.saveFileDialogDemod.Title = "Demod Channel  Preset";
			// 
			// openFileDialogDemod
			// 
			this.openFileDialogDemod.DefaultExt = "dmd";
			this.openFileDialogDemod.Filter = "Demod Channel Presets (*.dmd)|*.dmd";
			this.openFileDialogDemod.RestoreDirectory = true;
			this.openFileDialogDemod.Title = "Demod Channel  Preset";
			// 
			// openFileDialogTape
			// 
			this.openFileDialogTape.DefaultExt = "tpe";
			this.openFileDialogTape.Filter = "Tape Channel Presets (*.tpe)|*.tpe";
			this.openFileDialogTape.RestoreDirectory = true;
			this.openFileDialogTape.Title = "Tape Channel  Preset";
			// 
			// saveFileDialogTape
			// 
			this.saveFileDialogTape.CreatePrompt = true;
			this.saveFileDialogTape.DefaultExt = "tpe";
			this.saveFileDialogTape.Filter = "Tape Channel Presets (*.tpe)|*.tpe";
			this.saveFileDialogTape.RestoreDirectory = true;
			this.saveFileDialogTape.Title = "Tape Channel  Preset";
			// 
			// saveFileDialogSystem
			// 
			this.saveFileDialogSystem.CreatePrompt = true;
			this.saveFileDialogSystem.DefaultExt = "chs";
			this.saveFileDialogSystem.Filter = "Complete System Presets (*.chs)|*.chs";
			this.saveFileDialogSystem.RestoreDirectory = true;
			this.saveFileDialogSystem.Title = "Complete System Preset";
			// 
			// openFileDialogSystem
			// 
			this.openFileDialogSystem.DefaultExt = "chs";
			this.openFileDialogSystem.Filter = "Complete System Presets (*.chs)|*.chs";
			this.openFileDialogSystem.RestoreDirectory = true;
			this.openFileDialogSystem.Title = "Complete System Preset";
			// 
			// saveFileDialogSubSystem
			// 
			this.saveFileDialogSubSystem.CreatePrompt = true;
			this.saveFileDialogSubSystem.DefaultExt = "sub";
			this.saveFileDialogSubSystem.Filter = "SubSystem Presets (*.sub)|*.sub";
			this.saveFileDialogSubSystem.RestoreDirectory = true;
			this.saveFileDialogSubSystem.Title = "SubSystem Preset";
			// 
			// openFileDialogSubSystem
			// 
			this.openFileDialogSubSystem.DefaultExt = "sub";
			this.openFileDialogSubSystem.Filter = "SubSystem Presets (*.sub)|*.sub";
			this.openFileDialogSubSystem.RestoreDirectory = true;
			this.openFileDialogSubSystem.Title = "SubSystem Preset";
			// 
			// tmrCloseDelay
			// 
			this.tmrCloseDelay.Interval = 1000;
			this.tmrCloseDelay.Tick += new System.EventHandler(this.tmrCloseDelay_Tick);
			// 
			// saveFileDialogAudioSC
			// 
			this.saveFileDialogAudioSC.CreatePrompt = true;
			this.saveFileDialogAudioSC.DefaultExt = "asc";
			this.saveFileDialogAudioSC.Filter = "Audio Sub-Carrier Channel Presets (*.asc)|*.asc";
			this.saveFileDialogAudioSC.RestoreDirectory = true;
			this.saveFileDialogAudioSC.Title = "Audio Sub-Carrier Channel  Preset";
			// 
			// openFileDialogAudioSC
			// 
			this.openFileDialogAudioSC.DefaultExt = "asc";
			this.openFileDialogAudioSC.Filter = "Audio Sub-Carrier Channel Presets (*.asc)|*.asc";
			this.openFileDialogAudioSC.RestoreDirectory = true;
			this.openFileDialogAudioSC.Title = "Audio Sub-Carrier Channel  Preset";
			// 
			// PCSS600
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(1560, 809);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "PCSS600";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MIMEZO SGCMS";

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop on this STA thread; the form's constructor performs the whole
			// startup before the loop begins.
			Application.Run(new PCSS600());
		}

		//*****************************************************************
		//*****************************************************************
		private void Comm1_Command(object sender, CommandEventArgs e)
		{
			int i;

			switch(e.Cmd)
			{
				case "RREF":
					switch(e.Addr)
					{
						// Parses CmdData as an integer and copies it to every non-null entry among
						// the first four TGs; Convert.ToInt32 throws if the text is not numeric,
						// and other commands or addresses are ignored.
						case "0170":
							for(i=0; i < 4; i++)
							{
								if (Globals.TG[i] != null)
									Globals.TG[i].Presets.Reference = Convert.ToInt32(e.CmdData);
							}
							break;
						default:
							break;
					}
					break;

				default:
					break;
			}
		}

		//*****************************************************************
		//*****************************************************************
		public string SystemName
		{
			get { return (this.Text); }
			set { this.Text = value; }
		}

		//*****************************************************************
		//*****************************************************************
		public void TGEnabled()
		{
			SystemLoad.Enabled = true;
			SystemSave.Enabled = true;
		}

		//*****************************************************************
		//*****************************************************************
		private void WriteSoftwareVersion(BinaryWriter w)
		{
			// BinaryWriter writes a length-prefixed string, the same form that ReadSoftwareVersion
			// reads back with ReadString.
			w.Write(Globals.strVersion);
		}

		//*****************************************************************
		//*****************************************************************
		private void ReadSoftwareVersion(BinaryReader r)
		{
			this.strVersion = r.ReadString();
		}

		//*****************************************************************
		//*****************************************************************
		private void ReadSysCardConfig(BinaryReader r)
		{
			this.intTGCnt = r.ReadInt32();
		}

		//*****************************************************************
		//*****************************************************************
		private void WriteSysCardConfig(BinaryWriter w)
		{
			w.Write(Globals.intTGCount);
		}

		//*****************************************************************
		//*****************************************************************
		public void ReadSystemPresets(SystemSettings Preset, BinaryReader r)
		{
			// Reads the layout written by WriteSystemPresets; if the version or the TG count does
			// not match, it shows an error and reads nothing further.
			int i;

			ReadSoftwareVersion(r);
			if (this.strVersion == Globals.strVersion)
			{
				ReadSysCardConfig(r);
				if (this.intTGCnt == Globals.intTGCount)
				{
					for(i=0;i<this.intTGCnt;i++)
					{
						if (Globals.TG[i] != null)
						{
							ReadTGPresets(Globals.TG[i], r);
						}
					}
				}
				else
				{
					MessageBox.Show("The System Preset trying to be loaded does not match the current systems card configuration", "System Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				MessageBox.Show("The System Preset trying to be loaded was saved under a verion (" + this.strVersion + ") that is no longer supported", "System Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		//*****************************************************************
		//*****************************************************************
		private void WriteSystemPresets(SystemSettings Preset, BinaryWriter w)
		{
			int i;

			// SaveAll runs on the settings object before any TG setting is taken from it for
			// writing.
			Preset.SaveAll();
			WriteSoftwareVersion(w);
			WriteSysCardConfig(w);

			// Writes one block per TG, in index order, which is the order ReadSystemPresets reads
			// them back.
			for(i=0;i<Globals.intTGCount;i++)
			{
				WriteTGPresets(Preset.GetTGSetting(i), w);
			}
		}

		//*****************************************************************
		//*****************************************************************
		private void ReadTGPresets(TestGen TG, BinaryReader r)
		{
			// Each TG block begins with its own version string. The reader then expects a double
			// followed by seven Int32 values, so WriteTGPresets must write fields of those types
			// in the same order.
			ReadSoftwareVersion(r);
			if (this.strVersion == Globals.strVersion)
			{
				TG.numUpDnRF_Value = r.ReadDouble();
				TG.cboMod_SelectedIndex = r.ReadInt32();
                TG.cboModDataSource_SelectedIndex = r.ReadInt32();
				TG.cboBitRate_SelectedIndex = r.ReadInt32();
				TG.cboOutput_SelectedIndex = r.ReadInt32();
				TG.cboReference_SelectedIndex = r.ReadInt32();
				TG.sldrOutputGain_Value = r.ReadInt32();
				TG.sldrAttenTrim_Value = r.ReadInt32();
			}
			else
			{
				MessageBox.Show("The Test Generator Preset trying to be loaded was saved under a verion (" + this.strVersion + ") that is no longer supported", "Test Generator Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		//*****************************************************************
		//*****************************************************************
		private void WriteTGPresets(TestGenSettings Preset, BinaryWriter w)
		{
			WriteSoftwareVersion(w);
			w.Write(Preset.InputFreq);
			w.Write(Preset.Modulation);
            w.Write(Preset.ModDataSource);
			w.Write(Preset.BitRate);
			w.Write(Preset.Output);
			w.Write(Preset.Reference);
			w.Write(Preset.OutputGain);
			w.Write(Preset.AttenTrim);
		}

		//*****************************************************************
		//*****************************************************************
		private void SystemLoad_Click(object sender, System.EventArgs e)
		{
			
			if (openFileDialogSystem.ShowDialog() == DialogResult.OK )
			{
				// OpenFile returns a Stream cast to FileStream; the using blocks close the reader
				// and file even if reading throws.
				using(FileStream fs = (FileStream)openFileDialogSystem.OpenFile())
				{
					using (BinaryReader r = new BinaryReader(fs))
					{
						ReadSystemPresets(Globals.SystemSetting, r);
						r.Close();
					}
					fs.Close();
				}
			}
		}

		//*****************************************************************
		//*****************************************************************
		private void SystemSave_Click(object sender, System.EventArgs e)
		{
			
			if (saveFileDialogSystem.ShowDialog() == DialogResult.OK )
			{
				// SaveFileDialog.OpenFile creates the file or truncates an existing one before the
				// preset is written.
				using(FileStream fs = (FileStream)saveFileDialogSystem.OpenFile())
				{
					using (BinaryWriter w = new BinaryWriter(fs))
					{
						WriteSystemPresets(Globals.SystemSetting, w);
						w.Close();
					}
					fs.Close();
				}
			}
		}

		//*****************************************************************
		//*****************************************************************
		private void Calibration_Click(object sender, System.EventArgs e)
		{
			// Shows the Warning window; the Calibration window is not opened from this handler.
			Globals.WarningWindow.Show();
		}

		//*****************************************************************
		//*****************************************************************
		private void FullSystemPresetConfig_Click(object sender, System.EventArgs e)
		{
			// Each of these windows is created once in the constructor and shown again on every
			// click.
			Globals.PresetConfigWindow.Show();
		}

		//*****************************************************************
		//*****************************************************************
		private void PresetBar_Click(object sender, System.EventArgs e)
		{
			Globals.PresetsWindow.Show();
		}

		//*****************************************************************
		//*****************************************************************
		private void NamingOptions_Click(object sender, System.EventArgs e)
		{
			Globals.NamingWindow.Show();
		}

		private void tmrCloseDelay_Tick(object sender, System.EventArgs e)
		{
			// Disabling the timer ends the wait loop in OnClosing, so the close then goes ahead.
			tmrCloseDelay.Enabled=false;
		}
	}
}
