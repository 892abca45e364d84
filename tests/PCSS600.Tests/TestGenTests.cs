using System.Drawing;
using System.Windows.Forms;
using PCSS600;
using Xunit;

namespace PCSS600.Tests
{
	public class TestGenTests : ChassisTest
	{
		[Fact]
		public void ChangedControlsAreSentAndKeptByTheCard()
		{
			Chassis.Start();
			TestGen tg = Globals.TG[0];

			tg.numUpDnRF_Value = 2280.5;
			// The RF change is drained before the other controls are changed.
			Chassis.Drain();
			tg.cboMod_SelectedIndex = 1;
			tg.cboModDataSource_SelectedIndex = 0;
			tg.cboBitRate_SelectedIndex = 1;
			tg.cboOutput_SelectedIndex = 3;
			tg.cboReference_SelectedIndex = 0;
			Chassis.Field<TrackBar>(tg, "sldrOutputGain").Value = 120;
			Chassis.Call(tg, "sldrOutputGain_MouseUp", null, null);
			Chassis.Field<TrackBar>(tg, "sldrAttenTrim").Value = 7;
			Chassis.Call(tg, "sldrAttenTrim_MouseUp", null, null);
			Chassis.Drain();

			// ReadBack asks the card for every value, so each assert checks the card and not the
			// window.
			TestGen card = Chassis.ReadBack();
			Assert.Equal(2280.5, card.numUpDnRF_Value);
			Assert.Equal(1, card.cboMod_SelectedIndex);
			Assert.Equal(0, card.cboModDataSource_SelectedIndex);
			Assert.Equal(1, card.cboBitRate_SelectedIndex);
			Assert.Equal(3, card.cboOutput_SelectedIndex);
			Assert.Equal(0, card.cboReference_SelectedIndex);
			Assert.Equal(120, card.sldrOutputGain_Value);
			Assert.Equal(7, card.sldrAttenTrim_Value);
		}

		[Fact]
		public void AStepPastABandEdgeGoesToAnEnabledBandsEdge()
		{
			Chassis.Start();
			TestGen tg = Globals.TG[0];
			try
			{
				// With no extra band on, the one band runs from 2185 to 2485. A step of 0.1 past
				// either edge wraps to the other edge.
				tg.numUpDnRF_Value = 2184.9;
				Assert.Equal(2485.0, tg.numUpDnRF_Value);
				tg.numUpDnRF_Value = 2485.1;
				Assert.Equal(2185.0, tg.numUpDnRF_Value);

				Globals.bL2Band = true;
				// With bL2Band on, 2184.9 falls to 1850, the top of the band below. 1649.9 goes
				// past that band's bottom and wraps to 2485.
				tg.numUpDnRF_Value = 2184.9;
				Assert.Equal(1850.0, tg.numUpDnRF_Value);
				tg.numUpDnRF_Value = 1850.1;
				Assert.Equal(2185.0, tg.numUpDnRF_Value);
				tg.numUpDnRF_Value = 1649.9;
				Assert.Equal(2485.0, tg.numUpDnRF_Value);

				Globals.bL1Band = true;
				// With bL1Band on as well, 1649.9 lands on 1585. 1585.1 goes up to 1650, and
				// 1414.9 wraps to 2485.
				tg.numUpDnRF_Value = 1649.9;
				Assert.Equal(1585.0, tg.numUpDnRF_Value);
				tg.numUpDnRF_Value = 1585.1;
				Assert.Equal(1650.0, tg.numUpDnRF_Value);
				tg.numUpDnRF_Value = 1414.9;
				Assert.Equal(2485.0, tg.numUpDnRF_Value);
			}
			finally
			{
				// The band flags are globals that outlive the test, so they are reset even when an
				// assert fails.
				Globals.bL1Band = false;
				Globals.bL2Band = false;
			}
			Chassis.Drain();
			Assert.Equal(2485.0, Chassis.ReadBack().numUpDnRF_Value);
		}

		[Fact]
		public void AnyOtherOutOfBandValueGoesBackToTheLastAcceptedOne()
		{
			Chassis.Start();
			TestGen tg = Globals.TG[0];
			NumericUpDown numUpDnRF = Chassis.Field<NumericUpDown>(tg, "numUpDnRF");

			// GotFocus is called so that 2300 is taken as the last accepted value. 2000 lies
			// between bands and is not one step past an edge, so it is put back to 2300.
			Chassis.Call(tg, "numUpDnRF_GotFocus", numUpDnRF, null);
			tg.numUpDnRF_Value = 2300.0;
			tg.numUpDnRF_Value = 2000.0;
			Assert.Equal(2300.0, tg.numUpDnRF_Value);
			Chassis.Drain();
			Assert.Equal(2300.0, Chassis.ReadBack().numUpDnRF_Value);
		}

		[Fact]
		public void LockPollingSetsTheIndicatorsAnd70MHzOnlyForTheCwSource()
		{
			Chassis.Start("--lock 010");
			TestGen tg = Globals.TG[0];
			Label lbl70 = Chassis.Field<Label>(tg, "lbl70Status");
			Label lbl320 = Chassis.Field<Label>(tg, "lbl320Status");
			Label lblSynth = Chassis.Field<Label>(tg, "lblSynthStatus");

			Assert.True(Chassis.Until(() => lbl320.Text == "LOCK"));
			Assert.Equal(Color.LawnGreen, lbl320.BackColor);
			Assert.Equal("UNLOCK", lbl70.Text);
			Assert.Equal(Color.Red, lbl70.BackColor);
			Assert.Equal("UNLOCK", lblSynth.Text);

			// Changing the data source to index 1 turns the 70 label to a yellow "Mod On".
			tg.cboModDataSource_SelectedIndex = 1;
			Assert.True(Chassis.Until(() => lbl70.Text == "Mod On"));
			Assert.Equal(Color.Yellow, lbl70.BackColor);
		}

		[Fact]
		public void AStopDuringADrainHoldsUntilTheOutputTimerStartsAgain()
		{
			Chassis.Start();
			// The stop comes while a drain is running. The drain finishes, and the timer then
			// stays off instead of being started again.
			Assert.True(Chassis.Until(() => Globals.bSendingCmds));
			Globals.CmdOutput.StopUpdateTimer();
			Assert.True(Chassis.Until(() => !Globals.bSendingCmds));
			Globals.TG[0].cboReference_SelectedIndex = 0;
			Chassis.Pump(600);
			Assert.False(Globals.CmdOutput.Enabled);
			// The reference change queues one set command, and it stays in the queue while the
			// timer is off.
			Assert.Single(Chassis.QueuedSetCommands());

			Globals.CmdOutput.StartOutputTimer();
			Chassis.Drain();
			// Once the timer runs again, the held command reaches the card.
			Assert.Equal(0, Chassis.ReadBack().cboReference_SelectedIndex);
		}

		[Fact]
		public void PollingGoesOnAfterASendFailsOnAChassisSwitchedOff()
		{
			Chassis.Start();
			Chassis.Drain();
			Chassis.SwitchOff();
			Chassis.Pump(1000);
			Assert.True(Chassis.Until(() => Globals.CmdOutput.Enabled && !Globals.bSendingCmds));
		}

		[Fact]
		public void TheMainFormsReferenceReplySetsTheGeneratorsPreset()
		{
			Chassis.Start();
			TestGen tg = Globals.TG[0];

			tg.Presets.Reference = 5;
			// The reply to this query is handled by the main form, which writes the card's value
			// into the generator's Presets.Reference in place of the 5 set above.
			new Commands("0170", Constants.TG).RREF();
			Assert.True(Chassis.Until(() => tg.Presets.Reference == 1));
		}
	}
}
