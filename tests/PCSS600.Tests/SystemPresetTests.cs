/*
 * Covers saving and loading a whole-system preset. SaveSystemPreset changes the generator the way
 * a user would and writes the file through the main form's private WriteSystemPresets.
 * AssertPresetApplied checks both the window and, through a fresh read-back window, the card. The
 * theory writes a file by hand with a wrong system version, a wrong card count or a wrong
 * generator version, and checks that each is refused with one message, leaving the generator
 * unchanged and no set command queued.
 */
using System.IO;
using System.Windows.Forms;
using PCSS600;
using Xunit;

namespace PCSS600.Tests
{
	public class SystemPresetTests : ChassisTest
	{
		public static readonly string PresetFile = Path.Combine(Chassis.Folder, "system.chs");

		/// <summary>Sets the generator as a user would and saves it as Save > System does.</summary>
		internal static void SaveSystemPreset(PCSS600 main, string file)
		{
			TestGen tg = Globals.TG[0];
			tg.numUpDnRF_Value = 2280.5;
			Chassis.Drain();
			tg.cboMod_SelectedIndex = 1;
			// Setting Value alone sends nothing. The MouseUp handler is what queues the command to
			// the card.
			Chassis.Field<TrackBar>(tg, "sldrOutputGain").Value = 120;
			Chassis.Call(tg, "sldrOutputGain_MouseUp", null, null);
			Chassis.Field<TrackBar>(tg, "sldrAttenTrim").Value = 7;
			Chassis.Call(tg, "sldrAttenTrim_MouseUp", null, null);
			Chassis.Drain();
			using (BinaryWriter w = new BinaryWriter(File.Create(file)))
				Chassis.Call(main, "WriteSystemPresets", Globals.SystemSetting, w);
		}

		/// <summary>Checks the generator shows, and then that the card holds, what SaveSystemPreset set.</summary>
		internal static void AssertPresetApplied()
		{
			Chassis.Drain();
			AssertPresetShown(Globals.TG[0]);
			// A second window reads from the card itself, so this shows what the card holds, not
			// just what the first window shows.
			AssertPresetShown(Chassis.ReadBack());
		}

		private static void AssertPresetShown(TestGen tg)
		{
			Assert.Equal(2280.5, tg.numUpDnRF_Value);
			Assert.Equal(1, tg.cboMod_SelectedIndex);
			Assert.Equal(120, tg.sldrOutputGain_Value);
			Assert.Equal(7, tg.sldrAttenTrim_Value);
		}

		[Fact]
		public void ASavedSystemPresetLoadsIntoTheGeneratorAndTheCard()
		{
			PCSS600 main = Chassis.Start();
			SaveSystemPreset(main, PresetFile);
			TestGen tg = Globals.TG[0];
			// Every saved value is moved away from the preset before the load, so each assert
			// after it can only pass if the load applied that value.
			tg.sldrAttenTrim_Value = 3;
			Chassis.Drain();
			tg.numUpDnRF_Value = 2250.0;
			tg.cboMod_SelectedIndex = 0;
			tg.sldrOutputGain_Value = 150;
			Chassis.Drain();

			using (BinaryReader r = new BinaryReader(File.OpenRead(PresetFile)))
				main.ReadSystemPresets(Globals.SystemSetting, r);
			AssertPresetApplied();
		}

		[Theory]
		[InlineData("v0.9", 1, "v1.0.1", "was saved under a verion (v0.9) that is no longer supported")]
		[InlineData("v1.0.1", 2, "v1.0.1", "does not match the current systems card configuration")]
		[InlineData("v1.0.1", 1, "v0.9", "The Test Generator Preset trying to be loaded was saved under a verion (v0.9)")]
		public void APresetOfAnotherVersionOrCardCountIsRefusedAndChangesNothing(string version, int cards, string tgVersion, string message)
		{
			PCSS600 main = Chassis.Start();
			Chassis.Drain();
			string file = Path.Combine(Chassis.Folder, "refused.chs");
			using (BinaryWriter w = new BinaryWriter(File.Create(file)))
			{
				// The fields are written in the reader's order: system version, card count,
				// generator version, RF as a double, then seven ints for the remaining
				// TestGenSettings fields.
				w.Write(version);
				w.Write(cards);
				w.Write(tgVersion);
				w.Write(2280.5);
				for (int i = 0; i < 7; i++)
					w.Write(1);
			}

			string[] messages = Chassis.Messages(delegate
			{
				using (BinaryReader r = new BinaryReader(File.OpenRead(file)))
					main.ReadSystemPresets(Globals.SystemSetting, r);
			});
			Assert.Contains(message, Assert.Single(messages));
			// 2250.0 and index 0 are the start-up values, so these show nothing from the refused
			// file was applied.
			Assert.Equal(2250.0, Globals.TG[0].numUpDnRF_Value);
			Assert.Equal(0, Globals.TG[0].cboMod_SelectedIndex);
			Assert.Empty(Chassis.QueuedSetCommands());
		}
	}
}
