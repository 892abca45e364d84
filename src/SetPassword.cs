/*
 * Checks the two entries, stores the password in Globals.strCalPassword, and rewrites
 * NameOptions.nme with the current names from Globals.NamingWindow followed by the password. A
 * failed check shows a message and changes nothing. Closing only hides the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;

namespace PCSS600
{
	/// <summary>
	/// Sets a new calibration password and keeps it in NameOptions.nme after the system name and
	/// the channel 1 name.
	/// </summary>
	public class SetPassword : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox grpNewPassword;
		private System.Windows.Forms.TextBox txtNewPassword;
		private System.Windows.Forms.GroupBox grpConfirmPassword;
		private System.Windows.Forms.TextBox txtConfirmPassword;
		private System.Windows.Forms.Button btnSave;

		public SetPassword()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.grpNewPassword = new System.Windows.Forms.GroupBox();
			this.txtNewPassword = new System.Windows.Forms.TextBox();
			this.grpConfirmPassword = new System.Windows.Forms.GroupBox();
			this.txtConfirmPassword = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.grpNewPassword.SuspendLayout();
			this.grpConfirmPassword.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpNewPassword
			// 
			this.grpNewPassword.Controls.Add(this.txtNewPassword);
			this.grpNewPassword.Location = new System.Drawing.Point(8, 8);
			this.grpNewPassword.Name = "grpNewPassword";
			this.grpNewPassword.Size = new System.Drawing.Size(256, 44);
			this.grpNewPassword.TabIndex = 0;
			this.grpNewPassword.TabStop = false;
			this.grpNewPassword.Text = "New Password";
			// 
			// txtNewPassword
			// 
			this.txtNewPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNewPassword.Location = new System.Drawing.Point(12, 16);
			this.txtNewPassword.Name = "txtNewPassword";
			this.txtNewPassword.PasswordChar = '*';
			this.txtNewPassword.Size = new System.Drawing.Size(232, 22);
			this.txtNewPassword.TabIndex = 0;
			this.txtNewPassword.Text = "";
			// 
			// grpConfirmPassword
			// 
			this.grpConfirmPassword.Controls.Add(this.txtConfirmPassword);
			this.grpConfirmPassword.Location = new System.Drawing.Point(8, 60);
			this.grpConfirmPassword.Name = "grpConfirmPassword";
			this.grpConfirmPassword.Size = new System.Drawing.Size(256, 44);
			this.grpConfirmPassword.TabIndex = 1;
			this.grpConfirmPassword.TabStop = false;
			this.grpConfirmPassword.Text = "Confirm New Password";
			// 
			// txtConfirmPassword
			// 
			this.txtConfirmPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtConfirmPassword.Location = new System.Drawing.Point(12, 16);
			this.txtConfirmPassword.Name = "txtConfirmPassword";
			this.txtConfirmPassword.PasswordChar = '*';
			this.txtConfirmPassword.Size = new System.Drawing.Size(232, 22);
			this.txtConfirmPassword.TabIndex = 0;
			this.txtConfirmPassword.Text = "";
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(84, 116);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(104, 40);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save + Exit";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// SetPassword
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(272, 168);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.grpConfirmPassword);
			this.Controls.Add(this.grpNewPassword);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SetPassword";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Set Calibration Password";
			this.grpNewPassword.ResumeLayout(false);
			this.grpConfirmPassword.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Hides the form rather than close it, so it can be shown again.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			e.Cancel = true;
			this.Hide();
			base.OnClosing(e);
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// Checked before the match test, so two empty boxes are not accepted as a match.
			if (txtNewPassword.Text == "")
			{
				MessageBox.Show("The new password can not be empty", "Password Not Set", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// A plain string comparison, so case and spaces must be the same in both boxes.
			if (txtNewPassword.Text != txtConfirmPassword.Text)
			{
				MessageBox.Show("The new password and its confirmation do not match", "Password Not Set", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Set before the file is written, so if writing throws, the new password is still in
			// use until the program ends.
			Globals.strCalPassword = txtNewPassword.Text;
			// Same layout as NamingOptions writes and Globals.SetUpSystem reads: system name,
			// channel 1 name, then the password.
			using (FileStream fs = new FileStream(Application.StartupPath + "\\NameOptions.nme", FileMode.Create))
			{
				BinaryWriter bw = new BinaryWriter(fs);
				// The names are read back from the naming window, so rewriting the whole file
				// keeps them as they are now.
				bw.Write(Globals.NamingWindow.SysName);
				bw.Write(Globals.NamingWindow.Chan1Name);
				bw.Write(Globals.strCalPassword);
				bw.Close();
				fs.Close();
			}
			// Clears both boxes so the next showing starts empty. Enter also runs this handler,
			// through AcceptButton.
			txtNewPassword.Text = "";
			txtConfirmPassword.Text = "";
			this.Hide();
		}
	}
}
