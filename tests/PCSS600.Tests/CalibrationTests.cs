using System;
using System.Windows.Forms;
using PCSS600;
using Xunit;

namespace PCSS600.Tests
{
	public class CalibrationTests : ChassisTest
	{
		/// <summary>Opens the Warning window from the menu, types the password and clicks the button.</summary>
		private static string[] EnterPassword(PCSS600 main, string password, string button)
		{
			Chassis.Call(main, "Calibration_Click", null, EventArgs.Empty);
			Chassis.Field<TextBox>(Globals.WarningWindow, "txtPassword").Text = password;
			// Messages closes each box that the click shows and returns its text, so a refusal
			// comes back as one string.
			return Chassis.Messages(() => Chassis.Field<Button>(Globals.WarningWindow, button).PerformClick());
		}

		[Fact]
		public void TheRightPasswordOpensCalibrationWhichReadsAndStoresTheCardsValues()
		{
			PCSS600 main = Chassis.Start();
			// The start-up traffic is finished before calibration queues its own reads.
			Chassis.Drain();
			Calibration calibration = Globals.CalibrationWindow;
			TrackBar sldr50dBm = Chassis.Field<TrackBar>(calibration, "sldr50dBm");

			Assert.Empty(EnterPassword(main, "$IXREVAN", "btnContinue"));
			Assert.False(Globals.WarningWindow.Visible);
			Assert.True(calibration.Visible);
			// The slider values come from the card's replies, so the test waits for the first one
			// and then checks the others.
			Assert.True(Chassis.Until(() => Chassis.Field<TrackBar>(calibration, "sldr10dBm").Value == 0x820));
			Assert.Equal(0x100, Chassis.Field<TrackBar>(calibration, "sldr100dBm").Value);
			Assert.Equal(0x4C0, sldr50dBm.Value);

			// MouseUp is what sends a slider's value to the card. After the drain the slider is
			// zeroed locally, so 0x7F0 can only come back through UpdateCalVals reading the card.
			sldr50dBm.Value = 0x7F0;
			Chassis.Call(calibration, "sldr50dBm_MouseUp", null, null);
			Chassis.Drain();
			sldr50dBm.Value = 0;
			calibration.UpdateCalVals();
			Assert.True(Chassis.Until(() => sldr50dBm.Value == 0x7F0));
			// The text box shows the value in hex without a prefix, for example 0x7F0 as "7F0".
			Assert.Equal("7F0", Chassis.Field<TextBox>(calibration, "txt50dBm").Text);
		}

		[Theory]
		[InlineData("$IXREVAN", "wrong")]
		[InlineData("", "")]
		public void AWrongOrEmptyPasswordOpensNothing(string password, string typed)
		{
			PCSS600 main = Chassis.Start();
			// In the second row, both the stored and the typed password are empty, and the check
			// still refuses.
			Globals.strCalPassword = password;

			Assert.Equal(new[] { "The password entered is not correct" }, EnterPassword(main, typed, "btnContinue"));
			Assert.Equal(new[] { "The password entered is not correct" }, EnterPassword(main, typed, "btnSetPassword"));
			Assert.False(Globals.CalibrationWindow.Visible);
			Assert.False(Globals.SetPasswordWindow.Visible);
		}

		[Fact]
		public void APasswordSetThroughSetPasswordOpensCalibrationAfterARestart()
		{
			PCSS600 main = Chassis.Start();
			SetPassword setPassword = Globals.SetPasswordWindow;
			Assert.Empty(EnterPassword(main, "$IXREVAN", "btnSetPassword"));
			Assert.True(setPassword.Visible);

			Chassis.Field<TextBox>(setPassword, "txtNewPassword").Text = "Gen2026";
			Chassis.Field<TextBox>(setPassword, "txtConfirmPassword").Text = "Gen2025";
			// A confirmation that differs from the new password is refused with one message, and
			// so is an empty pair. After both, the stored password is unchanged and the window
			// stays open.
			Assert.Contains("do not match", Assert.Single(Chassis.Messages(() => Chassis.Field<Button>(setPassword, "btnSave").PerformClick())));
			Chassis.Field<TextBox>(setPassword, "txtNewPassword").Text = "";
			Chassis.Field<TextBox>(setPassword, "txtConfirmPassword").Text = "";
			Assert.Contains("can not be empty", Assert.Single(Chassis.Messages(() => Chassis.Field<Button>(setPassword, "btnSave").PerformClick())));
			Assert.Equal("$IXREVAN", Globals.strCalPassword);
			Assert.True(setPassword.Visible);

			Chassis.Field<TextBox>(setPassword, "txtNewPassword").Text = "Gen2026";
			Chassis.Field<TextBox>(setPassword, "txtConfirmPassword").Text = "Gen2026";
			Chassis.Field<Button>(setPassword, "btnSave").PerformClick();
			Assert.False(setPassword.Visible);

			// The restart keeps the files, so the password saved above must be read back from
			// them. The old password now gives one error, and only the new one opens Calibration.
			main = Chassis.Start(keepFiles: true);
			Assert.Equal("MIMEZO SGCMS v1.0.1     System Name", main.Text);
			Assert.Single(EnterPassword(main, "$IXREVAN", "btnContinue"));
			Assert.False(Globals.CalibrationWindow.Visible);
			Assert.Empty(EnterPassword(main, "Gen2026", "btnContinue"));
			Assert.True(Globals.CalibrationWindow.Visible);
		}
	}
}
