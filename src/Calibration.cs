/*
 * Shows and edits twenty calibration values for the card at address "0170". Each value has a
 * trackbar with a range of 0 to 4095 and a read-only hex text box, one pair per output level from
 * -100 dBm to -10 dBm, with two pairs at -40 dBm. UpdateCalVals sends an MVAL request for each
 * slot code "0"–"9" and "A"–"J". The replies arrive through Globals.Comm1's Command event, and
 * Comm1_Command moves the matching slider and text box. When the user releases a slider by mouse
 * or key, a CVAL command writes that slot's value back in hex. Closing only hides the form, so one
 * instance keeps its values and its event subscription.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PCSS600
{
	public class Calibration : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabAGC_Comp;
		private System.Windows.Forms.Panel panelUpside;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox0;
		private System.Windows.Forms.Label lblAGC_Comp;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Built once in the constructor with the card address, and every MVAL request and CVAL
		/// write from this form goes through it.
		/// </summary>
		private Commands CmdsOut;
		/// <summary>
		/// Its only element is compared with each incoming event's address, so it must hold the
		/// same address given to CmdsOut, or every reply for this card is dropped.
		/// </summary>
		private string [] CardAddress;
		private GroupBox groupBox10;
		private GroupBox groupBox11;
		private GroupBox groupBox12;
		private GroupBox groupBox13;
		private GroupBox groupBox14;
		private GroupBox groupBox15;
		private GroupBox groupBox16;
		private GroupBox groupBox17;
		private GroupBox groupBox18;
		private GroupBox groupBox19;
		/// <summary>
		/// Every slider has Maximum 4095 and the default Minimum, and a LargeChange of 16, so Page
		/// Up and Page Down move it by 0x10.
		/// </summary>
		private TrackBar sldr50dBm;
		private TrackBar sldr45dBm;
		private TrackBar sldr40dBm_1;
		private TrackBar sldr40dBm_2;
		private TrackBar sldr35dBm;
		private TrackBar sldr30dBm;
		private TrackBar sldr25dBm;
		private TrackBar sldr20dBm;
		private TrackBar sldr15dBm;
		private TrackBar sldr10dBm;
		private TrackBar sldr55dBm;
		private TrackBar sldr60dBm;
		private TrackBar sldr65dBm;
		private TrackBar sldr70dBm;
		private TrackBar sldr75dBm;
		private TrackBar sldr80dBm;
		private TrackBar sldr90dBm;
		private TrackBar sldr85dBm;
		private TrackBar sldr95dBm;
		/// <summary>
		/// These boxes are read-only displays of the slider value in uppercase hex, and their Enter
		/// handlers pass focus on to the slider.
		/// </summary>
		private TextBox txt50dBm;
		private TextBox txt45dBm;
		private TextBox txt40dBm_1;
		private TextBox txt40dBm_2;
		private TextBox txt35dBm;
		private TextBox txt30dBm;
		private TextBox txt25dBm;
		private TextBox txt20dBm;
		private TextBox txt15dBm;
		private TextBox txt10dBm;
		private TextBox txt55dBm;
		private TextBox txt60dBm;
		private TextBox txt65dBm;
		private TextBox txt70dBm;
		private TextBox txt75dBm;
		private TextBox txt80dBm;
		private TextBox txt90dBm;
		private TextBox txt85dBm;
		private TextBox txt95dBm;
		private TextBox txt100dBm;
		private TrackBar sldr100dBm;

		/// <summary>
		/// Creates the controls, subscribes to Comm1's Command event and sets the card address used
		/// for sending and filtering.
		/// </summary>
		public Calibration()
		{
			// Runs before the subscription, so the controls already exist when Comm1_Command first
			// writes to them.
			InitializeComponent();

			// The handler is never removed. Because the form only hides, it stays subscribed for
			// the life of Globals.Comm1.
			Globals.Comm1.Command += new CommandEventHandler(Comm1_Command);
			// The address here and the one in CardAddress must be changed together.
			CmdsOut = new Commands("0170", Constants.TG);
			CardAddress = new string[] {"0170"};
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Hides the form rather then close it.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			// Cancelling the close keeps the form and its controls alive for the next Show, so
			// Dispose is not reached by the user closing the window.
			e.Cancel = true;
			this.Hide();
			base.OnClosing (e);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabAGC_Comp = new System.Windows.Forms.TabPage();
			this.lblAGC_Comp = new System.Windows.Forms.Label();
			this.panelUpside = new System.Windows.Forms.Panel();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.txt50dBm = new System.Windows.Forms.TextBox();
			this.sldr50dBm = new System.Windows.Forms.TrackBar();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.txt45dBm = new System.Windows.Forms.TextBox();
			this.sldr45dBm = new System.Windows.Forms.TrackBar();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.txt40dBm_1 = new System.Windows.Forms.TextBox();
			this.sldr40dBm_1 = new System.Windows.Forms.TrackBar();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.txt40dBm_2 = new System.Windows.Forms.TextBox();
			this.sldr40dBm_2 = new System.Windows.Forms.TrackBar();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.txt35dBm = new System.Windows.Forms.TextBox();
			this.sldr35dBm = new System.Windows.Forms.TrackBar();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.txt30dBm = new System.Windows.Forms.TextBox();
			this.sldr30dBm = new System.Windows.Forms.TrackBar();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.txt25dBm = new System.Windows.Forms.TextBox();
			this.sldr25dBm = new System.Windows.Forms.TrackBar();
			this.groupBox17 = new System.Windows.Forms.GroupBox();
			this.txt20dBm = new System.Windows.Forms.TextBox();
			this.sldr20dBm = new System.Windows.Forms.TrackBar();
			this.groupBox18 = new System.Windows.Forms.GroupBox();
			this.txt15dBm = new System.Windows.Forms.TextBox();
			this.sldr15dBm = new System.Windows.Forms.TrackBar();
			this.groupBox19 = new System.Windows.Forms.GroupBox();
			this.txt10dBm = new System.Windows.Forms.TextBox();
			this.sldr10dBm = new System.Windows.Forms.TrackBar();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.txt55dBm = new System.Windows.Forms.TextBox();
			this.sldr55dBm = new System.Windows.Forms.TrackBar();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.txt60dBm = new System.Windows.Forms.TextBox();
			this.sldr60dBm = new System.Windows.Forms.TrackBar();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.txt65dBm = new System.Windows.Forms.TextBox();
			this.sldr65dBm = new System.Windows.Forms.TrackBar();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.txt70dBm = new System.Windows.Forms.TextBox();
			this.sldr70dBm = new System.Windows.Forms.TrackBar();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.txt75dBm = new System.Windows.Forms.TextBox();
			this.sldr75dBm = new System.Windows.Forms.TrackBar();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.txt80dBm = new System.Windows.Forms.TextBox();
			this.sldr80dBm = new System.Windows.Forms.TrackBar();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txt90dBm = new System.Windows.Forms.TextBox();
			this.sldr90dBm = new System.Windows.Forms.TrackBar();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txt85dBm = new System.Windows.Forms.TextBox();
			this.sldr85dBm = new System.Windows.Forms.TrackBar();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txt95dBm = new System.Windows.Forms.TextBox();
			this.sldr95dBm = new System.Windows.Forms.TrackBar();
			this.groupBox0 = new System.Windows.Forms.GroupBox();
			this.txt100dBm = new System.Windows.Forms.TextBox();
			this.sldr100dBm = new System.Windows.Forms.TrackBar();
			this.tabControl1.SuspendLayout();
			this.tabAGC_Comp.SuspendLayout();
			this.panelUpside.SuspendLayout();
			this.groupBox10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr50dBm)).BeginInit();
			this.groupBox11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr45dBm)).BeginInit();
			this.groupBox12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr40dBm_1)).BeginInit();
			this.groupBox13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr40dBm_2)).BeginInit();
			this.groupBox14.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr35dBm)).BeginInit();
			this.groupBox15.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr30dBm)).BeginInit();
			this.groupBox16.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr25dBm)).BeginInit();
			this.groupBox17.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr20dBm)).BeginInit();
			this.groupBox18.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr15dBm)).BeginInit();
			this.groupBox19.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr10dBm)).BeginInit();
			this.groupBox9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr55dBm)).BeginInit();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr60dBm)).BeginInit();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr65dBm)).BeginInit();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr70dBm)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr75dBm)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr80dBm)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr90dBm)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr85dBm)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr95dBm)).BeginInit();
			this.groupBox0.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldr100dBm)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabAGC_Comp);
			this.tabControl1.ItemSize = new System.Drawing.Size(97, 18);
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(985, 480);
			this.tabControl1.TabIndex = 2;
			// 
			// tabAGC_Comp
			// 
			this.tabAGC_Comp.Controls.Add(this.lblAGC_Comp);
			this.tabAGC_Comp.Controls.Add(this.panelUpside);
			this.tabAGC_Comp.Location = new System.Drawing.Point(4, 22);
			this.tabAGC_Comp.Name = "tabAGC_Comp";
			this.tabAGC_Comp.Size = new System.Drawing.Size(977, 454);
			this.tabAGC_Comp.TabIndex = 1;
			this.tabAGC_Comp.Text = "Output Level Calibration";
			this.tabAGC_Comp.Visible = false;
			// 
			// lblAGC_Comp
			// 
			this.lblAGC_Comp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblAGC_Comp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAGC_Comp.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lblAGC_Comp.Location = new System.Drawing.Point(360, 8);
			this.lblAGC_Comp.Name = "lblAGC_Comp";
			this.lblAGC_Comp.Size = new System.Drawing.Size(256, 24);
			this.lblAGC_Comp.TabIndex = 13;
			this.lblAGC_Comp.Text = "Output Level Calibration";
			this.lblAGC_Comp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelUpside
			// 
			this.panelUpside.BackColor = System.Drawing.SystemColors.ControlLight;
			this.panelUpside.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelUpside.Controls.Add(this.groupBox10);
			this.panelUpside.Controls.Add(this.groupBox11);
			this.panelUpside.Controls.Add(this.groupBox12);
			this.panelUpside.Controls.Add(this.groupBox13);
			this.panelUpside.Controls.Add(this.groupBox14);
			this.panelUpside.Controls.Add(this.groupBox15);
			this.panelUpside.Controls.Add(this.groupBox16);
			this.panelUpside.Controls.Add(this.groupBox17);
			this.panelUpside.Controls.Add(this.groupBox18);
			this.panelUpside.Controls.Add(this.groupBox19);
			this.panelUpside.Controls.Add(this.groupBox9);
			this.panelUpside.Controls.Add(this.groupBox8);
			this.panelUpside.Controls.Add(this.groupBox7);
			this.panelUpside.Controls.Add(this.groupBox6);
			this.panelUpside.Controls.Add(this.groupBox5);
			this.panelUpside.Controls.Add(this.groupBox4);
			this.panelUpside.Controls.Add(this.groupBox2);
			this.panelUpside.Controls.Add(this.groupBox3);
			this.panelUpside.Controls.Add(this.groupBox1);
			this.panelUpside.Controls.Add(this.groupBox0);
			this.panelUpside.Location = new System.Drawing.Point(8, 40);
			this.panelUpside.Name = "panelUpside";
			this.panelUpside.Size = new System.Drawing.Size(960, 408);
			this.panelUpside.TabIndex = 2;
			// 
			// groupBox10
			// 
			this.groupBox10.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox10.Controls.Add(this.txt50dBm);
			this.groupBox10.Controls.Add(this.sldr50dBm);
			this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox10.Location = new System.Drawing.Point(496, 7);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(224, 72);
			this.groupBox10.TabIndex = 20;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "-50 dBm";
			// 
			// txt50dBm
			// 
			this.txt50dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt50dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt50dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt50dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt50dBm.Location = new System.Drawing.Point(84, 16);
			this.txt50dBm.Name = "txt50dBm";
			this.txt50dBm.ReadOnly = true;
			this.txt50dBm.Size = new System.Drawing.Size(56, 26);
			this.txt50dBm.TabIndex = 172;
			this.txt50dBm.Text = "";
			this.txt50dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt50dBm.Enter += new System.EventHandler(this.txt50dBm_Enter);
			// 
			// sldr50dBm
			// 
			this.sldr50dBm.AutoSize = false;
			this.sldr50dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr50dBm.LargeChange = 16;
			this.sldr50dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr50dBm.Maximum = 4095;
			this.sldr50dBm.Name = "sldr50dBm";
			this.sldr50dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr50dBm.TabIndex = 171;
			this.sldr50dBm.TickFrequency = 256;
			this.sldr50dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr50dBm_KeyUp);
			this.sldr50dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr50dBm_MouseUp);
			this.sldr50dBm.ValueChanged += new System.EventHandler(this.sldr50dBm_ValueChanged);
			// 
			// groupBox11
			// 
			this.groupBox11.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox11.Controls.Add(this.txt45dBm);
			this.groupBox11.Controls.Add(this.sldr45dBm);
			this.groupBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox11.Location = new System.Drawing.Point(496, 87);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(224, 72);
			this.groupBox11.TabIndex = 19;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "-45 dBm";
			// 
			// txt45dBm
			// 
			this.txt45dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt45dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt45dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt45dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt45dBm.Location = new System.Drawing.Point(84, 16);
			this.txt45dBm.Name = "txt45dBm";
			this.txt45dBm.ReadOnly = true;
			this.txt45dBm.Size = new System.Drawing.Size(56, 26);
			this.txt45dBm.TabIndex = 172;
			this.txt45dBm.Text = "";
			this.txt45dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt45dBm.Enter += new System.EventHandler(this.txt45dBm_Enter);
			// 
			// sldr45dBm
			// 
			this.sldr45dBm.AutoSize = false;
			this.sldr45dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr45dBm.LargeChange = 16;
			this.sldr45dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr45dBm.Maximum = 4095;
			this.sldr45dBm.Name = "sldr45dBm";
			this.sldr45dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr45dBm.TabIndex = 171;
			this.sldr45dBm.TickFrequency = 256;
			this.sldr45dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr45dBm_KeyUp);
			this.sldr45dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr45dBm_MouseUp);
			this.sldr45dBm.ValueChanged += new System.EventHandler(this.sldr45dBm_ValueChanged);
			// 
			// groupBox12
			// 
			this.groupBox12.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox12.Controls.Add(this.txt40dBm_1);
			this.groupBox12.Controls.Add(this.sldr40dBm_1);
			this.groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox12.Location = new System.Drawing.Point(496, 167);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(224, 72);
			this.groupBox12.TabIndex = 18;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "-40 dBm (1)";
			// 
			// txt40dBm_1
			// 
			this.txt40dBm_1.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt40dBm_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt40dBm_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt40dBm_1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt40dBm_1.Location = new System.Drawing.Point(84, 16);
			this.txt40dBm_1.Name = "txt40dBm_1";
			this.txt40dBm_1.ReadOnly = true;
			this.txt40dBm_1.Size = new System.Drawing.Size(56, 26);
			this.txt40dBm_1.TabIndex = 172;
			this.txt40dBm_1.Text = "";
			this.txt40dBm_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt40dBm_1.Enter += new System.EventHandler(this.txt40dBm_1_Enter);
			// 
			// sldr40dBm_1
			// 
			this.sldr40dBm_1.AutoSize = false;
			this.sldr40dBm_1.BackColor = System.Drawing.Color.Peru;
			this.sldr40dBm_1.LargeChange = 16;
			this.sldr40dBm_1.Location = new System.Drawing.Point(8, 48);
			this.sldr40dBm_1.Maximum = 4095;
			this.sldr40dBm_1.Name = "sldr40dBm_1";
			this.sldr40dBm_1.Size = new System.Drawing.Size(208, 16);
			this.sldr40dBm_1.TabIndex = 171;
			this.sldr40dBm_1.TickFrequency = 256;
			this.sldr40dBm_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr40dBm_1_KeyUp);
			this.sldr40dBm_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr40dBm_1_MouseUp);
			this.sldr40dBm_1.ValueChanged += new System.EventHandler(this.sldr40dBm_1_ValueChanged);
			// 
			// groupBox13
			// 
			this.groupBox13.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox13.Controls.Add(this.txt40dBm_2);
			this.groupBox13.Controls.Add(this.sldr40dBm_2);
			this.groupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox13.Location = new System.Drawing.Point(496, 247);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(224, 72);
			this.groupBox13.TabIndex = 17;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "-40 dBm (2)";
			// 
			// txt40dBm_2
			// 
			this.txt40dBm_2.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt40dBm_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt40dBm_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt40dBm_2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt40dBm_2.Location = new System.Drawing.Point(84, 16);
			this.txt40dBm_2.Name = "txt40dBm_2";
			this.txt40dBm_2.ReadOnly = true;
			this.txt40dBm_2.Size = new System.Drawing.Size(56, 26);
			this.txt40dBm_2.TabIndex = 172;
			this.txt40dBm_2.Text = "";
			this.txt40dBm_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt40dBm_2.Enter += new System.EventHandler(this.txt40dBm_2_Enter);
			// 
			// sldr40dBm_2
			// 
			this.sldr40dBm_2.AutoSize = false;
			this.sldr40dBm_2.BackColor = System.Drawing.Color.Peru;
			this.sldr40dBm_2.LargeChange = 16;
			this.sldr40dBm_2.Location = new System.Drawing.Point(8, 48);
			this.sldr40dBm_2.Maximum = 4095;
			this.sldr40dBm_2.Name = "sldr40dBm_2";
			this.sldr40dBm_2.Size = new System.Drawing.Size(208, 16);
			this.sldr40dBm_2.TabIndex = 171;
			this.sldr40dBm_2.TickFrequency = 256;
			this.sldr40dBm_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr40dBm_2_KeyUp);
			this.sldr40dBm_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr40dBm_2_MouseUp);
			this.sldr40dBm_2.ValueChanged += new System.EventHandler(this.sldr40dBm_2_ValueChanged);
			// 
			// groupBox14
			// 
			this.groupBox14.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox14.Controls.Add(this.txt35dBm);
			this.groupBox14.Controls.Add(this.sldr35dBm);
			this.groupBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox14.Location = new System.Drawing.Point(496, 327);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(224, 72);
			this.groupBox14.TabIndex = 16;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "-35 dBm";
			// 
			// txt35dBm
			// 
			this.txt35dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt35dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt35dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt35dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt35dBm.Location = new System.Drawing.Point(84, 16);
			this.txt35dBm.Name = "txt35dBm";
			this.txt35dBm.ReadOnly = true;
			this.txt35dBm.Size = new System.Drawing.Size(56, 26);
			this.txt35dBm.TabIndex = 172;
			this.txt35dBm.Text = "";
			this.txt35dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt35dBm.Enter += new System.EventHandler(this.txt35dBm_Enter);
			// 
			// sldr35dBm
			// 
			this.sldr35dBm.AutoSize = false;
			this.sldr35dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr35dBm.LargeChange = 16;
			this.sldr35dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr35dBm.Maximum = 4095;
			this.sldr35dBm.Name = "sldr35dBm";
			this.sldr35dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr35dBm.TabIndex = 171;
			this.sldr35dBm.TickFrequency = 256;
			this.sldr35dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr35dBm_KeyUp);
			this.sldr35dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr35dBm_MouseUp);
			this.sldr35dBm.ValueChanged += new System.EventHandler(this.sldr35dBm_ValueChanged);
			// 
			// groupBox15
			// 
			this.groupBox15.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox15.Controls.Add(this.txt30dBm);
			this.groupBox15.Controls.Add(this.sldr30dBm);
			this.groupBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox15.Location = new System.Drawing.Point(728, 7);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(224, 72);
			this.groupBox15.TabIndex = 15;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "-30 dBm";
			// 
			// txt30dBm
			// 
			this.txt30dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt30dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt30dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt30dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt30dBm.Location = new System.Drawing.Point(84, 16);
			this.txt30dBm.Name = "txt30dBm";
			this.txt30dBm.ReadOnly = true;
			this.txt30dBm.Size = new System.Drawing.Size(56, 26);
			this.txt30dBm.TabIndex = 172;
			this.txt30dBm.Text = "";
			this.txt30dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt30dBm.Enter += new System.EventHandler(this.txt30dBm_Enter);
			// 
			// sldr30dBm
			// 
			this.sldr30dBm.AutoSize = false;
			this.sldr30dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr30dBm.LargeChange = 16;
			this.sldr30dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr30dBm.Maximum = 4095;
			this.sldr30dBm.Name = "sldr30dBm";
			this.sldr30dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr30dBm.TabIndex = 171;
			this.sldr30dBm.TickFrequency = 256;
			this.sldr30dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr30dBm_KeyUp);
			this.sldr30dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr30dBm_MouseUp);
			this.sldr30dBm.ValueChanged += new System.EventHandler(this.sldr30dBm_ValueChanged);
			// 
			// groupBox16
			// 
			this.groupBox16.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox16.Controls.Add(this.txt25dBm);
			this.groupBox16.Controls.Add(this.sldr25dBm);
			this.groupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox16.Location = new System.Drawing.Point(728, 87);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(224, 72);
			this.groupBox16.TabIndex = 14;
			this.groupBox16.TabStop = false;
			this.groupBox16.Text = "-25 dBm";
			// 
			// txt25dBm
			// 
			this.txt25dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt25dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt25dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt25dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt25dBm.Location = new System.Drawing.Point(84, 16);
			this.txt25dBm.Name = "txt25dBm";
			this.txt25dBm.ReadOnly = true;
			this.txt25dBm.Size = new System.Drawing.Size(56, 26);
			this.txt25dBm.TabIndex = 172;
			this.txt25dBm.Text = "";
			this.txt25dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt25dBm.Enter += new System.EventHandler(this.txt25dBm_Enter);
			// 
			// sldr25dBm
			// 
			this.sldr25dBm.AutoSize = false;
			this.sldr25dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr25dBm.LargeChange = 16;
			this.sldr25dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr25dBm.Maximum = 4095;
			this.sldr25dBm.Name = "sldr25dBm";
			this.sldr25dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr25dBm.TabIndex = 171;
			this.sldr25dBm.TickFrequency = 256;
			this.sldr25dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr25dBm_KeyUp);
			this.sldr25dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr25dBm_MouseUp);
			this.sldr25dBm.ValueChanged += new System.EventHandler(this.sldr25dBm_ValueChanged);
			// 
			// groupBox17
			// 
			this.groupBox17.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox17.Controls.Add(this.txt20dBm);
			this.groupBox17.Controls.Add(this.sldr20dBm);
			this.groupBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox17.Location = new System.Drawing.Point(728, 167);
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Size = new System.Drawing.Size(224, 72);
			this.groupBox17.TabIndex = 13;
			this.groupBox17.TabStop = false;
			this.groupBox17.Text = "-20 dBm";
			// 
			// txt20dBm
			// 
			this.txt20dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt20dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt20dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt20dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt20dBm.Location = new System.Drawing.Point(84, 16);
			this.txt20dBm.Name = "txt20dBm";
			this.txt20dBm.ReadOnly = true;
			this.txt20dBm.Size = new System.Drawing.Size(56, 26);
			this.txt20dBm.TabIndex = 172;
			this.txt20dBm.Text = "";
			this.txt20dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt20dBm.Enter += new System.EventHandler(this.txt20dBm_Enter);
			// 
			// sldr20dBm
			// 
			this.sldr20dBm.AutoSize = false;
			this.sldr20dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr20dBm.LargeChange = 16;
			this.sldr20dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr20dBm.Maximum = 4095;
			this.sldr20dBm.Name = "sldr20dBm";
			this.sldr20dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr20dBm.TabIndex = 171;
			this.sldr20dBm.TickFrequency = 256;
			this.sldr20dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr20dBm_KeyUp);
			this.sldr20dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr20dBm_MouseUp);
			this.sldr20dBm.ValueChanged += new System.EventHandler(this.sldr20dBm_ValueChanged);
			// 
			// groupBox18
			// 
			this.groupBox18.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox18.Controls.Add(this.txt15dBm);
			this.groupBox18.Controls.Add(this.sldr15dBm);
			this.groupBox18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox18.Location = new System.Drawing.Point(728, 247);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new System.Drawing.Size(224, 72);
			this.groupBox18.TabIndex = 12;
			this.groupBox18.TabStop = false;
			this.groupBox18.Text = "-15 dBm";
			// 
			// txt15dBm
			// 
			this.txt15dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt15dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt15dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt15dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt15dBm.Location = new System.Drawing.Point(84, 16);
			this.txt15dBm.Name = "txt15dBm";
			this.txt15dBm.ReadOnly = true;
			this.txt15dBm.Size = new System.Drawing.Size(56, 26);
			this.txt15dBm.TabIndex = 172;
			this.txt15dBm.Text = "";
			this.txt15dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt15dBm.Enter += new System.EventHandler(this.txt15dBm_Enter);
			// 
			// sldr15dBm
			// 
			this.sldr15dBm.AutoSize = false;
			this.sldr15dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr15dBm.LargeChange = 16;
			this.sldr15dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr15dBm.Maximum = 4095;
			this.sldr15dBm.Name = "sldr15dBm";
			this.sldr15dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr15dBm.TabIndex = 171;
			this.sldr15dBm.TickFrequency = 256;
			this.sldr15dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr15dBm_KeyUp);
			this.sldr15dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr15dBm_MouseUp);
			this.sldr15dBm.ValueChanged += new System.EventHandler(this.sldr15dBm_ValueChanged);
			// 
			// groupBox19
			// 
			this.groupBox19.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox19.Controls.Add(this.txt10dBm);
			this.groupBox19.Controls.Add(this.sldr10dBm);
			this.groupBox19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox19.Location = new System.Drawing.Point(728, 327);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new System.Drawing.Size(224, 72);
			this.groupBox19.TabIndex = 11;
			this.groupBox19.TabStop = false;
			this.groupBox19.Text = "-10 dBm";
			// 
			// txt10dBm
			// 
			this.txt10dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt10dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt10dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt10dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt10dBm.Location = new System.Drawing.Point(84, 16);
			this.txt10dBm.Name = "txt10dBm";
			this.txt10dBm.ReadOnly = true;
			this.txt10dBm.Size = new System.Drawing.Size(56, 26);
			this.txt10dBm.TabIndex = 172;
			this.txt10dBm.Text = "";
			this.txt10dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt10dBm.Enter += new System.EventHandler(this.txt10dBm_Enter);
			// 
			// sldr10dBm
			// 
			this.sldr10dBm.AutoSize = false;
			this.sldr10dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr10dBm.LargeChange = 16;
			this.sldr10dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr10dBm.Maximum = 4095;
			this.sldr10dBm.Name = "sldr10dBm";
			this.sldr10dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr10dBm.TabIndex = 171;
			this.sldr10dBm.TickFrequency = 256;
			this.sldr10dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr10dBm_KeyUp);
			this.sldr10dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr10dBm_MouseUp);
			this.sldr10dBm.ValueChanged += new System.EventHandler(this.sldr10dBm_ValueChanged);
			// 
			// groupBox9
			// 
			this.groupBox9.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox9.Controls.Add(this.txt55dBm);
			this.groupBox9.Controls.Add(this.sldr55dBm);
			this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox9.Location = new System.Drawing.Point(240, 328);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(224, 72);
			this.groupBox9.TabIndex = 10;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "-55 dBm";
			// 
			// txt55dBm
			// 
			this.txt55dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt55dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt55dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt55dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt55dBm.Location = new System.Drawing.Point(84, 16);
			this.txt55dBm.Name = "txt55dBm";
			this.txt55dBm.ReadOnly = true;
			this.txt55dBm.Size = new System.Drawing.Size(56, 26);
			this.txt55dBm.TabIndex = 172;
			this.txt55dBm.Text = "";
			this.txt55dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt55dBm.Enter += new System.EventHandler(this.txt55dBm_Enter);
			// 
			// sldr55dBm
			// 
			this.sldr55dBm.AutoSize = false;
			this.sldr55dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr55dBm.LargeChange = 16;
			this.sldr55dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr55dBm.Maximum = 4095;
			this.sldr55dBm.Name = "sldr55dBm";
			this.sldr55dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr55dBm.TabIndex = 171;
			this.sldr55dBm.TickFrequency = 256;
			this.sldr55dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr55dBm_KeyUp);
			this.sldr55dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr55dBm_MouseUp);
			this.sldr55dBm.ValueChanged += new System.EventHandler(this.sldr55dBm_ValueChanged);
			// 
			// groupBox8
			// 
			this.groupBox8.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox8.Controls.Add(this.txt60dBm);
			this.groupBox8.Controls.Add(this.sldr60dBm);
			this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox8.Location = new System.Drawing.Point(240, 248);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(224, 72);
			this.groupBox8.TabIndex = 9;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "-60 dBm";
			// 
			// txt60dBm
			// 
			this.txt60dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt60dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt60dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt60dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt60dBm.Location = new System.Drawing.Point(84, 16);
			this.txt60dBm.Name = "txt60dBm";
			this.txt60dBm.ReadOnly = true;
			this.txt60dBm.Size = new System.Drawing.Size(56, 26);
			this.txt60dBm.TabIndex = 172;
			this.txt60dBm.Text = "";
			this.txt60dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt60dBm.Enter += new System.EventHandler(this.txt60dBm_Enter);
			// 
			// sldr60dBm
			// 
			this.sldr60dBm.AutoSize = false;
			this.sldr60dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr60dBm.LargeChange = 16;
			this.sldr60dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr60dBm.Maximum = 4095;
			this.sldr60dBm.Name = "sldr60dBm";
			this.sldr60dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr60dBm.TabIndex = 171;
			this.sldr60dBm.TickFrequency = 256;
			this.sldr60dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr60dBm_KeyUp);
			this.sldr60dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr60dBm_MouseUp);
			this.sldr60dBm.ValueChanged += new System.EventHandler(this.sldr60dBm_ValueChanged);
			// 
			// groupBox7
			// 
			this.groupBox7.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox7.Controls.Add(this.txt65dBm);
			this.groupBox7.Controls.Add(this.sldr65dBm);
			this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox7.Location = new System.Drawing.Point(240, 168);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(224, 72);
			this.groupBox7.TabIndex = 8;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "-65 dBm";
			// 
			// txt65dBm
			// 
			this.txt65dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt65dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt65dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt65dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt65dBm.Location = new System.Drawing.Point(84, 16);
			this.txt65dBm.Name = "txt65dBm";
			this.txt65dBm.ReadOnly = true;
			this.txt65dBm.Size = new System.Drawing.Size(56, 26);
			this.txt65dBm.TabIndex = 172;
			this.txt65dBm.Text = "";
			this.txt65dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt65dBm.Enter += new System.EventHandler(this.txt65dBm_Enter);
			// 
			// sldr65dBm
			// 
			this.sldr65dBm.AutoSize = false;
			this.sldr65dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr65dBm.LargeChange = 16;
			this.sldr65dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr65dBm.Maximum = 4095;
			this.sldr65dBm.Name = "sldr65dBm";
			this.sldr65dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr65dBm.TabIndex = 171;
			this.sldr65dBm.TickFrequency = 256;
			this.sldr65dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr65dBm_KeyUp);
			this.sldr65dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr65dBm_MouseUp);
			this.sldr65dBm.ValueChanged += new System.EventHandler(this.sldr65dBm_ValueChanged);
			// 
			// groupBox6
			// 
			this.groupBox6.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox6.Controls.Add(this.txt70dBm);
			this.groupBox6.Controls.Add(this.sldr70dBm);
			this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox6.Location = new System.Drawing.Point(240, 88);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(224, 72);
			this.groupBox6.TabIndex = 7;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "-70 dBm";
			// 
			// txt70dBm
			// 
			this.txt70dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt70dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt70dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt70dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt70dBm.Location = new System.Drawing.Point(84, 16);
			this.txt70dBm.Name = "txt70dBm";
			this.txt70dBm.ReadOnly = true;
			this.txt70dBm.Size = new System.Drawing.Size(56, 26);
			this.txt70dBm.TabIndex = 172;
			this.txt70dBm.Text = "";
			this.txt70dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt70dBm.Enter += new System.EventHandler(this.txt70dBm_Enter);
			// 
			// sldr70dBm
			// 
			this.sldr70dBm.AutoSize = false;
			this.sldr70dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr70dBm.LargeChange = 16;
			this.sldr70dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr70dBm.Maximum = 4095;
			this.sldr70dBm.Name = "sldr70dBm";
			this.sldr70dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr70dBm.TabIndex = 171;
			this.sldr70dBm.TickFrequency = 256;
			this.sldr70dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr70dBm_KeyUp);
			this.sldr70dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr70dBm_MouseUp);
			this.sldr70dBm.ValueChanged += new System.EventHandler(this.sldr70dBm_ValueChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox5.Controls.Add(this.txt75dBm);
			this.groupBox5.Controls.Add(this.sldr75dBm);
			this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox5.Location = new System.Drawing.Point(240, 8);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(224, 72);
			this.groupBox5.TabIndex = 6;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "-75 dBm";
			// 
			// txt75dBm
			// 
			this.txt75dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt75dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt75dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt75dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt75dBm.Location = new System.Drawing.Point(84, 16);
			this.txt75dBm.Name = "txt75dBm";
			this.txt75dBm.ReadOnly = true;
			this.txt75dBm.Size = new System.Drawing.Size(56, 26);
			this.txt75dBm.TabIndex = 172;
			this.txt75dBm.Text = "";
			this.txt75dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt75dBm.Enter += new System.EventHandler(this.txt75dBm_Enter);
			// 
			// sldr75dBm
			// 
			this.sldr75dBm.AutoSize = false;
			this.sldr75dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr75dBm.LargeChange = 16;
			this.sldr75dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr75dBm.Maximum = 4095;
			this.sldr75dBm.Name = "sldr75dBm";
			this.sldr75dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr75dBm.TabIndex = 171;
			this.sldr75dBm.TickFrequency = 256;
			this.sldr75dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr75dBm_KeyUp);
			this.sldr75dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr75dBm_MouseUp);
			this.sldr75dBm.ValueChanged += new System.EventHandler(this.sldr75dBm_ValueChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox4.Controls.Add(this.txt80dBm);
			this.groupBox4.Controls.Add(this.sldr80dBm);
			this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox4.Location = new System.Drawing.Point(8, 328);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(224, 72);
			this.groupBox4.TabIndex = 5;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "-80 dBm";
			// 
			// txt80dBm
			// 
			this.txt80dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt80dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt80dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt80dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt80dBm.Location = new System.Drawing.Point(84, 16);
			this.txt80dBm.Name = "txt80dBm";
			this.txt80dBm.ReadOnly = true;
			this.txt80dBm.Size = new System.Drawing.Size(56, 26);
			this.txt80dBm.TabIndex = 172;
			this.txt80dBm.Text = "";
			this.txt80dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt80dBm.Enter += new System.EventHandler(this.txt80dBm_Enter);
			// 
			// sldr80dBm
			// 
			this.sldr80dBm.AutoSize = false;
			this.sldr80dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr80dBm.LargeChange = 16;
			this.sldr80dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr80dBm.Maximum = 4095;
			this.sldr80dBm.Name = "sldr80dBm";
			this.sldr80dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr80dBm.TabIndex = 171;
			this.sldr80dBm.TickFrequency = 256;
			this.sldr80dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr80dBm_KeyUp);
			this.sldr80dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr80dBm_MouseUp);
			this.sldr80dBm.ValueChanged += new System.EventHandler(this.sldr80dBm_ValueChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox2.Controls.Add(this.txt90dBm);
			this.groupBox2.Controls.Add(this.sldr90dBm);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(8, 168);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(224, 72);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "-90 dBm";
			// 
			// txt90dBm
			// 
			this.txt90dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt90dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt90dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt90dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt90dBm.Location = new System.Drawing.Point(84, 16);
			this.txt90dBm.Name = "txt90dBm";
			this.txt90dBm.ReadOnly = true;
			this.txt90dBm.Size = new System.Drawing.Size(56, 26);
			this.txt90dBm.TabIndex = 172;
			this.txt90dBm.Text = "";
			this.txt90dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt90dBm.Enter += new System.EventHandler(this.txt90dBm_Enter);
			// 
			// sldr90dBm
			// 
			this.sldr90dBm.AutoSize = false;
			this.sldr90dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr90dBm.LargeChange = 16;
			this.sldr90dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr90dBm.Maximum = 4095;
			this.sldr90dBm.Name = "sldr90dBm";
			this.sldr90dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr90dBm.TabIndex = 171;
			this.sldr90dBm.TickFrequency = 256;
			this.sldr90dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr90dBm_KeyUp);
			this.sldr90dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr90dBm_MouseUp);
			this.sldr90dBm.ValueChanged += new System.EventHandler(this.sldr90dBm_ValueChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox3.Controls.Add(this.txt85dBm);
			this.groupBox3.Controls.Add(this.sldr85dBm);
			this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox3.Location = new System.Drawing.Point(8, 248);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(224, 72);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "-85 dBm";
			// 
			// txt85dBm
			// 
			this.txt85dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt85dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt85dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt85dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt85dBm.Location = new System.Drawing.Point(84, 16);
			this.txt85dBm.Name = "txt85dBm";
			this.txt85dBm.ReadOnly = true;
			this.txt85dBm.Size = new System.Drawing.Size(56, 26);
			this.txt85dBm.TabIndex = 172;
			this.txt85dBm.Text = "";
			this.txt85dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt85dBm.Enter += new System.EventHandler(this.txt85dBm_Enter);
			// 
			// sldr85dBm
			// 
			this.sldr85dBm.AutoSize = false;
			this.sldr85dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr85dBm.LargeChange = 16;
			this.sldr85dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr85dBm.Maximum = 4095;
			this.sldr85dBm.Name = "sldr85dBm";
			this.sldr85dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr85dBm.TabIndex = 171;
			this.sldr85dBm.TickFrequency = 256;
			this.sldr85dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr85dBm_KeyUp);
			this.sldr85dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr85dBm_MouseUp);
			this.sldr85dBm.ValueChanged += new System.EventHandler(this.sldr85dBm_ValueChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox1.Controls.Add(this.txt95dBm);
			this.groupBox1.Controls.Add(this.sldr95dBm);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(8, 88);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(224, 72);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "-95 dBm";
			// 
			// txt95dBm
			// 
			this.txt95dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt95dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt95dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt95dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt95dBm.Location = new System.Drawing.Point(84, 16);
			this.txt95dBm.Name = "txt95dBm";
			this.txt95dBm.ReadOnly = true;
			this.txt95dBm.Size = new System.Drawing.Size(56, 26);
			this.txt95dBm.TabIndex = 172;
			this.txt95dBm.Text = "";
			this.txt95dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt95dBm.Enter += new System.EventHandler(this.txt95dBm_Enter);
			// 
			// sldr95dBm
			// 
			this.sldr95dBm.AutoSize = false;
			this.sldr95dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr95dBm.LargeChange = 16;
			this.sldr95dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr95dBm.Maximum = 4095;
			this.sldr95dBm.Name = "sldr95dBm";
			this.sldr95dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr95dBm.TabIndex = 171;
			this.sldr95dBm.TickFrequency = 256;
			this.sldr95dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr95dBm_KeyUp);
			this.sldr95dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr95dBm_MouseUp);
			this.sldr95dBm.ValueChanged += new System.EventHandler(this.sldr95dBm_ValueChanged);
			// 
			// groupBox0
			// 
			this.groupBox0.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox0.Controls.Add(this.txt100dBm);
			this.groupBox0.Controls.Add(this.sldr100dBm);
			this.groupBox0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox0.Location = new System.Drawing.Point(8, 8);
			this.groupBox0.Name = "groupBox0";
			this.groupBox0.Size = new System.Drawing.Size(224, 72);
			this.groupBox0.TabIndex = 1;
			this.groupBox0.TabStop = false;
			this.groupBox0.Text = "-100 dBm";
			// 
			// txt100dBm
			// 
			this.txt100dBm.BackColor = System.Drawing.SystemColors.Highlight;
			this.txt100dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt100dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt100dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			this.txt100dBm.Location = new System.Drawing.Point(84, 16);
			this.txt100dBm.Name = "txt100dBm";
			this.txt100dBm.ReadOnly = true;
			this.txt100dBm.Size = new System.Drawing.Size(56, 26);
			this.txt100dBm.TabIndex = 172;
			this.txt100dBm.Text = "";
			this.txt100dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt100dBm.Enter += new System.EventHandler(this.txt100dBm_Enter);
			// 
			// sldr100dBm
			// 
			this.sldr100dBm.AutoSize = false;
			this.sldr100dBm.BackColor = System.Drawing.Color.Peru;
			this.sldr100dBm.LargeChange = 16;
			this.sldr100dBm.Location = new System.Drawing.Point(8, 48);
			this.sldr100dBm.Maximum = 4095;
			this.sldr100dBm.Name = "sldr100dBm";
			this.sldr100dBm.Size = new System.Drawing.Size(208, 16);
			this.sldr100dBm.TabIndex = 171;
			this.sldr100dBm.TabStop = false;
			this.sldr100dBm.TickFrequency = 256;
			this.sldr100dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr100dBm_KeyUp);
			this.sldr100dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr100dBm_MouseUp);
			this.sldr100dBm.ValueChanged += new System.EventHandler(this.sldr100dBm_ValueChanged);
			// 
			// Calibration
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(992, 486);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.Name = "Calibration";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Calibration";
			this.tabControl1.ResumeLayout(false);
			this.tabAGC_Comp.ResumeLayout(false);
			this.panelUpside.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr50dBm)).EndInit();
			this.groupBox11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr45dBm)).EndInit();
			this.groupBox12.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr40dBm_1)).EndInit();
			this.groupBox13.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr40dBm_2)).EndInit();
			this.groupBox14.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr35dBm)).EndInit();
			this.groupBox15.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr30dBm)).EndInit();
			this.groupBox16.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr25dBm)).EndInit();
			this.groupBox17.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr20dBm)).EndInit();
			this.groupBox18.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr15dBm)).EndInit();
			this.groupBox19.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr10dBm)).EndInit();
			this.groupBox9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr55dBm)).EndInit();
			this.groupBox8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr60dBm)).EndInit();
			this.groupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr65dBm)).EndInit();
			this.groupBox6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr70dBm)).EndInit();
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr75dBm)).EndInit();
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr80dBm)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr90dBm)).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr85dBm)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr95dBm)).EndInit();
			this.groupBox0.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sldr100dBm)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Additional Methods
		/// <summary>
		/// Asks the card for all twenty stored values and returns nothing. The display changes only
		/// as each MVAL reply comes back through Comm1_Command.
		/// </summary>
		public void UpdateCalVals()
		{
			// Slot codes run "0" for -100 dBm up to "J" for -10 dBm, in the order matched by the
			// switch in Comm1_Command.
			CmdsOut.MVAL("0");CmdsOut.MVAL("1");
			CmdsOut.MVAL("2");CmdsOut.MVAL("3");
			CmdsOut.MVAL("4");CmdsOut.MVAL("5");
			CmdsOut.MVAL("6");CmdsOut.MVAL("7");
			CmdsOut.MVAL("8");CmdsOut.MVAL("9");
			CmdsOut.MVAL("A");CmdsOut.MVAL("B");
			CmdsOut.MVAL("C");CmdsOut.MVAL("D");
			CmdsOut.MVAL("E");CmdsOut.MVAL("F");
			CmdsOut.MVAL("G");CmdsOut.MVAL("H");
			CmdsOut.MVAL("I");CmdsOut.MVAL("J");
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Applies replies for this card only, and among them only MVAL, and ignores any other
		/// command.
		/// </summary>
		private void Comm1_Command(object sender, CommandEventArgs e) 
		{
			string strTemp;
			int intVal = 0;
			// Events for other cards leave the controls untouched.
			if (CardAddress[0] != e.Addr) return;
			switch (e.Cmd) 
			{
				case "MVAL":
					// CmdData holds one slot character followed by three hex digits. For example,
					// "A7FF" gives slot "A" (-50 dBm) and 0x7FF = 2047. Three digits top out at
					// FFF = 4095, the slider Maximum. Data shorter than four characters makes
					// Substring throw, and non-hex digits make Convert.ToInt32 throw.
					strTemp = e.CmdData.Substring(0,1);
					intVal = Convert.ToInt32(e.CmdData.Substring(1,3),16);
					// An unknown slot character matches no case and changes nothing.
					switch (strTemp){
						// Setting Value raises ValueChanged, which writes the same hex text again.
						// No CVAL is sent, because writes happen only on KeyUp and MouseUp, so a
						// reply is not echoed back to the card.
						case "0": txt100dBm.Text = intVal.ToString("X"); sldr100dBm.Value = intVal; break;
						case "1": txt95dBm.Text = intVal.ToString("X"); sldr95dBm.Value = intVal; break;
						case "2": txt90dBm.Text = intVal.ToString("X"); sldr90dBm.Value = intVal; break;
						case "3": txt85dBm.Text = intVal.ToString("X"); sldr85dBm.Value = intVal; break;
						case "4": txt80dBm.Text = intVal.ToString("X"); sldr80dBm.Value = intVal; break;
						case "5": txt75dBm.Text = intVal.ToString("X"); sldr75dBm.Value = intVal; break;
						case "6": txt70dBm.Text = intVal.ToString("X"); sldr70dBm.Value = intVal; break;
						case "7": txt65dBm.Text = intVal.ToString("X"); sldr65dBm.Value = intVal; break;
						case "8": txt60dBm.Text = intVal.ToString("X"); sldr60dBm.Value = intVal; break;
						case "9": txt55dBm.Text = intVal.ToString("X"); sldr55dBm.Value = intVal; break;
						case "A": txt50dBm.Text = intVal.ToString("X"); sldr50dBm.Value = intVal; break;
						case "B": txt45dBm.Text = intVal.ToString("X"); sldr45dBm.Value = intVal; break;
						case "C": txt40dBm_1.Text = intVal.ToString("X"); sldr40dBm_1.Value = intVal; break;
						case "D": txt40dBm_2.Text = intVal.ToString("X"); sldr40dBm_2.Value = intVal; break;
						case "E": txt35dBm.Text = intVal.ToString("X"); sldr35dBm.Value = intVal; break;
						case "F": txt30dBm.Text = intVal.ToString("X"); sldr30dBm.Value = intVal; break;
						case "G": txt25dBm.Text = intVal.ToString("X"); sldr25dBm.Value = intVal; break;
						case "H": txt20dBm.Text = intVal.ToString("X"); sldr20dBm.Value = intVal; break;
						case "I": txt15dBm.Text = intVal.ToString("X"); sldr15dBm.Value = intVal; break;
						case "J": txt10dBm.Text = intVal.ToString("X"); sldr10dBm.Value = intVal; break;
					}
					break;
			}
		}

		/// <summary>
		/// Fires on every change, including each step of a drag and values set by Comm1_Command. It
		/// only refreshes the text, unpadded, so 10 shows as "A".
		/// </summary>
		private void sldr100dBm_ValueChanged(object sender, EventArgs e)
		{
			txt100dBm.Text = sldr100dBm.Value.ToString("X");
		}

		/// <summary>
		/// Sends the current value on any key release while the slider has focus, even for keys
		/// that did not move it.
		/// </summary>
		private void sldr100dBm_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("0",sldr100dBm.Value.ToString("X"));
		}

		/// <summary>
		/// Sends once when a drag ends, so intermediate positions during the drag are never written
		/// to the card.
		/// </summary>
		private void sldr100dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("0",sldr100dBm.Value.ToString("X"));
		}

		/// <summary>
		/// The -95 dBm slot, code "1", follows the same display-and-write pattern as -100 dBm.
		/// </summary>
		private void sldr95dBm_ValueChanged(object sender, EventArgs e)
		{
			txt95dBm.Text = sldr95dBm.Value.ToString("X");
		}

		private void sldr95dBm_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("1",sldr95dBm.Value.ToString("X"));
		}

		private void sldr95dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("1",sldr95dBm.Value.ToString("X"));
		}

		private void sldr90dBm_ValueChanged(object sender, EventArgs e)
		{
			txt90dBm.Text = sldr90dBm.Value.ToString("X");
		}

		private void sldr90dBm_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("2",sldr90dBm.Value.ToString("X"));
		}

		private void sldr90dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("2",sldr90dBm.Value.ToString("X"));
		}

		private void sldr85dBm_ValueChanged(object sender, EventArgs e)
		{
			txt85dBm.Text = sldr85dBm.Value.ToString("X");
		}

		private void sldr85dBm_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("3",sldr85dBm.Value.ToString("X"));
		}

		private void sldr85dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("3",sldr85dBm.Value.ToString("X"));
		}

		private void sldr80dBm_ValueChanged(object sender, EventArgs e)
		{
			txt80dBm.Text = sldr80dBm.Value.ToString("X");
		}

		private void sldr80dBm_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("4",sldr80dBm.Value.ToString("X"));
		}

		private void sldr80dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("4",sldr80dBm.Value.ToString("X"));
		}

		/// <summary>
		/// The -75 dBm slot uses code "5".
		/// </summary>
		private void sldr75dBm_ValueChanged(object sender, EventArgs e)
		{
			txt75dBm.Text = sldr75dBm.Value.ToString("X");
		}

		private void sldr75dBm_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("5",sldr75dBm.Value.ToString("X"));
		}

		private void sldr75dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("5",sldr75dBm.Value.ToString("X"));
		}

		private void sldr70dBm_ValueChanged(object sender, EventArgs e)
		{
			txt70dBm.Text = sldr70dBm.Value.ToString("X");
		}

		private void sldr70dBm_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("6",sldr70dBm.Value.ToString("X"));
		}

		private void sldr70dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("6",sldr70dBm.Value.ToString("X"));
		}

		private void sldr65dBm_ValueChanged(object sender, EventArgs e)
		{
			txt65dBm.Text = sldr65dBm.Value.ToString("X");
		}

		private void sldr65dBm_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("7",sldr65dBm.Value.ToString("X"));
		}

		private void sldr65dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("7",sldr65dBm.Value.ToString("X"));
		}

		private void sldr60dBm_ValueChanged(object sender, EventArgs e)
		{
			txt60dBm.Text = sldr60dBm.Value.ToString("X");
		}

		private void sldr60dBm_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("8",sldr60dBm.Value.ToString("X"));
		}

		private void sldr60dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("8",sldr60dBm.Value.ToString("X"));
		}

		private void sldr55dBm_ValueChanged(object sender, EventArgs e)
		{
			txt55dBm.Text = sldr55dBm.Value.ToString("X");
		}

		private void sldr55dBm_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("9",sldr55dBm.Value.ToString("X"));
		}

		private void sldr55dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("9",sldr55dBm.Value.ToString("X"));
		}

		/// <summary>
		/// The -50 dBm slot uses code "A", the first letter code after "9".
		/// </summary>
		private void sldr50dBm_ValueChanged(object sender, EventArgs e)
		{
			txt50dBm.Text = sldr50dBm.Value.ToString("X");
		}

		private void sldr50dBm_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("A",sldr50dBm.Value.ToString("X"));
		}

		private void sldr50dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("A",sldr50dBm.Value.ToString("X"));
		}

		private void sldr45dBm_ValueChanged(object sender, EventArgs e)
		{
			txt45dBm.Text = sldr45dBm.Value.ToString("X");
		}

		private void sldr45dBm_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("B",sldr45dBm.Value.ToString("X"));
		}

		private void sldr45dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("B",sldr45dBm.Value.ToString("X"));
		}

		/// <summary>
		/// The first of the two -40 dBm slots uses code "C". The second uses "D", so the two never
		/// share a value.
		/// </summary>
		private void sldr40dBm_1_ValueChanged(object sender, EventArgs e)
		{
			txt40dBm_1.Text = sldr40dBm_1.Value.ToString("X");
		}

		private void sldr40dBm_1_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("C",sldr40dBm_1.Value.ToString("X"));
		}

		private void sldr40dBm_1_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("C",sldr40dBm_1.Value.ToString("X"));
		}

		/// <summary>
		/// The second -40 dBm slot; writing it leaves slot "C" unchanged.
		/// </summary>
		private void sldr40dBm_2_ValueChanged(object sender, EventArgs e)
		{
			txt40dBm_2.Text = sldr40dBm_2.Value.ToString("X");
		}

		private void sldr40dBm_2_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("D",sldr40dBm_2.Value.ToString("X"));
		}

		private void sldr40dBm_2_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("D",sldr40dBm_2.Value.ToString("X"));
		}

		private void sldr35dBm_ValueChanged(object sender, EventArgs e)
		{
			txt35dBm.Text = sldr35dBm.Value.ToString("X");
		}

		private void sldr35dBm_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("E",sldr35dBm.Value.ToString("X"));
		}

		private void sldr35dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("E",sldr35dBm.Value.ToString("X"));
		}

		private void sldr30dBm_ValueChanged(object sender, EventArgs e)
		{
			txt30dBm.Text = sldr30dBm.Value.ToString("X");
		}

		private void sldr30dBm_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("F",sldr30dBm.Value.ToString("X"));
		}

		private void sldr30dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("F",sldr30dBm.Value.ToString("X"));
		}

		private void sldr25dBm_ValueChanged(object sender, EventArgs e)
		{
			txt25dBm.Text = sldr25dBm.Value.ToString("X");
		}

		private void sldr25dBm_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("G",sldr25dBm.Value.ToString("X"));
		}

		private void sldr25dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("G",sldr25dBm.Value.ToString("X"));
		}

		private void sldr20dBm_ValueChanged(object sender, EventArgs e)
		{
			txt20dBm.Text = sldr20dBm.Value.ToString("X");
		}

		private void sldr20dBm_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("H",sldr20dBm.Value.ToString("X"));
		}

		private void sldr20dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("H",sldr20dBm.Value.ToString("X"));
		}

		private void sldr15dBm_ValueChanged(object sender, EventArgs e)
		{
			txt15dBm.Text = sldr15dBm.Value.ToString("X");
		}

		private void sldr15dBm_KeyUp(object sender, KeyEventArgs e)
		{
			CmdsOut.CVAL("I",sldr15dBm.Value.ToString("X"));
		}

		private void sldr15dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("I",sldr15dBm.Value.ToString("X"));
		}

		/// <summary>
		/// The -10 dBm slot uses "J", the last code requested by UpdateCalVals.
		/// </summary>
		private void sldr10dBm_ValueChanged(object sender, EventArgs e)
		{
			txt10dBm.Text = sldr10dBm.Value.ToString("X");
		}

		private void sldr10dBm_KeyUp(object sender, KeyEventArgs e)
		{
			// The value goes out as unpadded hex. For example, 255 becomes "FF".
			CmdsOut.CVAL("J",sldr10dBm.Value.ToString("X"));
		}

		private void sldr10dBm_MouseUp(object sender, MouseEventArgs e)
		{
			CmdsOut.CVAL("J",sldr10dBm.Value.ToString("X"));
		}

		/// <summary>
		/// Moves focus from the read-only box to its slider, so clicking or tabbing into the box
		/// lets the arrow keys adjust the value, and releasing a key then triggers the CVAL write.
		/// </summary>
		private void txt100dBm_Enter(object sender, EventArgs e)
		{
			sldr100dBm.Focus();
		}

		private void txt95dBm_Enter(object sender, EventArgs e)
		{
			sldr95dBm.Focus();
		}

		private void txt90dBm_Enter(object sender, EventArgs e)
		{
			sldr90dBm.Focus();
		}

		private void txt85dBm_Enter(object sender, EventArgs e)
		{
			sldr85dBm.Focus();
		}

		private void txt80dBm_Enter(object sender, EventArgs e)
		{
			sldr80dBm.Focus();
		}

		private void txt75dBm_Enter(object sender, EventArgs e)
		{
			sldr75dBm.Focus();
		}

		private void txt70dBm_Enter(object sender, EventArgs e)
		{
			sldr70dBm.Focus();
		}

		private void txt65dBm_Enter(object sender, EventArgs e)
		{
			sldr65dBm.Focus();
		}

		private void txt60dBm_Enter(object sender, EventArgs e)
		{
			sldr60dBm.Focus();
		}

		private void txt55dBm_Enter(object sender, EventArgs e)
		{
			sldr55dBm.Focus();
		}

		private void txt50dBm_Enter(object sender, EventArgs e)
		{
			sldr50dBm.Focus();
		}

		private void txt45dBm_Enter(object sender, EventArgs e)
		{
			sldr45dBm.Focus();
		}
		/// <summary>
		/// The box for the first -40 dBm slot sends focus to slider "C", not to the second -40 dBm
		/// slider.
		/// </summary>
		private void txt40dBm_1_Enter(object sender, EventArgs e)
		{
			sldr40dBm_1.Focus();
		}

		/// <summary>
		/// The box for the second -40 dBm slot sends focus to slider "D".
		/// </summary>
		private void txt40dBm_2_Enter(object sender, EventArgs e)
		{
			sldr40dBm_2.Focus();
		}

		private void txt35dBm_Enter(object sender, EventArgs e)
		{
			sldr35dBm.Focus();
		}

		private void txt30dBm_Enter(object sender, EventArgs e)
		{
			sldr30dBm.Focus();
		}

		private void txt25dBm_Enter(object sender, EventArgs e)
		{
			sldr25dBm.Focus();
		}

		private void txt20dBm_Enter(object sender, EventArgs e)
		{
			sldr20dBm.Focus();
		}

		private void txt15dBm_Enter(object sender, EventArgs e)
		{
			sldr15dBm.Focus();
		}

		/// <summary>
		/// The last redirect, for the -10 dBm box.
		/// </summary>
		private void txt10dBm_Enter(object sender, EventArgs e)
		{
			sldr10dBm.Focus();
		}
	    #endregion

	}
}
