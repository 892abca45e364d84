/*
 * Covers the one-touch preset buttons. A slot is filled through the PresetConfig window, and its
 * button on the Presets window loads a system preset file saved by SystemPresetTests. The tests
 * check that slots survive a restart, that a deleted file is reported and changes nothing, that a
 * file another reader has open still loads, and that a file locked against reading or in a folder
 * that is gone is reported.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PCSS600;
using Xunit;

namespace PCSS600.Tests
{
	public class OneTouchPresetTests : ChassisTest
	{
		/// <summary>Sets a slot's file as a pick in the PresetConfig window does, then saves.</summary>
		private static void SaveSlot(PCSS600 main, int slot, string file)
		{
			Chassis.Call(main, "FullSystemPresetConfig_Click", null, EventArgs.Empty);
			PresetConfig config = Globals.PresetConfigWindow;
			// Typing into the slot's text box stands in for picking a file in the dialog.
			Chassis.Field<TextBox>(config, "txtPreset_" + slot).Text = file;
			Chassis.Field<Button>(config, "btnSave").PerformClick();
			Assert.False(config.Visible);
		}

		private static void ClickPreset(PCSS600 main, int slot)
		{
			Chassis.Call(main, "PresetBar_Click", null, EventArgs.Empty);
			Chassis.Field<Button>(Globals.PresetsWindow, "btnPreset_" + slot).PerformClick();
		}

		[Fact]
		public void ASavedSlotSurvivesARestartAndItsButtonLoadsTheFile()
		{
			PCSS600 main = Chassis.Start();
			SystemPresetTests.SaveSystemPreset(main, SystemPresetTests.PresetFile);
			SaveSlot(main, 3, SystemPresetTests.PresetFile);
			// A button's caption is the file name without folder or extension: "system.chs" shows
			// as "system".
			Assert.Equal("system", Globals.PresetsWindow.btnPreset_3_Text);

			main = Chassis.Start(keepFiles: true);
			Chassis.Drain();
			// Slot 3 is held at index 2 of the zero-based PresetList.
			Assert.Equal(SystemPresetTests.PresetFile, Globals.PresetList[2]);
			Assert.Equal("system", Globals.PresetsWindow.btnPreset_3_Text);
			Assert.Equal("None", Globals.PresetsWindow.btnPreset_1_Text);
			// After the restart the generator shows the start-up value again, so the click below
			// must be what brings in the saved 2280.5.
			Assert.Equal(2250.0, Globals.TG[0].numUpDnRF_Value);

			ClickPreset(main, 3);
			SystemPresetTests.AssertPresetApplied();
		}

		[Fact]
		public void ADeletedSlotFileIsReportedAndANoneSlotDoesNothing()
		{
			PCSS600 main = Chassis.Start();
			string file = Path.Combine(Chassis.Folder, "gone.chs");
			SystemPresetTests.SaveSystemPreset(main, file);
			// The RF value is moved off the saved one, so an unwanted load would show.
			Globals.TG[0].numUpDnRF_Value = 2250.0;
			SaveSlot(main, 1, file);
			Chassis.Drain();
			File.Delete(file);

			Assert.Equal(new[] { "The File No Longer Exists" }, Chassis.Messages(() => ClickPreset(main, 1)));
			// Slot 2 still reads "None", and clicking it shows nothing and queues nothing.
			Assert.Empty(Chassis.Messages(() => ClickPreset(main, 2)));
			Assert.Empty(Chassis.QueuedSetCommands());
			Assert.Equal(2250.0, Globals.TG[0].numUpDnRF_Value);
		}

		[Fact]
		public void AFileReadElsewhereLoadsAndALockedFileOrGoneFolderIsReported()
		{
			PCSS600 main = Chassis.Start();
			SystemPresetTests.SaveSystemPreset(main, SystemPresetTests.PresetFile);
			SaveSlot(main, 1, SystemPresetTests.PresetFile);
			SaveSlot(main, 2, Path.Combine(Chassis.Folder, "gone", "system.chs"));

			// FileShare.Read lets the program open the file for reading alongside this stream.
			// FileShare.None below blocks that, and the load is reported with one message.
			using (new FileStream(SystemPresetTests.PresetFile, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				Globals.TG[0].numUpDnRF_Value = 2250.0;
				Chassis.Drain();
				Assert.Empty(Chassis.Messages(() => ClickPreset(main, 1)));
				Assert.Equal(2280.5, Globals.TG[0].numUpDnRF_Value);
			}
			using (new FileStream(SystemPresetTests.PresetFile, FileMode.Open, FileAccess.Read, FileShare.None))
				Assert.Single(Chassis.Messages(() => ClickPreset(main, 1)));
			Assert.Single(Chassis.Messages(() => ClickPreset(main, 2)));
		}
	}
}
