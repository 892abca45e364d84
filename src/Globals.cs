/*
 * Holds application-wide state in static fields: the open windows, the command output object and
 * its queues, the card table and device windows, and settings read from disk. SetUpSystem runs the
 * startup sequence. It shows queue counts on the splash window, loads ten preset names from
 * PresetList.prl and refreshes the preset buttons, and opens a window for each recognised card in
 * SystemCards. It then lays the windows out with PlaceWindows and loads the names and calibration
 * password from NameOptions.nme, or writes that file with defaults. The splash, preset, naming and
 * main windows and both queues must be assigned beforehand, because only the device windows are
 * checked for null.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;

namespace PCSS600
{
	public class Constants
	{
		/// <summary>
		/// Serves as the selector passed to Commands and to the TestGen constructor, and as the
		/// test generator's index in Globals.TG.
		/// </summary>
		public const int TG = 0;
		/// <summary>
		/// Selector that makes Commands use its address for BITE frames.
		/// </summary>
		public const int BITEMOD = 4;
		public const int S_BAND = 0;
		public const int L1_BAND = 1;
		public const int L2_BAND = 2;
		public Constants()
		{
		}
		}
	public class Globals
	{
		  //global windows
		public static Splash SplashWindow;
		public static PCSS600 MainForm;
		public static SetPassword SetPasswordWindow;
		public static NamingOptions NamingWindow;
		public static PresetConfig PresetConfigWindow;
		public static Presets PresetsWindow;
		public static Calibration CalibrationWindow;
		public static Warning WarningWindow;
		public static SerialTerm Comm1;
		//global variables
  		public static OutputTimer CmdOutput;
		/// <summary>
		/// Fixed at 50 entries; SetUpSystem reads it from index 0 up to the first null.
		/// </summary>
		public static UserTypes.CardInfoType[] SystemCards = new UserTypes.CardInfoType[50];
		public static Queue OutputCmdsQueue;
		public static Queue SyncdOutputCmdsQueue;
		/// <summary>
		/// Four slots, of which SetUpSystem fills only index Constants.TG.
		/// </summary>
		public static TestGen[] TG = new TestGen[4];
		public static bool bSystemUpdated = false;
		public static bool bSendingCmds = false;
		public static bool bSBand = true;
		public static bool bL1Band = false;
		public static bool bL2Band = false;
		public static int intCardCount = 0;
		public static int intTGCount = 0;
		/// <summary>
		/// Default calibration password. SetUpSystem replaces it with the value stored in
		/// NameOptions.nme, or writes it there when the file is absent.
		/// </summary>
		public static string strCalPassword = "$IXREVAN";
		public static string strVersion = "v1.0.1";
		/// <summary>
		/// Ten preset names, each "None" until PresetList.prl is read.
		/// </summary>
		public static string[] PresetList = new string[10] {"None","None","None","None","None","None","None","None","None","None" };
		public static SystemSettings SystemSetting;
		public static SystemConfig SysConfig;
		public static BITE BiteCard;
	  
		public static void SetUpSystem()
		{
			// Shows the sizes of both output queues on the splash window; both queues must already
			// exist, or this line throws.
			SplashWindow.Label = "(3) " + SyncdOutputCmdsQueue.Count.ToString() + " " + OutputCmdsQueue.Count.ToString();
			int i = 0;
			// The file holds ten length-prefixed strings read in order. If it holds fewer,
			// ReadString throws EndOfStreamException. The finally block still disposes the stream,
			// and the slots already read keep their new names.
			if(File.Exists(Application.StartupPath + "\\PresetList.prl"))
			{
				FileStream objFStream = new FileStream(Application.StartupPath + "\\PresetList.prl", FileMode.Open, FileAccess.Read);
				try
				{					
					BinaryReader objBinRead = new BinaryReader(objFStream);
					
					PresetList[0] = objBinRead.ReadString();
					PresetList[1] = objBinRead.ReadString();
					PresetList[2] = objBinRead.ReadString();
					PresetList[3] = objBinRead.ReadString();
					PresetList[4] = objBinRead.ReadString();
					PresetList[5] = objBinRead.ReadString();
					PresetList[6] = objBinRead.ReadString();
					PresetList[7] = objBinRead.ReadString();
					PresetList[8] = objBinRead.ReadString();
					PresetList[9] = objBinRead.ReadString();
					objBinRead.Close();
					objFStream.Close();
				}
				finally
				{
					if(objFStream != null)
						objFStream.Dispose();
				}
			}
			// Runs after loading, so the buttons show names from the file, or "None" when there is
			// no file.
			PresetConfigWindow.UpdatePresetButtonNames();

			i = 0;
			// The card table is scanned up to its first null entry or its end, so cards must be
			// stored from index 0 with no gaps.
			while (i < SystemCards.Length && SystemCards[i] != null)
			{
				
				if (SystemCards[i].UpperAddr == 1)
				{
                    switch (SystemCards[i].LowerAddr)
                    {
                        // LowerAddr 30 under UpperAddr 1 opens the BITE window; because of the
                        // null check, a duplicate card entry opens no second window.
                        case (30):
                            if (BiteCard == null)
                            {
                                BiteCard = new BITE();
                                BiteCard.Show();
                                BiteCard.MdiParent = MainForm;
                            }
                            break;
                        // LowerAddr 70 opens the single test generator window in slot Constants.TG
                        // and enables TG features on the main form; other addresses are ignored.
                        case (70):
                            if (TG[Constants.TG] == null)
                            {
                                TG[Constants.TG] = new TestGen(Constants.TG);
                                intTGCount++;
                                MainForm.TGEnabled();
                                TG[Constants.TG].MdiParent = MainForm;
                                TG[Constants.TG].Show();
                            }
                            break;
                    }
				}
				
				i++;
			}

			// Runs after the scan so that the layout sees the windows just created.
			PlaceWindows();
			
			//if a naming file exists take the data from it
			if(File.Exists(Application.StartupPath + "\\NameOptions.nme"))
			{
				FileStream objFStream = new FileStream(Application.StartupPath + "\\NameOptions.nme", FileMode.Open, FileAccess.Read);
				try
				{					
					BinaryReader objBinRead = new BinaryReader(objFStream);
					// Reads three strings in the order the else branch writes them: system name,
					// channel 1 name, calibration password.
					NamingWindow.SysName = objBinRead.ReadString();
					NamingWindow.Chan1Name = objBinRead.ReadString();
                    strCalPassword = objBinRead.ReadString();
					objBinRead.Close();
					objFStream.Close();
				}
				finally
				{
					if(objFStream != null)
						objFStream.Dispose();
				}
			}
			else
			{
				NamingWindow.SysName = "System Name";
				NamingWindow.Chan1Name = "Chan.1 Name";
				strCalPassword = "$IXREVAN";
                // Creates the file with the defaults, in the order the read branch expects, so the
                // next start loads them.
                FileStream objFStream = new FileStream(Application.StartupPath + "\\NameOptions.nme", FileMode.Create);
                try
                {
                    BinaryWriter objBinWrite = new BinaryWriter(objFStream);
                    objBinWrite.Write(NamingWindow.SysName);
                    objBinWrite.Write(NamingWindow.Chan1Name);
                    objBinWrite.Write(strCalPassword);
                    objBinWrite.Close();
                    objFStream.Close();
                }
                finally
                {
                    if (objFStream != null)
                        objFStream.Dispose();
                }
			}
		}
		public static void PlaceWindows()
		{
		   //resize and place windows
			MainForm.Width =TestGen.TGWidth +15;

			// Starts from the main form width, TGWidth + 15, which is kept if neither device
			// window is open.
			int intMainWidth = MainForm.Width;

			if (TG[Constants.TG] != null)
			{
				TG[Constants.TG].Left = 0;
				TG[Constants.TG].Top = 0;
				// With a TG window open, the width becomes that window's width alone, replacing
				// the +15 starting value.
				intMainWidth = TG[Constants.TG].Width;
			}
			if (BiteCard != null)
			{
				BiteCard.Left = 456;
				BiteCard.Top = 0;
				// The BITE window sits at x = 456 and adds its width plus 15; for example, a TG
				// width of 450 and a BITE width of 300 give 765.
				intMainWidth = intMainWidth + BiteCard.Width + 15;
			}

			// The height always follows TestGen.TGHeight plus 40, even when only the BITE window
			// is open.
			MainForm.Height = (TestGen.TGHeight + 40);
			MainForm.Width = intMainWidth;

  		}
	}
}
