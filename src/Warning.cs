/*
 * A password gate in front of the Calibration and SetPassword windows. Continue and Set Password
 * both run the same check against Globals.strCalPassword, and each shows its own window only when
 * that check passes. A wrong or empty entry shows one error box and leaves every window as it was.
 * The form is hidden instead of closed on success, on Cancel and on the close box, so the same
 * instance is shown again the next time.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PCSS600
{
	/// <summary>
	/// Stands before the Calibration and SetPassword windows: either opens only when the
	/// calibration password is entered.
	/// </summary>
	public class Warning : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblWarning;
		private System.Windows.Forms.GroupBox grpPassword;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Button btnContinue;
		private System.Windows.Forms.Button btnSetPassword;
		private System.Windows.Forms.Button btnCancel;

		public Warning()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// AcceptButton and CancelButton are set below, so Enter in the password box clicks
		/// Continue and Escape clicks Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblWarning = new System.Windows.Forms.Label();
			this.grpPassword = new System.Windows.Forms.GroupBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnContinue = new System.Windows.Forms.Button();
			this.btnSetPassword = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpPassword.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblWarning
			// 
			this.lblWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWarning.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lblWarning.Location = new System.Drawing.Point(8, 8);
			this.lblWarning.Name = "lblWarning";
			this.lblWarning.Size = new System.Drawing.Size(352, 64);
			this.lblWarning.TabIndex = 0;
			this.lblWarning.Text = "WARNING: Calibration rewrites the output level values stored on the test generator card. Enter the calibration password to continue.";
			this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// grpPassword
			// 
			this.grpPassword.Controls.Add(this.txtPassword);
			this.grpPassword.Location = new System.Drawing.Point(56, 80);
			this.grpPassword.Name = "grpPassword";
			this.grpPassword.Size = new System.Drawing.Size(256, 44);
			this.grpPassword.TabIndex = 1;
			this.grpPassword.TabStop = false;
			this.grpPassword.Text = "Calibration Password";
			// 
			// txtPassword
			// 
			this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPassword.Location = new System.Drawing.Point(12, 16);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(232, 22);
			this.txtPassword.TabIndex = 0;
			this.txtPassword.Text = "";
			// 
			// btnContinue
			// 
			this.btnContinue.Location = new System.Drawing.Point(8, 136);
			this.btnContinue.Name = "btnContinue";
			this.btnContinue.Size = new System.Drawing.Size(104, 40);
			this.btnContinue.TabIndex = 2;
			this.btnContinue.Text = "Continue";
			this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
			// 
			// btnSetPassword
			// 
			this.btnSetPassword.Location = new System.Drawing.Point(132, 136);
			this.btnSetPassword.Name = "btnSetPassword";
			this.btnSetPassword.Size = new System.Drawing.Size(104, 40);
			this.btnSetPassword.TabIndex = 3;
			this.btnSetPassword.Text = "Set Password";
			this.btnSetPassword.Click += new System.EventHandler(this.btnSetPassword_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(256, 136);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(104, 40);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// Warning
			// 
			this.AcceptButton = this.btnContinue;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(368, 188);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSetPassword);
			this.Controls.Add(this.btnContinue);
			this.Controls.Add(this.grpPassword);
			this.Controls.Add(this.lblWarning);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Warning";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Calibration Warning";
			this.grpPassword.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Hides the form rather than close it, so it can be shown again from the menu.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			// Cancelling before the base call means handlers of the Closing event see Cancel
			// already set.
			e.Cancel = true;
			this.Hide();
			base.OnClosing(e);
		}

		/// <summary>
		/// True, with the box cleared and this window hidden, only when the box holds the
		/// calibration password; an empty box is a wrong password.
		/// </summary>
		private bool PasswordAccepted()
		{
			// Because of the empty check, a blank box is refused even when the stored password is
			// itself empty.
			if (txtPassword.Text != "" && txtPassword.Text == Globals.strCalPassword)
			{
				// The box is cleared so the password is not still typed in when the window is next
				// shown.
				txtPassword.Text = "";
				this.Hide();
				return true;
			}
			MessageBox.Show("The password entered is not correct", "Wrong Password", MessageBoxButtons.OK, MessageBoxIcon.Error);
			return false;
		}

		private void btnContinue_Click(object sender, System.EventArgs e)
		{
			if (PasswordAccepted())
			{
				// The window is shown first. The values come in later, once the card answers the
				// reads that UpdateCalVals asks for, and the calibration tests wait for that.
				Globals.CalibrationWindow.Show();
				Globals.CalibrationWindow.UpdateCalVals();
			}
		}

		private void btnSetPassword_Click(object sender, System.EventArgs e)
		{
			if (PasswordAccepted())
				Globals.SetPasswordWindow.Show();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}
	}
}
