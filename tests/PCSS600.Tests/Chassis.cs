using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PCSS600;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PCSS600.Tests
{
	/// <summary>
	/// Runs the program in this process as Main does, against the chassis stand-in of stubs/,
	/// linked as COM1 in a folder of its own that is made the current folder.
	/// </summary>
	public static class Chassis
	{
		public static readonly string Folder = Path.Combine(Path.GetTempPath(), "pcss600-tests");
		public static readonly string NameFile = Application.StartupPath + "\\NameOptions.nme";
		public static readonly string PresetListFile = Application.StartupPath + "\\PresetList.prl";
		private static Process stub;

		/// <summary>
		/// Ends the run before, starts the stand-in with the given options and the main form.
		/// The program's own files are deleted first unless keepFiles is set.
		/// </summary>
		public static PCSS600 Start(string options = "", bool keepFiles = false)
		{
			Stop();
			if (!keepFiles)
				DeleteFiles();
			StartStub(options);
			Globals.TG = new TestGen[4];
			Globals.BiteCard = null;
			Globals.SystemCards = new UserTypes.CardInfoType[50];
			Globals.intCardCount = 0;
			Globals.intTGCount = 0;
			Globals.PresetList = Enumerable.Repeat("None", 10).ToArray();
			return new PCSS600();
		}

		/// <summary>The stand-in alone, linked as COM1 in Folder, which is made the current folder.</summary>
		public static void StartStub(string options)
		{
			Directory.CreateDirectory(Folder);
			Environment.CurrentDirectory = Folder;
			stub = Process.Start(new ProcessStartInfo("python3", "\"" + FromRepository("stubs/chassis.py") + "\" --link COM1 " + options)
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				WorkingDirectory = Folder
			});
			Assert.StartsWith("chassis ready", stub.StandardOutput.ReadLine());
		}

		public static string FromRepository(string path)
		{
			return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../..", path));
		}

		/// <summary>
		/// What ending the program's process does: the output timer stops, the windows go and
		/// the line to the chassis closes.
		/// </summary>
		public static void Stop()
		{
			if (Globals.CmdOutput != null)
			{
				// A tick that is under way ends its drain, at most ten seconds, and leaves the
				// timer stopped.
				Stopwatch watch = Stopwatch.StartNew();
				do
				{
					Globals.CmdOutput.StopUpdateTimer();
					while (Globals.bSendingCmds && watch.ElapsedMilliseconds < 10000)
						Thread.Sleep(1);
					Thread.Sleep(50);
				} while ((Globals.CmdOutput.Enabled || Globals.bSendingCmds) && watch.ElapsedMilliseconds < 10000);
				Globals.CmdOutput = null;
			}
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				form.Dispose();
			SwitchOff();
		}

		/// <summary>Ends the stand-in, as a chassis that is switched off.</summary>
		public static void SwitchOff()
		{
			if (stub != null)
			{
				stub.Kill();
				stub.WaitForExit();
				stub = null;
			}
		}

		/// <summary>The program's own files, which it keeps beside the test host.</summary>
		public static void DeleteFiles()
		{
			File.Delete(NameFile);
			File.Delete(PresetListFile);
		}

		/// <summary>Runs the message loop for the given time.</summary>
		public static void Pump(int ms)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (watch.ElapsedMilliseconds < ms)
			{
				Application.DoEvents();
				Thread.Sleep(5);
			}
		}

		/// <summary>Runs the message loop until the condition holds, at most ten seconds.</summary>
		public static bool Until(Func<bool> condition)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!condition())
			{
				if (watch.ElapsedMilliseconds > 10000)
					return false;
				Application.DoEvents();
				Thread.Sleep(5);
			}
			return true;
		}

		/// <summary>Runs the message loop until every queued command has gone out and been answered.</summary>
		public static void Drain()
		{
			Assert.True(Until(() => Globals.SyncdOutputCmdsQueue.Count == 0));
			Pump(600);
		}

		/// <summary>A second generator window asks the card for what it keeps, as one does at start.</summary>
		public static TestGen ReadBack()
		{
			TestGen readBack = new TestGen(0);
			Drain();
			return readBack;
		}

		/// <summary>The set commands (C...) waiting in the output queue.</summary>
		public static string[] QueuedSetCommands()
		{
			return Globals.SyncdOutputCmdsQueue.ToArray().Cast<UserTypes.CommandType>().Select(c => c.Command).Where(c => c[5] == 'C').ToArray();
		}

		/// <summary>A private field of the program's object, such as one of its controls.</summary>
		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		/// <summary>Calls a private method of the program's object, such as an event handler.</summary>
		public static void Call(object owner, string name, params object[] args)
		{
			owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
		}

		/// <summary>
		/// Runs the action, closing each message box it shows, and returns their texts.
		/// </summary>
		public static string[] Messages(Action action)
		{
			var texts = new System.Collections.Generic.List<string>();
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (form.GetType().Name == "MessageBoxForm")
					{
						texts.Add(Field<string>(form, "msgbox_text"));
						form.Close();
					}
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Stop();
			}
			return texts.ToArray();
		}
	}

	/// <summary>Ends the program and the stand-in, and deletes the program's files, after each test.</summary>
	public abstract class ChassisTest : IDisposable
	{
		public void Dispose()
		{
			Chassis.Stop();
			Chassis.DeleteFiles();
		}
	}
}
