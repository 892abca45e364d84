/*
 * Tests drive the program's windows through a shared test chassis. One checks the readings list of
 * the built-in test card, one saves names and checks that they reach the title and generator and
 * reload after a restart, and one launches the built program under mono and closes its main window
 * over X11 to time the exit. The last test finds the window by walking the X window tree for a
 * title prefix, then sends a window-manager close message built from interned atoms.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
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

			// The assert fails if Chassis.Until reports that the list never reached 28 rows.
			Assert.True(Chassis.Until(() => lvReadings.Items.Count == 28));
			// Further ticks bring the generator's RLCK replies too.
			Chassis.Pump(1500);
			// The count must stay at 28 after extra pumping, so replies from the generator must
			// not add rows.
			Assert.Equal(28, lvReadings.Items.Count);
			Assert.Equal("001.25", lvReadings.Items["RF1"].SubItems[1].Text);
			Assert.Equal("027.50", lvReadings.Items["V05"].SubItems[1].Text);
			Assert.Equal("035.00", lvReadings.Items["DP2"].SubItems[1].Text);
			// ListView.Items looks rows up by key and returns null when no row has that key.
			Assert.Null(lvReadings.Items["LCK"]);
		}

		[Fact]
		public void SavedNamesChangeTheTitleAndTheGeneratorAndSurviveARestart()
		{
			PCSS600 main = Chassis.Start();
			// The click handler is private, so it is invoked by name with a null sender.
			Chassis.Call(main, "NamingOptions_Click", null, EventArgs.Empty);
			NamingOptions naming = Globals.NamingWindow;
			Chassis.Field<TextBox>(naming, "txtSysName").Text = "Range 7";
			Chassis.Field<TextBox>(naming, "txtChan1Name").Text = "Gen A";
			// The password is set directly rather than through a field, so the check after the
			// restart shows that saving writes it too.
			Globals.strCalPassword = "Other1";
			Chassis.Field<Button>(naming, "btnSave").PerformClick();

			Assert.False(naming.Visible);
			Assert.Equal("MIMEZO SGCMS v1.0.1     Range 7", main.Text);
			Assert.Equal("Gen A", Globals.TG[0].TestGenName);

			// Keeping files lets the fresh start read back what was just saved.
			main = Chassis.Start(keepFiles: true);
			Assert.Equal("MIMEZO SGCMS v1.0.1     Range 7", main.Text);
			Assert.Equal("Gen A", Globals.TG[0].TestGenName);
			Assert.Equal("Other1", Globals.strCalPassword);
		}

		[Fact]
		public void ClosingTheMainWindowEndsTheProgramAfterItsOneSecondDelay()
		{
			Chassis.StartStub("");
			// The program runs as a separate process in the chassis folder, so its real close path
			// runs.
			Process program = Process.Start(new ProcessStartInfo("mono", "\"" + Chassis.FromRepository("bin/Debug/net48/PCSS600.exe") + "\"")
			{
				UseShellExecute = false,
				WorkingDirectory = Chassis.Folder
			});
			try
			{
				IntPtr display = XOpenDisplay(null);
				IntPtr window = IntPtr.Zero;
				// The assignment inside the lambda keeps the handle that Until found.
				Assert.True(Chassis.Until(() => (window = FindWindow(display, XDefaultRootWindow(display), "MIMEZO SGCMS v1.0.1")) != IntPtr.Zero));
				// The title is set half way through the start, and the window takes input once the
				// generator's first reads are answered. A window manager's close is WM_DELETE_WINDOW.
				Chassis.Pump(5000);
				XClientMessageEvent close = new XClientMessageEvent
				{
					type = 33,
					window = window,
					message_type = XInternAtom(display, "WM_PROTOCOLS", false),
					format = 32,
					data0 = XInternAtom(display, "WM_DELETE_WINDOW", false)
				};
				// Timing starts just before the send, so the elapsed time covers close to exit.
				Stopwatch watch = Stopwatch.StartNew();
				XSendEvent(display, window, false, IntPtr.Zero, ref close);
				XFlush(display);

				Assert.True(program.WaitForExit(10000));
				// An exit sooner than 1000 ms would mean the one-second delay was skipped.
				Assert.InRange(watch.ElapsedMilliseconds, 1000, 10000);
			}
			finally
			{
				// The process is killed here so that a failed assert leaves no program running.
				if (!program.HasExited)
					program.Kill();
				// The saved names file beside the executable is removed, so later runs start
				// without it.
				File.Delete(Chassis.FromRepository("bin/Debug/net48/NameOptions.nme"));
			}
		}

		/// <summary>
		/// The search is depth first and returns the first window in pre-order whose name starts
		/// with the prefix, or IntPtr.Zero if none matches. Windows without a name are skipped, but
		/// their children are still searched.
		/// </summary>
		private static IntPtr FindWindow(IntPtr display, IntPtr parent, string titleStart)
		{
			XQueryTree(display, parent, out IntPtr root, out IntPtr up, out IntPtr children, out int count);
			for (int i = 0; i < count; i++)
			{
				IntPtr child = Marshal.ReadIntPtr(children, i * IntPtr.Size);
				if (XFetchName(display, child, out IntPtr name) != 0 && Marshal.PtrToStringAnsi(name).StartsWith(titleStart))
					return child;
				IntPtr found = FindWindow(display, child, titleStart);
				if (found != IntPtr.Zero)
					return found;
			}
			return IntPtr.Zero;
		}

		/// <summary>
		/// Explicit offsets place each member where the native event expects it, and the rest of
		/// the 192 bytes stay zero.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, Size = 192)]
		private struct XClientMessageEvent
		{
			[FieldOffset(0)] public int type;
			[FieldOffset(32)] public IntPtr window;
			[FieldOffset(40)] public IntPtr message_type;
			[FieldOffset(48)] public int format;
			[FieldOffset(56)] public IntPtr data0;
		}

		[DllImport("libX11.so.6")]
		private static extern IntPtr XOpenDisplay(string name);

		[DllImport("libX11.so.6")]
		private static extern IntPtr XDefaultRootWindow(IntPtr display);

		[DllImport("libX11.so.6")]
		private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);

		[DllImport("libX11.so.6")]
		private static extern int XFetchName(IntPtr display, IntPtr window, out IntPtr name);

		[DllImport("libX11.so.6")]
		private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);

		[DllImport("libX11.so.6")]
		private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, ref XClientMessageEvent message);

		[DllImport("libX11.so.6")]
		private static extern int XFlush(IntPtr display);
	}
}
