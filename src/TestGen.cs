/*
 * Shows and sets the controls of one test generator card at address 0170 over the shared link
 * Globals.Comm1. The constructor subscribes to that link's Command event and sends read requests.
 * Each reply comes back through Comm1_Command, which ignores other addresses and writes the value
 * into the matching control. A control's change handler copies the new value into Presets and,
 * while Globals.bSystemUpdated is set, sends the matching set command, so a reply that changes a
 * control can also send a set command back. The two sliders send only on mouse or key release or
 * through their public properties, and UpdateCmds asks for the lock flags.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace PCSS600
{
	/// <summary>
	/// Borderless form with no control box. Its public properties let other code read and set the
	/// control values, and setting the combo indexes runs the same change handlers as user input.
	/// </summary>
	public class TestGen : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Label lblInputFreq;
        private System.Windows.Forms.ComboBox cboDemod;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblSynth;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lblSynthStatus;
        private System.Windows.Forms.NumericUpDown numUpDnRF;
        private System.Windows.Forms.GroupBox boxFreqBands;
        private System.Windows.Forms.Label lblS;
        private System.Windows.Forms.Label lblL2;
        private System.Windows.Forms.Label lblL1;
        /// <summary>
        /// Sends every request and set command of this form, bound in the constructor to card
        /// address 0170.
        /// </summary>
        private Commands CmdsOut;
        /// <summary>
        /// Fallback frequency for numUpDnRF. It is taken when the box gets focus and after each
        /// accepted value, and restored when an entry falls outside all enabled bands.
        /// </summary>
        private decimal decCurrentRFVal;
        /// <summary>
        /// Holds one address; Comm1_Command drops any reply whose Addr differs from its first
        /// entry.
        /// </summary>
        private string[] CardAddress;
        /// <summary>
        /// Receives every control change, including changes made by replies and by property
        /// setters, not only user input.
        /// </summary>
        public TestGenSettings Presets;
        private System.Windows.Forms.ComboBox cboModDataSource;
        private System.Windows.Forms.Label lblModDataSource;
        private System.Windows.Forms.Label lblBitRate;
        private System.Windows.Forms.ComboBox cboBitRate;
        private System.Windows.Forms.Label lbl320;
        private System.Windows.Forms.ComboBox cboMod;
        private System.Windows.Forms.Label lblMod;
        private System.Windows.Forms.Label lbl320Status;
        private System.Windows.Forms.Label lbl70Status;
        private System.Windows.Forms.Label lbl70;
        private System.Windows.Forms.Label lblOutputLevel;
        private System.Windows.Forms.Label lblOutput;
        private System.Windows.Forms.ComboBox cboOutput;
        private System.Windows.Forms.Label lblReference;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cboReference;
        private System.Windows.Forms.TrackBar sldrOutputGain;
        private System.Windows.Forms.Label lblOutputGainValue;
        private System.Windows.Forms.TrackBar sldrAttenTrim;
        private System.Windows.Forms.Label lblAttenTrimValue;
        private System.Windows.Forms.Label lblAttenTrim;
        private System.Windows.Forms.Label lblTestGenName;
		/// <summary>
		/// Static, so all TestGen instances share one pair of saved sizes, written by the latest
		/// constructor.
		/// </summary>
		public static int TGHeight;
		public static int TGWidth;
        private System.ComponentModel.IContainer components = null;

        private int filt_70_lock = 0;

        public TestGen(int instance)
		{
			InitializeComponent();
			// Dispose removes this handler with a new delegate of the same method; delegate
			// equality on target and method makes that removal match this subscription.
			Globals.Comm1.Command += new CommandEventHandler(Comm1_Command);
			
			// This is the instance ID, remember it for the update fucntions
			Tag = instance;
			
			// Instance 0 binds both the command sender and the reply filter to card address 0170.
			if (instance == 0)
			{
                CmdsOut = new Commands("0170", Constants.TG);
                CardAddress = new string[] { "0170" };
			}

			// Save off sizes so we may restore from maximized window
			TGHeight = this.Height;
			TGWidth = this.Width;

            // Created before the requests below, because their replies change controls whose
            // handlers write to Presets. Replies come back through Comm1_Command under the same
            // command names and fill in the controls.
            Presets = new TestGenSettings(instance);
            // initial update commands
            CmdsOut.RFDC();
            CmdsOut.RREF();
            CmdsOut.RMOD();
            CmdsOut.RSRC();
            CmdsOut.ROUT();
            CmdsOut.RBRT();
            CmdsOut.RLVL();
            CmdsOut.RTRM();
		}

		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The link outlives this window: its replies must no longer reach these controls.
				Globals.Comm1.Command -= new CommandEventHandler(Comm1_Command);
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.cboModDataSource = new System.Windows.Forms.ComboBox();
            this.numUpDnRF = new System.Windows.Forms.NumericUpDown();
            this.lblInputFreq = new System.Windows.Forms.Label();
            this.lblModDataSource = new System.Windows.Forms.Label();
            this.lblBitRate = new System.Windows.Forms.Label();
            this.cboBitRate = new System.Windows.Forms.ComboBox();
            this.cboDemod = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblSynth = new System.Windows.Forms.Label();
            this.lbl320 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cboMod = new System.Windows.Forms.ComboBox();
            this.lblMod = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblSynthStatus = new System.Windows.Forms.Label();
            this.lbl320Status = new System.Windows.Forms.Label();
            this.lblTestGenName = new System.Windows.Forms.Label();
            this.boxFreqBands = new System.Windows.Forms.GroupBox();
            this.lblS = new System.Windows.Forms.Label();
            this.lblL2 = new System.Windows.Forms.Label();
            this.lblL1 = new System.Windows.Forms.Label();
            this.lbl70Status = new System.Windows.Forms.Label();
            this.lbl70 = new System.Windows.Forms.Label();
            this.sldrOutputGain = new System.Windows.Forms.TrackBar();
            this.lblOutputGainValue = new System.Windows.Forms.Label();
            this.lblOutputLevel = new System.Windows.Forms.Label();
            this.lblOutput = new System.Windows.Forms.Label();
            this.cboOutput = new System.Windows.Forms.ComboBox();
            this.lblReference = new System.Windows.Forms.Label();
            this.sldrAttenTrim = new System.Windows.Forms.TrackBar();
            this.lblAttenTrimValue = new System.Windows.Forms.Label();
            this.lblAttenTrim = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboReference = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnRF)).BeginInit();
            this.boxFreqBands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrOutputGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sldrAttenTrim)).BeginInit();
            this.SuspendLayout();
            // 
            // cboModDataSource
            // 
            this.cboModDataSource.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboModDataSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModDataSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModDataSource.ForeColor = System.Drawing.Color.Blue;
            this.cboModDataSource.Items.AddRange(new object[] {
            "BERT    (IN1)",
            "EXT      (IN2)",
            "SPARE (IN3)",
            "CW      (IN4)"});
            this.cboModDataSource.Location = new System.Drawing.Point(8, 260);
            this.cboModDataSource.Name = "cboModDataSource";
            this.cboModDataSource.Size = new System.Drawing.Size(104, 21);
            this.cboModDataSource.TabIndex = 0;
            this.cboModDataSource.SelectedIndexChanged += new System.EventHandler(this.cboModDataSource_SelectedIndexChanged);
            // 
            // numUpDnRF
            // 
            this.numUpDnRF.BackColor = System.Drawing.SystemColors.ControlDark;
            this.numUpDnRF.DecimalPlaces = 1;
            this.numUpDnRF.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDnRF.ForeColor = System.Drawing.Color.Blue;
            this.numUpDnRF.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDnRF.Location = new System.Drawing.Point(8, 40);
            this.numUpDnRF.Maximum = new decimal(new int[] {
            24852,
            0,
            0,
            65536});
            this.numUpDnRF.Minimum = new decimal(new int[] {
            1998,
            0,
            0,
            65536});
            this.numUpDnRF.Name = "numUpDnRF";
            this.numUpDnRF.Size = new System.Drawing.Size(96, 31);
            this.numUpDnRF.TabIndex = 3;
            this.numUpDnRF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDnRF.Value = new decimal(new int[] {
            2000,
            0,
            0,
            65536});
            this.numUpDnRF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numUpDnRF_KeyPress);
            this.numUpDnRF.GotFocus += new System.EventHandler(this.numUpDnRF_GotFocus);
            this.numUpDnRF.ValueChanged += new System.EventHandler(this.numUpDnRF_ValueChanged);
            // 
            // lblInputFreq
            // 
            this.lblInputFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInputFreq.Location = new System.Drawing.Point(8, 24);
            this.lblInputFreq.Name = "lblInputFreq";
            this.lblInputFreq.Size = new System.Drawing.Size(104, 16);
            this.lblInputFreq.TabIndex = 4;
            this.lblInputFreq.Text = "Output Freq (MHz)";
            // 
            // lblModDataSource
            // 
            this.lblModDataSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModDataSource.Location = new System.Drawing.Point(20, 232);
            this.lblModDataSource.Name = "lblModDataSource";
            this.lblModDataSource.Size = new System.Drawing.Size(72, 28);
            this.lblModDataSource.TabIndex = 5;
            this.lblModDataSource.Text = "Modulation Data Source";
            this.lblModDataSource.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBitRate
            // 
            this.lblBitRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBitRate.Location = new System.Drawing.Point(128, 216);
            this.lblBitRate.Name = "lblBitRate";
            this.lblBitRate.Size = new System.Drawing.Size(50, 16);
            this.lblBitRate.TabIndex = 7;
            this.lblBitRate.Text = "Bit Rate";
            // 
            // cboBitRate
            // 
            this.cboBitRate.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboBitRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBitRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBitRate.ForeColor = System.Drawing.Color.Blue;
            this.cboBitRate.Items.AddRange(new object[] {
            " 10 MB",
            "2.5 MB"});
            this.cboBitRate.Location = new System.Drawing.Point(120, 232);
            this.cboBitRate.Name = "cboBitRate";
            this.cboBitRate.Size = new System.Drawing.Size(68, 21);
            this.cboBitRate.TabIndex = 6;
            this.cboBitRate.SelectedIndexChanged += new System.EventHandler(this.cboBitRate_SelectedIndexChanged);
            // 
            // cboDemod
            // 
            this.cboDemod.Items.AddRange(new object[] {
            "FM",
            "PM",
            "BPSK",
            "QPSK",
            "UQPSK",
            "AQPSK",
            "AUQPSK"});
            this.cboDemod.Location = new System.Drawing.Point(8, 320);
            this.cboDemod.Name = "cboDemod";
            this.cboDemod.Size = new System.Drawing.Size(0, 21);
            this.cboDemod.TabIndex = 53;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlText;
            this.panel3.Location = new System.Drawing.Point(4, 180);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(372, 4);
            this.panel3.TabIndex = 67;
            // 
            // lblSynth
            // 
            this.lblSynth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSynth.Location = new System.Drawing.Point(268, 24);
            this.lblSynth.Name = "lblSynth";
            this.lblSynth.Size = new System.Drawing.Size(40, 16);
            this.lblSynth.TabIndex = 101;
            this.lblSynth.Text = "Synth:";
            // 
            // lbl320
            // 
            this.lbl320.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl320.Location = new System.Drawing.Point(252, 44);
            this.lbl320.Name = "lbl320";
            this.lbl320.Size = new System.Drawing.Size(60, 16);
            this.lbl320.TabIndex = 103;
            this.lbl320.Text = "320 MHz:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(248, 84);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(128, 4);
            this.panel2.TabIndex = 106;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Black;
            this.panel5.Location = new System.Drawing.Point(248, 24);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(4, 60);
            this.panel5.TabIndex = 107;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Black;
            this.panel7.Location = new System.Drawing.Point(276, 184);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(4, 100);
            this.panel7.TabIndex = 121;
            // 
            // cboMod
            // 
            this.cboMod.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboMod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMod.ForeColor = System.Drawing.Color.Blue;
            this.cboMod.Items.AddRange(new object[] {
            "Internal (FM)",
            "External"});
            this.cboMod.Location = new System.Drawing.Point(8, 204);
            this.cboMod.Name = "cboMod";
            this.cboMod.Size = new System.Drawing.Size(104, 21);
            this.cboMod.TabIndex = 124;
            this.cboMod.SelectedIndexChanged += new System.EventHandler(this.cboMod_SelectedIndexChanged);
            // 
            // lblMod
            // 
            this.lblMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMod.Location = new System.Drawing.Point(16, 188);
            this.lblMod.Name = "lblMod";
            this.lblMod.Size = new System.Drawing.Size(84, 16);
            this.lblMod.TabIndex = 137;
            this.lblMod.Text = "Modulation";
            this.lblMod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel6.Location = new System.Drawing.Point(376, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(4, 264);
            this.panel6.TabIndex = 158;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(4, 260);
            this.panel8.TabIndex = 159;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel9.Location = new System.Drawing.Point(0, 284);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(376, 4);
            this.panel9.TabIndex = 160;
            // 
            // lblSynthStatus
            // 
            this.lblSynthStatus.BackColor = System.Drawing.Color.Red;
            this.lblSynthStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSynthStatus.Location = new System.Drawing.Point(312, 24);
            this.lblSynthStatus.Name = "lblSynthStatus";
            this.lblSynthStatus.Size = new System.Drawing.Size(56, 16);
            this.lblSynthStatus.TabIndex = 162;
            this.lblSynthStatus.Text = "UNLOCK";
            this.lblSynthStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl320Status
            // 
            this.lbl320Status.BackColor = System.Drawing.Color.Red;
            this.lbl320Status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl320Status.Location = new System.Drawing.Point(312, 44);
            this.lbl320Status.Name = "lbl320Status";
            this.lbl320Status.Size = new System.Drawing.Size(56, 16);
            this.lbl320Status.TabIndex = 163;
            this.lbl320Status.Text = "UNLOCK";
            this.lbl320Status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTestGenName
            // 
            this.lblTestGenName.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblTestGenName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestGenName.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblTestGenName.Location = new System.Drawing.Point(0, 0);
            this.lblTestGenName.Name = "lblTestGenName";
            this.lblTestGenName.Size = new System.Drawing.Size(384, 24);
            this.lblTestGenName.TabIndex = 157;
            this.lblTestGenName.Text = "Test Generator Controls";
            this.lblTestGenName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // boxFreqBands
            // 
            this.boxFreqBands.Controls.Add(this.lblS);
            this.boxFreqBands.Controls.Add(this.lblL2);
            this.boxFreqBands.Controls.Add(this.lblL1);
            this.boxFreqBands.Location = new System.Drawing.Point(8, 68);
            this.boxFreqBands.Name = "boxFreqBands";
            this.boxFreqBands.Size = new System.Drawing.Size(96, 28);
            this.boxFreqBands.TabIndex = 177;
            this.boxFreqBands.TabStop = false;
            // 
            // lblS
            // 
            this.lblS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblS.Location = new System.Drawing.Point(4, 8);
            this.lblS.Name = "lblS";
            this.lblS.Size = new System.Drawing.Size(12, 16);
            this.lblS.TabIndex = 119;
            this.lblS.Text = "S";
            // 
            // lblL2
            // 
            this.lblL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblL2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblL2.Location = new System.Drawing.Point(32, 8);
            this.lblL2.Name = "lblL2";
            this.lblL2.Size = new System.Drawing.Size(20, 16);
            this.lblL2.TabIndex = 118;
            this.lblL2.Text = "L2";
            // 
            // lblL1
            // 
            this.lblL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblL1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblL1.Location = new System.Drawing.Point(68, 8);
            this.lblL1.Name = "lblL1";
            this.lblL1.Size = new System.Drawing.Size(20, 16);
            this.lblL1.TabIndex = 117;
            this.lblL1.Text = "L1";
            // 
            // lbl70Status
            // 
            this.lbl70Status.BackColor = System.Drawing.Color.Red;
            this.lbl70Status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl70Status.Location = new System.Drawing.Point(312, 64);
            this.lbl70Status.Name = "lbl70Status";
            this.lbl70Status.Size = new System.Drawing.Size(56, 16);
            this.lbl70Status.TabIndex = 191;
            this.lbl70Status.Text = "UNLOCK";
            this.lbl70Status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl70
            // 
            this.lbl70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl70.Location = new System.Drawing.Point(256, 64);
            this.lbl70.Name = "lbl70";
            this.lbl70.Size = new System.Drawing.Size(48, 16);
            this.lbl70.TabIndex = 190;
            this.lbl70.Text = "70 MHz:";
            // 
            // sldrOutputGain
            // 
            this.sldrOutputGain.AutoSize = false;
            this.sldrOutputGain.BackColor = System.Drawing.SystemColors.ControlDark;
            this.sldrOutputGain.Location = new System.Drawing.Point(8, 124);
            this.sldrOutputGain.Maximum = 190;
            this.sldrOutputGain.Minimum = 100;
            this.sldrOutputGain.Name = "sldrOutputGain";
            this.sldrOutputGain.Size = new System.Drawing.Size(364, 32);
            this.sldrOutputGain.TabIndex = 194;
            this.sldrOutputGain.TickFrequency = 5;
            this.sldrOutputGain.Value = 100;
            this.sldrOutputGain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrOutputGain_KeyUp);
            this.sldrOutputGain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrOutputGain_MouseUp);
            this.sldrOutputGain.ValueChanged += new System.EventHandler(this.sldrOutputGain_ValueChanged);
            // 
            // lblOutputGainValue
            // 
            this.lblOutputGainValue.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblOutputGainValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOutputGainValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputGainValue.ForeColor = System.Drawing.Color.Blue;
            this.lblOutputGainValue.Location = new System.Drawing.Point(152, 160);
            this.lblOutputGainValue.Name = "lblOutputGainValue";
            this.lblOutputGainValue.Size = new System.Drawing.Size(52, 16);
            this.lblOutputGainValue.TabIndex = 193;
            this.lblOutputGainValue.Text = "-100";
            this.lblOutputGainValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOutputLevel
            // 
            this.lblOutputLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputLevel.Location = new System.Drawing.Point(128, 108);
            this.lblOutputLevel.Name = "lblOutputLevel";
            this.lblOutputLevel.Size = new System.Drawing.Size(112, 16);
            this.lblOutputLevel.TabIndex = 192;
            this.lblOutputLevel.Text = "Output Level (dBm)";
            // 
            // lblOutput
            // 
            this.lblOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutput.Location = new System.Drawing.Point(208, 216);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(48, 16);
            this.lblOutput.TabIndex = 196;
            this.lblOutput.Text = "Outputs";
            // 
            // cboOutput
            // 
            this.cboOutput.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOutput.ForeColor = System.Drawing.Color.Blue;
            this.cboOutput.Items.AddRange(new object[] {
            "OFF",
            "CH1",
            "CH2",
            "COMB"});
            this.cboOutput.Location = new System.Drawing.Point(196, 232);
            this.cboOutput.Name = "cboOutput";
            this.cboOutput.Size = new System.Drawing.Size(76, 21);
            this.cboOutput.TabIndex = 195;
            this.cboOutput.SelectedIndexChanged += new System.EventHandler(this.cboOutput_SelectedIndexChanged);
            // 
            // lblReference
            // 
            this.lblReference.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReference.Location = new System.Drawing.Point(292, 196);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(72, 16);
            this.lblReference.TabIndex = 197;
            this.lblReference.Text = "10 MHz Ref.";
            this.lblReference.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // sldrAttenTrim
            // 
            this.sldrAttenTrim.AutoSize = false;
            this.sldrAttenTrim.BackColor = System.Drawing.SystemColors.ControlDark;
            this.sldrAttenTrim.LargeChange = 2;
            this.sldrAttenTrim.Location = new System.Drawing.Point(108, 44);
            this.sldrAttenTrim.Maximum = 23;
            this.sldrAttenTrim.Name = "sldrAttenTrim";
            this.sldrAttenTrim.Size = new System.Drawing.Size(136, 28);
            this.sldrAttenTrim.TabIndex = 201;
            this.sldrAttenTrim.TickFrequency = 2;
            this.sldrAttenTrim.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAttenTrim_KeyUp);
            this.sldrAttenTrim.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAttenTrim_MouseUp);
            this.sldrAttenTrim.ValueChanged += new System.EventHandler(this.sldrAttenTrim_ValueChanged);
            // 
            // lblAttenTrimValue
            // 
            this.lblAttenTrimValue.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblAttenTrimValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAttenTrimValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttenTrimValue.ForeColor = System.Drawing.Color.Blue;
            this.lblAttenTrimValue.Location = new System.Drawing.Point(152, 76);
            this.lblAttenTrimValue.Name = "lblAttenTrimValue";
            this.lblAttenTrimValue.Size = new System.Drawing.Size(52, 16);
            this.lblAttenTrimValue.TabIndex = 200;
            this.lblAttenTrimValue.Text = "0";
            this.lblAttenTrimValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttenTrim
            // 
            this.lblAttenTrim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttenTrim.Location = new System.Drawing.Point(132, 28);
            this.lblAttenTrim.Name = "lblAttenTrim";
            this.lblAttenTrim.Size = new System.Drawing.Size(98, 16);
            this.lblAttenTrim.TabIndex = 199;
            this.lblAttenTrim.Text = "Output Trim (dB)";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(276, 236);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 4);
            this.panel1.TabIndex = 202;
            // 
            // cboReference
            // 
            this.cboReference.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboReference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReference.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReference.ForeColor = System.Drawing.Color.Blue;
            this.cboReference.Items.AddRange(new object[] {
            "External",
            "Internal"});
            this.cboReference.Location = new System.Drawing.Point(284, 212);
            this.cboReference.Name = "cboReference";
            this.cboReference.Size = new System.Drawing.Size(88, 21);
            this.cboReference.TabIndex = 203;
            this.cboReference.SelectedIndexChanged += new System.EventHandler(this.cboReference_SelectedIndexChanged);
            // 
            // TestGen
            // 
            this.AutoScale = false;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(379, 287);
            this.ControlBox = false;
            this.Controls.Add(this.cboReference);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.sldrAttenTrim);
            this.Controls.Add(this.sldrOutputGain);
            this.Controls.Add(this.lblAttenTrimValue);
            this.Controls.Add(this.lblAttenTrim);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.lblOutput);
            this.Controls.Add(this.cboOutput);
            this.Controls.Add(this.lblOutputGainValue);
            this.Controls.Add(this.lblOutputLevel);
            this.Controls.Add(this.lbl70Status);
            this.Controls.Add(this.lbl70);
            this.Controls.Add(this.boxFreqBands);
            this.Controls.Add(this.lbl320Status);
            this.Controls.Add(this.lblSynthStatus);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.lblTestGenName);
            this.Controls.Add(this.lblMod);
            this.Controls.Add(this.cboMod);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lbl320);
            this.Controls.Add(this.lblSynth);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.cboDemod);
            this.Controls.Add(this.lblBitRate);
            this.Controls.Add(this.cboBitRate);
            this.Controls.Add(this.lblModDataSource);
            this.Controls.Add(this.lblInputFreq);
            this.Controls.Add(this.numUpDnRF);
            this.Controls.Add(this.cboModDataSource);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "TestGen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "";
            this.Text = "Receiver";
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnRF)).EndInit();
            this.boxFreqBands.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sldrOutputGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sldrAttenTrim)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Asks the card for its lock flags; the RLCK branch of Comm1_Command shows the
        /// three-character reply.
        /// </summary>
        public void UpdateCmds()
        {
            CmdsOut.RLCK();
        }

        private void Comm1_Command(object sender, CommandEventArgs e)
        {
            if (CardAddress[0] != e.Addr)
                return;

            // Commands not listed below are ignored.
            switch (e.Cmd)
            {
                case "RFDC":
                    {
                        double Hz = 0;

                        // Setting the box raises numUpDnRF_ValueChanged, which stores the preset
                        // and, while Globals.bSystemUpdated is set, sends CFDC and RTRM for an
                        // in-band value.
                        numUpDnRF.Value = Convert.ToDecimal(e.CmdData);
                        Hz = (double)numUpDnRF.Value;
                        // Same bands in MHz as the change handler: S 2185 to 2485, L2 1650 to
                        // 1850, L1 1415 to 1585, each only if enabled. Example: 2250 with S
                        // enabled raises the S label. A value in no enabled band returns without
                        // touching the labels.
                        if ((Hz <= 2485) & (Hz >= 2185) & (Globals.bSBand))
                        {
                            lblS.BorderStyle = BorderStyle.Fixed3D;
                            lblL2.BorderStyle = BorderStyle.None;
                            lblL1.BorderStyle = BorderStyle.None;
                        }
                        else if ((Hz <= 1850) & (Hz >= 1650) & (Globals.bL2Band))
                        {
                            lblS.BorderStyle = BorderStyle.None;
                            lblL2.BorderStyle = BorderStyle.Fixed3D;
                            lblL1.BorderStyle = BorderStyle.None;
                        }
                        else if ((Hz <= 1585) & (Hz >= 1415) & (Globals.bL1Band))
                        {
                            lblS.BorderStyle = BorderStyle.None;
                            lblL2.BorderStyle = BorderStyle.None;
                            lblL1.BorderStyle = BorderStyle.Fixed3D;
                        }
                        else { return; }
                        break;
                    }
                case "RLCK":
                    {
                        // Only index 3, the fourth source entry, shows the 70 MHz flag from the
                        // reply's first character; other sources show Mod On in yellow instead. A
                        // character other than 0 or 1 leaves the label as it was.
                        if (cboModDataSource.SelectedIndex > 2)
                        {
                            if (e.CmdData.Substring(0, 1) == "0")
                            {
                                lbl70Status.BackColor = Color.Red;
                                lbl70Status.Text = "UNLOCK";
                            }
                            else if (e.CmdData.Substring(0, 1) == "1")
                            {
                                lbl70Status.BackColor = Color.LawnGreen;
                                lbl70Status.Text = "LOCK";
                            }
                        }
                        else
                        {
                            lbl70Status.BackColor = Color.Yellow;
                            lbl70Status.Text = "Mod On";
                        }
                        // The second character is the 320 MHz flag and the third the synthesizer
                        // flag, so the reply needs at least three characters for these Substring
                        // calls.
                        if (e.CmdData.Substring(1, 1) == "0")
                        {
                            lbl320Status.BackColor = Color.Red;
                            lbl320Status.Text = "UNLOCK";
                        }
                        else if (e.CmdData.Substring(1, 1) == "1")
                        {
                            lbl320Status.BackColor = Color.LawnGreen;
                            lbl320Status.Text = "LOCK";
                        }
                        if (e.CmdData.Substring(2, 1) == "0")
                        {
                            lblSynthStatus.BackColor = Color.Red;
                            lblSynthStatus.Text = "UNLOCK";
                        }
                        else if (e.CmdData.Substring(2, 1) == "1")
                        {
                            lblSynthStatus.BackColor = Color.LawnGreen;
                            lblSynthStatus.Text = "LOCK";
                        }
                        break;
                    }
                case "RREF":
                    // The reply is the index as a decimal number, the same form
                    // cboReference_SelectedIndexChanged sends.
                    cboReference.SelectedIndex = Convert.ToInt16(e.CmdData);
                    break;
                case "ROUT":
                    cboOutput.SelectedIndex = Convert.ToInt16(e.CmdData);
                    break;
                case "RMOD":
                    cboMod.SelectedIndex = Convert.ToInt16(e.CmdData);
                    break;
                case "RSRC":
                    cboModDataSource.SelectedIndex = Convert.ToInt16(e.CmdData);
                    break;
                case "RBRT":
                    // Codes 0 and 7 map to indexes 0 and 1, matching what
                    // cboBitRate_SelectedIndexChanged sends. Any other code leaves the selection
                    // unchanged.
                    if (Convert.ToInt16(e.CmdData) == 0)
                        cboBitRate.SelectedIndex = 0;
                    if (Convert.ToInt16(e.CmdData) == 7)
                        cboBitRate.SelectedIndex = 1;
                    break;
                case "RLVL":
                    {
                        // UTF-16 puts the low byte of the first character's code first, so the
                        // slider takes that character's code as the level. A first character with
                        // code 150 gives 150, shown as - 50 dBm. The TrackBar accepts only 100 to
                        // 190 and throws ArgumentOutOfRangeException otherwise.
                        byte[] bytes = System.Text.Encoding.Unicode.GetBytes(e.CmdData);
                        sldrOutputGain.Value = bytes[0];
                    }
                    break;
                case "RTRM":
                    {
                        // The reply holds three two-digit hex trims, chosen by the current
                        // frequency: 2230.1 to 2270 uses characters 0 to 1, 2270.1 to 2300 uses 2
                        // to 3, and 2200 to 2230 uses 4 to 5. Example: reply 0A0C04 at 2250 sets
                        // 10, shown as - 5 dB. Other frequencies leave the slider unchanged.
                        if (numUpDnRF.Value <= 2270m && numUpDnRF.Value >= 2230.1m)
                            sldrAttenTrim.Value = Convert.ToInt16(e.CmdData.Substring(0, 2), 16);
                        else if (numUpDnRF.Value <= 2300m && numUpDnRF.Value >= 2270.1m)
                            sldrAttenTrim.Value = Convert.ToInt16(e.CmdData.Substring(2, 2), 16);
                        else if (numUpDnRF.Value <= 2230m && numUpDnRF.Value >= 2200m)
                            sldrAttenTrim.Value = Convert.ToInt16(e.CmdData.Substring(4, 2), 16);
                        break;
                    }
            }
        }

        public string TestGenName	// Test Gen name
        {
            get
            {
                return lblTestGenName.Text;
            }
            set
            {
                lblTestGenName.Text = value;
            }
        }

        /// <summary>
        /// Setting goes through numUpDnRF_ValueChanged, so band checks and sending apply exactly as
        /// for typed input.
        /// </summary>
        public double numUpDnRF_Value	// Numeric Updown RF input
        {
            get
            {
                return (double)numUpDnRF.Value;
            }
            set
            {
                numUpDnRF.Value = (decimal)value;
            }
        }
        /// <summary>
        /// Derived from which band label is raised. It returns -1 when none is, as before any
        /// in-band frequency has been accepted or reported.
        /// </summary>
        public int Band
        {
            get
            {
                if (lblS.BorderStyle == BorderStyle.Fixed3D)
                    return Constants.S_BAND;
                else if (lblL2.BorderStyle == BorderStyle.Fixed3D)
                    return Constants.L2_BAND;
                else if (lblL1.BorderStyle == BorderStyle.Fixed3D)
                    return Constants.L1_BAND;
                else
                    return -1;
            }
        }



        /// <summary>
        /// Presets is updated for every value, but band checks and sending happen only while
        /// Globals.bSystemUpdated is set.
        /// </summary>
        private void numUpDnRF_ValueChanged(object sender, System.EventArgs e)
        {
            double Hz = (double)numUpDnRF.Value;
            Presets.InputFreq = Hz;
            if (Globals.bSystemUpdated)
            {
                numUpDnRF.BackColor = SystemColors.ControlDark;
                // A label takes no focus, so this leaves focus in the box; the fallback value is
                // refreshed below once a value is accepted.
                lblInputFreq.Focus();
                // An in-band value raises its band label, sends CFDC with the value in MHz and
                // re-reads the trim, since the RTRM reply is read by frequency range.
                if ((Hz <= 2485) & (Hz >= 2185) & (Globals.bSBand))
                {
                    lblS.BorderStyle = BorderStyle.Fixed3D;
                    lblL2.BorderStyle = BorderStyle.None;
                    lblL1.BorderStyle = BorderStyle.None;
                    CmdsOut.CFDC(Hz.ToString());
                    CmdsOut.RTRM();
                }
                else if ((Hz <= 1850) & (Hz >= 1650) & (Globals.bL2Band))
                {
                    lblS.BorderStyle = BorderStyle.None;
                    lblL2.BorderStyle = BorderStyle.Fixed3D;
                    lblL1.BorderStyle = BorderStyle.None;
                    CmdsOut.CFDC(Hz.ToString());
                    CmdsOut.RTRM();
                }
                else if ((Hz <= 1585) & (Hz >= 1415) & (Globals.bL1Band))
                {
                    lblS.BorderStyle = BorderStyle.None;
                    lblL2.BorderStyle = BorderStyle.None;
                    lblL1.BorderStyle = BorderStyle.Fixed3D;
                    CmdsOut.CFDC(Hz.ToString());
                    CmdsOut.RTRM();
                }
                else if (Hz == 2184.9d)
                {
                    if (Globals.bL2Band)
                        numUpDnRF.Value = 1850;
                    else if (Globals.bL1Band)
                        numUpDnRF.Value = 1585;
                    else if (Globals.bSBand)
                        numUpDnRF.Value = 2485;
                }
                else if (Hz == 1649.9d)
                {
                    if (Globals.bL1Band)
                        numUpDnRF.Value = 1585;
                    else if (Globals.bSBand)
                        numUpDnRF.Value = 2485;
                    else if (Globals.bL2Band)
                        numUpDnRF.Value = 1850;
                }
                else if (Hz == 1414.9d)
                {
                    if (Globals.bSBand)
                        numUpDnRF.Value = 2485;
                    else if (Globals.bL2Band)
                        numUpDnRF.Value = 1850;
                    else if (Globals.bL1Band)
                        numUpDnRF.Value = 1585;
                }
                else if (Hz == 2485.1d)
                {
                    // Stepping up past a top edge cycles L1, L2, S, L1 and lands on the lower edge
                    // of the next enabled band. Example: 2485.1 moves to 1415 when L1 is enabled.
                    if (Globals.bL1Band)
                        numUpDnRF.Value = 1415;
                    else if (Globals.bL2Band)
                        numUpDnRF.Value = 1650;
                    else if (Globals.bSBand)
                        numUpDnRF.Value = 2185;
                }
                else if (Hz == 1850.1d)
                {
                    if (Globals.bSBand)
                        numUpDnRF.Value = 2185;
                    else if (Globals.bL1Band)
                        numUpDnRF.Value = 1415;
                    else if (Globals.bL2Band)
                        numUpDnRF.Value = 1650;
                }
                else if (Hz == 1585.1d)
                {
                    if (Globals.bL2Band)
                        numUpDnRF.Value = 1650;
                    else if (Globals.bSBand)
                        numUpDnRF.Value = 2185;
                    else if (Globals.bL1Band)
                        numUpDnRF.Value = 1415;
                }
                else
                {
                    // Any other out-of-band entry reverts to the value captured when the box got
                    // focus or last accepted. That set re-enters this handler with an in-band value.
                    numUpDnRF.Value = decCurrentRFVal;
                    return;
                }
                // An accepted value is the one to go back to after the next out-of-band entry.
                decCurrentRFVal = numUpDnRF.Value;
            }
        }

        /// <summary>
        /// Turns the box white while editing and records the value to fall back to.
        /// </summary>
        private void numUpDnRF_GotFocus(object sender, System.EventArgs e)
        {
            numUpDnRF.BackColor = Color.White;
            decCurrentRFVal = numUpDnRF.Value;
        }

        private void numUpDnRF_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter only restores the idle colour; ValueChanged handles the value itself.
            if (e.KeyChar == 13)
                numUpDnRF.BackColor = SystemColors.ControlDark;
        }
        /// <summary>
        /// Setting the index raises cboReference_SelectedIndexChanged when it changes, which saves
        /// the preset and may send CREF. The other combo properties below work the same way with
        /// their own handlers.
        /// </summary>
        public int cboReference_SelectedIndex	// Reference Combo Control
        {
            get
            {
                return cboReference.SelectedIndex;
            }
            set
            {
                cboReference.SelectedIndex = value;
            }
        }

        /// <summary>
        /// The index goes out as a decimal string, the form the RREF reply is parsed from.
        /// </summary>
        private void cboReference_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Presets.Reference = cboReference.SelectedIndex;
            if (Globals.bSystemUpdated)
                CmdsOut.CREF(cboReference.SelectedIndex.ToString());
        }
        public int cboOutput_SelectedIndex	// Outputs Combo Control
        {
            get
            {
                return cboOutput.SelectedIndex;
            }
            set
            {
                cboOutput.SelectedIndex = value;
            }
        }

        private void cboOutput_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Presets.Output = cboOutput.SelectedIndex;
            if (Globals.bSystemUpdated)
                CmdsOut.COUT(cboOutput.SelectedIndex.ToString());
        }

        public int cboBitRate_SelectedIndex	// Bit Rate Combo Control
        {
            get
            {
                return cboBitRate.SelectedIndex;
            }
            set
            {
                cboBitRate.SelectedIndex = value;
            }
        }

        private void cboBitRate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Presets.BitRate = cboBitRate.SelectedIndex;
            // Index 0 sends code 0 and any other index sends code 7, the two codes the RBRT reply
            // maps back to indexes.
            if (Globals.bSystemUpdated)
                if (cboBitRate.SelectedIndex == 0)
                    CmdsOut.CBRT("0");
                else
                    CmdsOut.CBRT("7");

        }

        public int cboModDataSource_SelectedIndex	// Modulation Data Source Combo Control
        {
            get
            {
                return cboModDataSource.SelectedIndex;
            }
            set
            {
                cboModDataSource.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Choosing index 3 also switches the 70 MHz display from Mod On to the lock flag on the
        /// next RLCK reply.
        /// </summary>
        private void cboModDataSource_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Presets.ModDataSource = cboModDataSource.SelectedIndex;
            if (Globals.bSystemUpdated)
                CmdsOut.CSRC(cboModDataSource.SelectedIndex.ToString());
        }

        public int cboMod_SelectedIndex	// Modulation Set
        {
            get
            {
                return cboMod.SelectedIndex;
            }
            set
            {
                cboMod.SelectedIndex = value;
            }
        }

        private void cboMod_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Presets.Modulation = cboMod.SelectedIndex;
            if (Globals.bSystemUpdated)
                CmdsOut.CMOD(cboMod.SelectedIndex.ToString());
        }

        /// <summary>
        /// Unlike the combo properties, this setter sends CLVL itself, whether or not
        /// Globals.bSystemUpdated is set.
        /// </summary>
        public int sldrOutputGain_Value
        {
            get
            {
                return sldrOutputGain.Value;
            }
            set
            {
                sldrOutputGain.Value = value;
                CmdsOut.CLVL(sldrOutputGain.Value.ToString());
            }
        }

        /// <summary>
        /// The level is sent only on release, so dragging does not send a command for every step.
        /// </summary>
        private void sldrOutputGain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Presets.OutputGain = sldrOutputGain.Value;
            CmdsOut.CLVL(sldrOutputGain.Value.ToString());
        }

        private void sldrOutputGain_ValueChanged(object sender, System.EventArgs e)
        {
            int nAtten = 0;
            Presets.OutputGain = sldrOutputGain.Value;
            // The label shows 200 minus the slider value: 100 shows - 100 dBm and 190 shows - 10
            // dBm. This handler updates only the label and preset and sends nothing.
            nAtten = -sldrOutputGain.Value + 200;
            lblOutputGainValue.Text = "- " + nAtten.ToString() + " dBm";
        }

        /// <summary>
        /// Keyboard moves send on key release, in the same way as the mouse handler.
        /// </summary>
        private void sldrOutputGain_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Presets.OutputGain = sldrOutputGain.Value;
            CmdsOut.CLVL(sldrOutputGain.Value.ToString());
        }

        public int sldrAttenTrim_Value
        {
            get
            {
                return sldrAttenTrim.Value;
            }
            set
            {
                sldrAttenTrim.Value = value;
                // The trim goes out as uppercase hex without padding, so 10 is sent as A.
                CmdsOut.CTRM(sldrAttenTrim.Value.ToString("X"));
                // Read back after the trim, since a preset sets it right after the frequency,
                // whose trim re-read would otherwise show the card's old trim.
                CmdsOut.RTRM();
            }
        }

        private void sldrAttenTrim_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Sent only on release, as with the output level slider.
            Presets.AttenTrim = sldrAttenTrim.Value;
            CmdsOut.CTRM(sldrAttenTrim.Value.ToString("X"));
        }

        private void sldrAttenTrim_ValueChanged(object sender, System.EventArgs e)
        {
            double dAtten = 0;
            Presets.AttenTrim = sldrAttenTrim.Value;
            // Each slider step is 0.5 dB: 5 shows - 2.5 dB, the maximum 23 shows - 11.5 dB, and 0
            // shows 0 dB with no sign.
            dAtten = sldrAttenTrim.Value / 2.0;
            if (dAtten == 0)
                lblAttenTrimValue.Text = dAtten.ToString() + " dB";
            else
                lblAttenTrimValue.Text = "- " + dAtten.ToString() + " dB";
        }

        private void sldrAttenTrim_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Presets.AttenTrim = sldrAttenTrim.Value;
            CmdsOut.CTRM(sldrAttenTrim.Value.ToString("X"));
        }
    }
}
