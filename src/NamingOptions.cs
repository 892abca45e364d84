/*
 * A settings window for naming parts of the system that saves the system name and the channel 1
 * name to a binary file in the application's startup folder. Setting SysName also rebuilds the
 * main form's title from a fixed prefix and Globals.strVersion. Setting Chan1Name passes the name
 * on to the first entry of Globals.TG. Closing the window only hides it, so one instance and its
 * typed text persist between showings. Saving runs both setters, writes the file, then hides the
 * form.
 */
namespace PCSS600
{
  #region USING
  using System;
  using System.Drawing;
  using System.IO;
  using System.ComponentModel;
  using System.Windows.Forms;
  #endregion

  public class NamingOptions : System.Windows.Forms.Form
  {
    #region GLOBAL_VARIABLES
    private System.Windows.Forms.GroupBox grpChan1Name;
    private System.Windows.Forms.TextBox txtChan1Name;
    private System.Windows.Forms.GroupBox grpChan2Name;
    private System.Windows.Forms.TextBox txtChan2Name;
    private System.Windows.Forms.GroupBox grpCmbr1Name;
    private System.Windows.Forms.TextBox txtCmbr1Name;
    private System.Windows.Forms.GroupBox grpTape12Name;
    private System.Windows.Forms.TextBox txtTape12Name;
    private System.Windows.Forms.GroupBox grpCmbr2Name;
    private System.Windows.Forms.TextBox txtCmbr2Name;
    private System.Windows.Forms.GroupBox grpChan4Name;
    private System.Windows.Forms.TextBox txtChan4Name;
    private System.Windows.Forms.GroupBox grpChan3Name;
    private System.Windows.Forms.TextBox txtChan3Name;
    private System.Windows.Forms.GroupBox grpTape34Name;
    private System.Windows.Forms.TextBox txtTape34Name;
    private System.Windows.Forms.GroupBox grpSysName;
    private System.Windows.Forms.TextBox txtSysName;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.GroupBox grpSubSys1Name;
    private System.Windows.Forms.TextBox txtSubSys1Name;
    private System.Windows.Forms.GroupBox grpSubSys2Name;
    private System.Windows.Forms.TextBox txtSubSys2Name;
    private System.Windows.Forms.GroupBox grpAudioSC6Name;
    private System.Windows.Forms.GroupBox grpAudioSC4Name;
    private System.Windows.Forms.GroupBox grpAudioSC5Name;
    private System.Windows.Forms.GroupBox grpAudioSC3Name;
    private System.Windows.Forms.GroupBox grpAudioSC1Name;
    private System.Windows.Forms.GroupBox grpAudioSC2Name;
    private System.Windows.Forms.TextBox txtAudioSC6Name;
    private System.Windows.Forms.TextBox txtAudioSC4Name;
    private System.Windows.Forms.TextBox txtAudioSC5Name;
    private System.Windows.Forms.TextBox txtAudioSC3Name;
    private System.Windows.Forms.TextBox txtAudioSC1Name;
    private System.Windows.Forms.TextBox txtAudioSC2Name;
    #endregion

 // ******************************************************************************

    private System.ComponentModel.Container components = null;

    public NamingOptions()
    {
      InitializeComponent();
    }

    protected override void Dispose( bool disposing )
    {
      if (disposing && (components != null))
      {
          components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code
    // Required method for Designer support - do not modify
    // the contents of this method with the code editor.
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NamingOptions));
      this.grpChan1Name = new System.Windows.Forms.GroupBox();
      this.txtChan1Name = new System.Windows.Forms.TextBox();
      this.grpChan2Name = new System.Windows.Forms.GroupBox();
      this.txtChan2Name = new System.Windows.Forms.TextBox();
      this.grpCmbr1Name = new System.Windows.Forms.GroupBox();
      this.txtCmbr1Name = new System.Windows.Forms.TextBox();
      this.grpTape12Name = new System.Windows.Forms.GroupBox();
      this.txtTape12Name = new System.Windows.Forms.TextBox();
      this.grpCmbr2Name = new System.Windows.Forms.GroupBox();
      this.txtCmbr2Name = new System.Windows.Forms.TextBox();
      this.grpChan4Name = new System.Windows.Forms.GroupBox();
      this.txtChan4Name = new System.Windows.Forms.TextBox();
      this.grpChan3Name = new System.Windows.Forms.GroupBox();
      this.txtChan3Name = new System.Windows.Forms.TextBox();
      this.grpTape34Name = new System.Windows.Forms.GroupBox();
      this.txtTape34Name = new System.Windows.Forms.TextBox();
      this.grpSysName = new System.Windows.Forms.GroupBox();
      this.txtSysName = new System.Windows.Forms.TextBox();
      this.btnSave = new System.Windows.Forms.Button();
      this.grpSubSys1Name = new System.Windows.Forms.GroupBox();
      this.txtSubSys1Name = new System.Windows.Forms.TextBox();
      this.grpSubSys2Name = new System.Windows.Forms.GroupBox();
      this.txtSubSys2Name = new System.Windows.Forms.TextBox();
      this.grpAudioSC6Name = new System.Windows.Forms.GroupBox();
      this.txtAudioSC6Name = new System.Windows.Forms.TextBox();
      this.grpAudioSC4Name = new System.Windows.Forms.GroupBox();
      this.txtAudioSC4Name = new System.Windows.Forms.TextBox();
      this.grpAudioSC5Name = new System.Windows.Forms.GroupBox();
      this.txtAudioSC5Name = new System.Windows.Forms.TextBox();
      this.grpAudioSC3Name = new System.Windows.Forms.GroupBox();
      this.txtAudioSC3Name = new System.Windows.Forms.TextBox();
      this.grpAudioSC1Name = new System.Windows.Forms.GroupBox();
      this.txtAudioSC1Name = new System.Windows.Forms.TextBox();
      this.grpAudioSC2Name = new System.Windows.Forms.GroupBox();
      this.txtAudioSC2Name = new System.Windows.Forms.TextBox();
      this.grpChan1Name.SuspendLayout();
      this.grpChan2Name.SuspendLayout();
      this.grpCmbr1Name.SuspendLayout();
      this.grpTape12Name.SuspendLayout();
      this.grpCmbr2Name.SuspendLayout();
      this.grpChan4Name.SuspendLayout();
      this.grpChan3Name.SuspendLayout();
      this.grpTape34Name.SuspendLayout();
      this.grpSysName.SuspendLayout();
      this.grpSubSys1Name.SuspendLayout();
      this.grpSubSys2Name.SuspendLayout();
      this.grpAudioSC6Name.SuspendLayout();
      this.grpAudioSC4Name.SuspendLayout();
      this.grpAudioSC5Name.SuspendLayout();
      this.grpAudioSC3Name.SuspendLayout();
      this.grpAudioSC1Name.SuspendLayout();
      this.grpAudioSC2Name.SuspendLayout();
      this.SuspendLayout();
      // 
      // grpChan1Name
      // 
      this.grpChan1Name.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                               this.txtChan1Name});
      this.grpChan1Name.Location = new System.Drawing.Point(8, 112);
      this.grpChan1Name.Name = "grpChan1Name";
      this.grpChan1Name.Size = new System.Drawing.Size(256, 44);
      this.grpChan1Name.TabIndex = 0;
      this.grpChan1Name.TabStop = false;
      this.grpChan1Name.Text = "Channel 1 Name";
      // 
      // txtChan1Name
      // 
      this.txtChan1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.txtChan1Name.Location = new System.Drawing.Point(12, 16);
      this.txtChan1Name.Name = "txtChan1Name";
      this.txtChan1Name.Size = new System.Drawing.Size(232, 22);
      this.txtChan1Name.TabIndex = 0;
      this.txtChan1Name.Text = "";
      // 
      // grpChan2Name
      // 
      this.grpChan2Name.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                               this.txtChan2Name});
      this.grpChan2Name.Location = new System.Drawing.Point(8, 216);
      this.grpChan2Name.Name = "grpChan2Name";
      this.grpChan2Name.Size = new System.Drawing.Size(256, 44);
      this.grpChan2Name.TabIndex = 1;
      this.grpChan2Name.TabStop = false;
      this.grpChan2Name.Text = "Channel 2 Name";
      // 
      // txtChan2Name
      // 
      this.txtChan2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.txtChan2Name.Location = new System.Drawing.Point(12, 16);
      this.txtChan2Name.Name = "txtChan2Name";
      this.txtChan2Name.Size = new System.Drawing.Size(232, 22);
      this.txtChan2Name.TabIndex = 0;
      this.txtChan2Name.Text = "";
      // 
      // grpCmbr1Name
      // 
      this.grpCmbr1Name.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                               this.txtCmbr1Name});
      this.grpCmbr1Name.Location = new System.Drawing.Point(8, 164);
      this.grpCmbr1Name.Name = "grpCmbr1Name";
      this.grpCmbr1Name.Size = new System.Drawing.Size(256, 44);
      this.grpCmbr1Name.TabIndex = 2;
      this.grpCmbr1Name.TabStop = false;
      this.grpCmbr1Name.Text = "Combiner 1 Name";
      // 
      // txtCmbr1Name
      // 
      this.txtCmbr1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.txtCmbr1Name.Location = new System.Drawing.Point(12, 16);
      this.txtCmbr1Name.Name = "txtCmbr1Name";
      this.txtCmbr1Name.Size = new System.Drawing.Size(232, 22);
      this.txtCmbr1Name.TabIndex = 0;
      this.txtCmbr1Name.Text = "";
      // 
      // grpTape12Name
      // 
      this.grpTape12Name.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                this.txtTape12Name});
      this.grpTape12Name.Location = new System.Drawing.Point(8, 268);
      this.grpTape12Name.Name = "grpTape12Name";
      this.grpTape12Name.Size = new System.Drawing.Size(256, 44);
      this.grpTape12Name.TabIndex = 3;
      this.grpTape12Name.TabStop = false;
      this.grpTape12Name.Text = "Tape Chan. 1+2 Name";
      // 
      // txtTape12Name
      // 
      this.txtTape12Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.txtTape12Name.Location = new System.Drawing.Point(12, 16);
      this.txtTape12Name.Name = "txtTape12Name";
      this.txtTape12Name.Size = new System.Drawing.Size(232, 22);
      this.txtTape12Name.TabIndex = 0;
      this.txtTape12Name.Text = "";
      // 
      // grpCmbr2Name
      // 
      this.grpCmbr2Name.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                               this.txtCmbr2Name});
      this.grpCmbr2Name.Location = new System.Drawing.Point(8, 424);
      this.grpCmbr2Name.Name = "grpCmbr2Name";
      this.grpCmbr2Name.Size = new System.Drawing.Size(256, 44);
      this.grpCmbr2Name.TabIndex = 6;
      this.grpCmbr2Name.TabStop = false;
      this.grpCmbr2Name.Text = "Combiner 2 Name";
      // 
      // txtCmbr2Name
      // 
      this.txtCmbr2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.txtCmbr2Name.Location = new System.Drawing.Point(12, 16);
      this.txtCmbr2Name.Name = "txtCmbr2Name";
      this.txtCmbr2Name.Size = new System.Drawing.Size(232, 22);
      this.txtCmbr2Name.TabIndex = 0;
      this.txtCmbr2Name.Text = "";
      // 
      // grpChan4Name
      // 
      this.grpChan4Name.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                               this.txtChan4Name});
      this.grpChan4Name.Location = new System.Drawing.Point(8, 476);
      this.grpChan4Name.Name = "grpChan4Name";
      this.grpChan4Name.Size = new System.Drawing.Size(256, 44);
      this.grpChan4Name.TabIndex = 5;
      this.grpChan4Name.TabStop = false;
      this.grpChan4Name.Text = "Channel 4 Name";
      // 
      // txtChan4Name
      // 
      this.txtChan4Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.txtChan4Name.Location = new System.Drawing.Point(12, 16);
      this.txtChan4Name.Name = "txtChan4Name";
      this.txtChan4Name.Size = new System.Drawing.Size(232, 22);
      this.txtChan4Name.TabIndex = 0;
      this.txtChan4Name.Text = "";
      // 
      // grpChan3Name
      // 
      this.grpChan3Name.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                               this.txtChan3Name});
      this.grpChan3Name.Location = new System.Drawing.Point(8, 372);
      this.grpChan3Name.Name = "grpChan3Name";
      this.grpChan3Name.Size = new System.Drawing.Size(256, 44);
      this.grpChan3Name.TabIndex = 4;
      this.grpChan3Name.TabStop = false;
      this.grpChan3Name.Text = "Channel 3 Name";
      // 
      // txtChan3Name
      // 
      this.txtChan3Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.txtChan3Name.Location = new System.Drawing.Point(12, 16);
      this.txtChan3Name.Name = "txtChan3Name";
      this.txtChan3Name.Size = new System.Drawing.Size(232, 22);
      this.txtChan3Name.TabIndex = 0;
      this.txtChan3Name.Text = "";
      // 
      // grpTape34Name
      // 
      this.grpTape34Name.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                this.txtTape34Name});
      this.grpTape34Name.Location = new System.Drawing.Point(8, 528);
      this.grpTape34Name.Name = "grpTape34Name";
      this.grpTape34Name.Size = new System.Drawing.Size(256, 44);
      this.grpTape34Name.TabIndex = 7;
      this.grpTape34Name.TabStop = false;
      this.grpTape34Name.Text = "Tape Chan. 3+4 Name";
      // 
      // txtTape34Name
      // 
      this.txtTape34Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.txtTape34Name.Location = new System.Drawing.Point(12, 16);
      this.txtTape34Name.Name = "txtTape34Name";
      this.txtTape34Name.Size = new System.Drawing.Size(232, 22);
      this.txtTape34Name.TabIndex = 0;
      this.txtTape34Name.Text = "";
      // 
      // grpSysName
      // 
      this.grpSysName.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                             this.txtSysName});
      this.grpSysName.Location = new System.Drawing.Point(8, 8);
      this.grpSysName.Name = "grpSysName";
      this.grpSysName.Size = new System.Drawing.Size(256, 44);
      this.grpSysName.TabIndex = 8;
      this.grpSysName.TabStop = false;
      this.grpSysName.Text = "System Name";
      // 
      // txtSysName
      // 
      this.txtSysName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.txtSysName.Location = new System.Drawing.Point(12, 16);
      this.txtSysName.Name = "txtSysName";
      this.txtSysName.Size = new System.Drawing.Size(232, 22);
      this.txtSysName.TabIndex = 0;
      this.txtSysName.Text = "";
      // 
      // btnSave
      // 
      this.btnSave.Location = new System.Drawing.Point(224, 592);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(104, 40);
      this.btnSave.TabIndex = 9;
      this.btnSave.Text = "Save + Exit";
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // grpSubSys1Name
      // 
      this.grpSubSys1Name.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.txtSubSys1Name});
      this.grpSubSys1Name.Location = new System.Drawing.Point(8, 60);
      this.grpSubSys1Name.Name = "grpSubSys1Name";
      this.grpSubSys1Name.Size = new System.Drawing.Size(256, 44);
      this.grpSubSys1Name.TabIndex = 10;
      this.grpSubSys1Name.TabStop = false;
      this.grpSubSys1Name.Text = "Sub-System 1 Name";
      // 
      // txtSubSys1Name
      // 
      this.txtSubSys1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.txtSubSys1Name.Location = new System.Drawing.Point(12, 16);
      this.txtSubSys1Name.Name = "txtSubSys1Name";
      this.txtSubSys1Name.Size = new System.Drawing.Size(232, 22);
      this.txtSubSys1Name.TabIndex = 0;
      this.txtSubSys1Name.Text = "";
      // 
      // grpSubSys2Name
      // 
      this.grpSubSys2Name.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.txtSubSys2Name});
      this.grpSubSys2Name.Location = new System.Drawing.Point(8, 320);
      this.grpSubSys2Name.Name = "grpSubSys2Name";
      this.grpSubSys2Name.Size = new System.Drawing.Size(256, 44);
      this.grpSubSys2Name.TabIndex = 11;
      this.grpSubSys2Name.TabStop = false;
      this.grpSubSys2Name.Text = "Sub-System 2 Name";
      // 
      // txtSubSys2Name
      // 
      this.txtSubSys2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.txtSubSys2Name.Location = new System.Drawing.Point(12, 16);
      this.txtSubSys2Name.Name = "txtSubSys2Name";
      this.txtSubSys2Name.Size = new System.Drawing.Size(232, 22);
      this.txtSubSys2Name.TabIndex = 0;
      this.txtSubSys2Name.Text = "";
      // 
      // grpAudioSC6Name
      // 
      this.grpAudioSC6Name.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.txtAudioSC6Name});
      this.grpAudioSC6Name.Location = new System.Drawing.Point(308, 268);
      this.grpAudioSC6Name.Name = "grpAudioSC6Name";
      this.grpAudioSC6Name.Size = new System.Drawing.Size(256, 44);
      this.grpAudioSC6Name.TabIndex = 16;
      this.grpAudioSC6Name.TabStop = false;
      this.grpAudioSC6Name.Text = "Audio Sub-Carrier Ch. 6 Name";
      // 
      // txtAudioSC6Name
      // 
      this.txtAudioSC6Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.txtAudioSC6Name.Location = new System.Drawing.Point(12, 16);
      this.txtAudioSC6Name.Name = "txtAudioSC6Name";
      this.txtAudioSC6Name.Size = new System.Drawing.Size(232, 22);
      this.txtAudioSC6Name.TabIndex = 0;
      this.txtAudioSC6Name.Text = "";
      // 
      // grpAudioSC4Name
      // 
      this.grpAudioSC4Name.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.txtAudioSC4Name});
      this.grpAudioSC4Name.Location = new System.Drawing.Point(308, 164);
      this.grpAudioSC4Name.Name = "grpAudioSC4Name";
      this.grpAudioSC4Name.Size = new System.Drawing.Size(256, 44);
      this.grpAudioSC4Name.TabIndex = 15;
      this.grpAudioSC4Name.TabStop = false;
      this.grpAudioSC4Name.Text = "Audio Sub-Carrier Ch. 4 Name";
      // 
      // txtAudioSC4Name
      // 
      this.txtAudioSC4Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.txtAudioSC4Name.Location = new System.Drawing.Point(12, 16);
      this.txtAudioSC4Name.Name = "txtAudioSC4Name";
      this.txtAudioSC4Name.Size = new System.Drawing.Size(232, 22);
      this.txtAudioSC4Name.TabIndex = 0;
      this.txtAudioSC4Name.Text = "";
      // 
      // grpAudioSC5Name
      // 
      this.grpAudioSC5Name.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.txtAudioSC5Name});
      this.grpAudioSC5Name.Location = new System.Drawing.Point(308, 216);
      this.grpAudioSC5Name.Name = "grpAudioSC5Name";
      this.grpAudioSC5Name.Size = new System.Drawing.Size(256, 44);
      this.grpAudioSC5Name.TabIndex = 14;
      this.grpAudioSC5Name.TabStop = false;
      this.grpAudioSC5Name.Text = "Audio Sub-Carrier Ch. 5 Name";
      // 
      // txtAudioSC5Name
      // 
      this.txtAudioSC5Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.txtAudioSC5Name.Location = new System.Drawing.Point(12, 16);
      this.txtAudioSC5Name.Name = "txtAudioSC5Name";
      this.txtAudioSC5Name.Size = new System.Drawing.Size(232, 22);
      this.txtAudioSC5Name.TabIndex = 0;
      this.txtAudioSC5Name.Text = "";
      // 
      // grpAudioSC3Name
      // 
      this.grpAudioSC3Name.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.txtAudioSC3Name});
      this.grpAudioSC3Name.Location = new System.Drawing.Point(308, 112);
      this.grpAudioSC3Name.Name = "grpAudioSC3Name";
      this.grpAudioSC3Name.Size = new System.Drawing.Size(256, 44);
      this.grpAudioSC3Name.TabIndex = 13;
      this.grpAudioSC3Name.TabStop = false;
      this.grpAudioSC3Name.Text = "Audio Sub-Carrier Ch. 3 Name";
      // 
      // txtAudioSC3Name
      // 
      this.txtAudioSC3Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.txtAudioSC3Name.Location = new System.Drawing.Point(12, 16);
      this.txtAudioSC3Name.Name = "txtAudioSC3Name";
      this.txtAudioSC3Name.Size = new System.Drawing.Size(232, 22);
      this.txtAudioSC3Name.TabIndex = 0;
      this.txtAudioSC3Name.Text = "";
      // 
      // grpAudioSC1Name
      // 
      this.grpAudioSC1Name.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.txtAudioSC1Name});
      this.grpAudioSC1Name.Location = new System.Drawing.Point(308, 8);
      this.grpAudioSC1Name.Name = "grpAudioSC1Name";
      this.grpAudioSC1Name.Size = new System.Drawing.Size(256, 44);
      this.grpAudioSC1Name.TabIndex = 12;
      this.grpAudioSC1Name.TabStop = false;
      this.grpAudioSC1Name.Text = "Audio Sub-Carrier Ch. 1 Name";
      // 
      // txtAudioSC1Name
      // 
      this.txtAudioSC1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.txtAudioSC1Name.Location = new System.Drawing.Point(12, 16);
      this.txtAudioSC1Name.Name = "txtAudioSC1Name";
      this.txtAudioSC1Name.Size = new System.Drawing.Size(232, 22);
      this.txtAudioSC1Name.TabIndex = 0;
      this.txtAudioSC1Name.Text = "";
      // 
      // grpAudioSC2Name
      // 
      this.grpAudioSC2Name.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.txtAudioSC2Name});
      this.grpAudioSC2Name.Location = new System.Drawing.Point(308, 60);
      this.grpAudioSC2Name.Name = "grpAudioSC2Name";
      this.grpAudioSC2Name.Size = new System.Drawing.Size(256, 44);
      this.grpAudioSC2Name.TabIndex = 17;
      this.grpAudioSC2Name.TabStop = false;
      this.grpAudioSC2Name.Text = "Audio Sub-Carrier Ch. 2 Name";
      // 
      // txtAudioSC2Name
      // 
      this.txtAudioSC2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.txtAudioSC2Name.Location = new System.Drawing.Point(12, 16);
      this.txtAudioSC2Name.Name = "txtAudioSC2Name";
      this.txtAudioSC2Name.Size = new System.Drawing.Size(232, 22);
      this.txtAudioSC2Name.TabIndex = 0;
      this.txtAudioSC2Name.Text = "";
      // 
      // NamingOptions
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(570, 648);
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                  this.grpAudioSC6Name,
                                                                  this.grpAudioSC4Name,
                                                                  this.grpAudioSC5Name,
                                                                  this.grpAudioSC3Name,
                                                                  this.grpAudioSC1Name,
                                                                  this.grpAudioSC2Name,
                                                                  this.grpSubSys1Name,
                                                                  this.btnSave,
                                                                  this.grpSysName,
                                                                  this.grpTape34Name,
                                                                  this.grpCmbr2Name,
                                                                  this.grpChan4Name,
                                                                  this.grpChan3Name,
                                                                  this.grpTape12Name,
                                                                  this.grpCmbr1Name,
                                                                  this.grpChan2Name,
                                                                  this.grpChan1Name,
                                                                  this.grpSubSys2Name});
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "NamingOptions";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Naming Options";
      this.grpChan1Name.ResumeLayout(false);
      this.grpChan2Name.ResumeLayout(false);
      this.grpCmbr1Name.ResumeLayout(false);
      this.grpTape12Name.ResumeLayout(false);
      this.grpCmbr2Name.ResumeLayout(false);
      this.grpChan4Name.ResumeLayout(false);
      this.grpChan3Name.ResumeLayout(false);
      this.grpTape34Name.ResumeLayout(false);
      this.grpSysName.ResumeLayout(false);
      this.grpSubSys1Name.ResumeLayout(false);
      this.grpSubSys2Name.ResumeLayout(false);
      this.grpAudioSC6Name.ResumeLayout(false);
      this.grpAudioSC4Name.ResumeLayout(false);
      this.grpAudioSC5Name.ResumeLayout(false);
      this.grpAudioSC3Name.ResumeLayout(false);
      this.grpAudioSC1Name.ResumeLayout(false);
      this.grpAudioSC2Name.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Cancelling the close and hiding keeps this form and its controls alive, so the names stay
    /// readable through Globals.NamingWindow. The base call still raises Closing to any
    /// subscribers, with Cancel already set to true.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
      // Cancel the Close
      e.Cancel = true;
    
      // Just hide the window
      this.Hide();

      base.OnClosing(e);
    }

 // ******************************************************************************

    public string SysName
    {
      set
      {
        txtSysName.Text = value;      
        // Each assignment rebuilds the main form's title from the prefix, the version and the box
        // text, even when the name has not changed.
        Globals.MainForm.SystemName = "MIMEZO SGCMS " + Globals.strVersion + "     " + txtSysName.Text;  
      } 	
      get
      {
        return txtSysName.Text;
      } 	
    }

 // ******************************************************************************

    public string Chan1Name
    {
      set
      {
        txtChan1Name.Text = value; 
        // The first test generator entry may not exist yet. In that case the name is kept only in
        // the text box. Globals.TG itself must be non-null, or indexing it throws.
        if (Globals.TG[0] != null)
        {
          Globals.TG[0].TestGenName = txtChan1Name.Text;
        }
      } 	
      get
      {
        return txtChan1Name.Text;
      }   
    }
     
 // ******************************************************************************

    private void btnSave_Click(object sender, System.EventArgs e)
    {
      // Assigning the boxes their own text runs the setters' side effects: the title refresh and
      // the hand-off to the test generator.
      SysName = txtSysName.Text;
      Chan1Name = txtChan1Name.Text;
      // FileMode.Open requires NameOptions.nme to already exist. If it does not, the constructor
      // throws before anything is written, and the window stays open.
      using (FileStream fs = new FileStream(Application.StartupPath + "\\NameOptions.nme", FileMode.Open)) 
      {
        BinaryWriter bw = new BinaryWriter(fs);
        // BinaryWriter.Write(string) prefixes each string with its length. A reader must therefore
        // call ReadString three times in this order: system name, channel 1 name, password.
        bw.Write(Globals.NamingWindow.SysName); 
        bw.Write(Globals.NamingWindow.Chan1Name);    	
        bw.Write(Globals.strCalPassword); 					
        bw.Close();
        fs.Close();
      }
      this.Hide();
    }
  }//CLASS

} //NAMESPACE
