using System.IO;
using System.Windows.Forms;
using PCSS600;
using Xunit;

namespace PCSS600.Tests
{
	public class StartTests : ChassisTest
	{
		[Fact]
		public void StartOpensTheGeneratorAndBiteWindowsWithTheCardsValues()
		{
			PCSS600 main = Chassis.Start();
			// The pump gives the card replies time to reach the generator's controls.
			Chassis.Pump(300);
			TestGen tg = Globals.TG[0];

			Assert.Equal(2, Globals.intCardCount);
			Assert.Same(main, tg.MdiParent);
			Assert.Same(main, Globals.BiteCard.MdiParent);
			Assert.Equal("MIMEZO SGCMS v1.0.1     System Name", main.Text);
			Assert.True(File.Exists(Chassis.NameFile));
			Assert.Equal(2250.0, tg.numUpDnRF_Value);
			Assert.Equal(1, tg.cboReference_SelectedIndex);
			Assert.Equal(0, tg.cboMod_SelectedIndex);
			Assert.Equal(3, tg.cboModDataSource_SelectedIndex);
			Assert.Equal(1, tg.cboOutput_SelectedIndex);
			Assert.Equal(0, tg.cboBitRate_SelectedIndex);
			Assert.Equal(150, tg.sldrOutputGain_Value);
			Assert.Equal(0x0A, tg.sldrAttenTrim_Value);
			Assert.Equal("Chan.1 Name", tg.TestGenName);
		}

		[Fact]
		public void WithoutTheBiteCardNoBiteWindowOpens()
		{
			Chassis.Start("--without-bite");

			Assert.Equal(1, Globals.intCardCount);
			Assert.NotNull(Globals.TG[0]);
			Assert.Null(Globals.BiteCard);
		}

		[Fact]
		public void AFullCardTableIsKeptAndSetUp()
		{
			Chassis.Start();
			// Sixty new addresses, 0200 to 0259, are fed straight to the handler. The two cards
			// found at start plus the first 48 fill the 50 slots, and the other 12 are dropped.
			for (int i = 0; i < 60; i++)
				Chassis.Call(Globals.SysConfig, "Comm1_Command", null, new CommandEventArgs((200 + i).ToString("0000"), "RV05", "027.50"));
			Assert.Equal(50, Globals.intCardCount);

			// The real cards sit in the first slots, so setting up still opens both windows.
			Globals.SetUpSystem();
			Assert.NotNull(Globals.TG[0]);
			Assert.NotNull(Globals.BiteCard);
		}
	}
}
