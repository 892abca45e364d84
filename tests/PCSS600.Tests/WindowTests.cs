using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using PCSS600;
using Xunit;

namespace PCSS600.Tests
{
	public class WindowTests : ChassisTest
	{
		[Fact]
		public void TheBiteWindowShowsTheCardsReadingsAndNoOtherCardsReplies()
		{
			Chassis.Start();
			ListView lvReadings = Chassis.Field<ListView>(Globals.BiteCard, "lvReadings");

			Assert.True(Chassis.Until(() => lvReadings.Items.Count == 28));
			// Further ticks bring the generator's RLCK replies too.
			Chassis.Pump(1500);
			Assert.Equal(28, lvReadings.Items.Count);
			Assert.Equal("001.25", lvReadings.Items["RF1"].SubItems[1].Text);
			Assert.Equal("027.50", lvReadings.Items["V05"].SubItems[1].Text);
			Assert.Equal("035.00", lvReadings.Items["DP2"].SubItems[1].Text);
			Assert.Null(lvReadings.Items["LCK"]);
		}

		[Fact]
		public void SavedNamesChangeTheTitleAndTheGeneratorAndSurviveARestart()
		{
			PCSS600 main = Chassis.Start();
			Chassis.Call(main, "NamingOptions_Click", null, EventArgs.Empty);
			NamingOptions naming = Globals.NamingWindow;
			Chassis.Field<TextBox>(naming, "txtSysName").Text = "Range 7";
			Chassis.Field<TextBox>(naming, "txtChan1Name").Text = "Gen A";
			Globals.strCalPassword = "Other1";
			Chassis.Field<Button>(naming, "btnSave").PerformClick();

			Assert.False(naming.Visible);
			Assert.Equal("MIMEZO SGCMS v1.0.1     Range 7", main.Text);
			Assert.Equal("Gen A", Globals.TG[0].TestGenName);

			main = Chassis.Start(keepFiles: true);
			Assert.Equal("MIMEZO SGCMS v1.0.1     Range 7", main.Text);
			Assert.Equal("Gen A", Globals.TG[0].TestGenName);
			Assert.Equal("Other1", Globals.strCalPassword);
		}

		[Fact]
		public void ClosingTheMainWindowEndsTheProgramAfterItsOneSecondDelay()
		{
			PCSS600 main = Chassis.Start();
			Stopwatch watch = new Stopwatch();
			Timer close = new Timer { Interval = 200 };
			close.Tick += delegate
			{
				close.Stop();
				watch.Start();
				main.Close();
			};
			close.Start();

			Application.Run(main);
			Assert.InRange(watch.ElapsedMilliseconds, 1000, 3000);
			Assert.True(main.IsDisposed);
		}
	}
}
