using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PCSS600;
using Xunit;

namespace PCSS600.Tests
{
	public class SerialTermTests
	{
		[DllImport("libc")]
		private static extern int openpty(out int master, out int slave, IntPtr name, IntPtr termp, IntPtr winp);

		[DllImport("libc")]
		private static extern IntPtr ttyname(int fd);

		[DllImport("libc")]
		private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

		[DllImport("libc")]
		private static extern int symlink(string target, string link);

		[DllImport("libc")]
		private static extern int close(int fd);

		[Fact]
		public void AReplySplitAcrossReadsMakesOneCommandOnTheCreatingThread()
		{
			// This test plays the chassis itself, on a pseudo-terminal linked as COM1.
			string folder = Path.Combine(Chassis.Folder, "serialterm");
			Directory.CreateDirectory(folder);
			Environment.CurrentDirectory = folder;
			Assert.Equal(0, openpty(out int master, out int slave, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero));
			File.Delete("COM1");
			// The link uses the terminal's device path, which ttyname returns for the slave
			// descriptor.
			Assert.Equal(0, symlink(Marshal.PtrToStringAnsi(ttyname(slave)), "COM1"));
			// With this context installed, SerialTerm's events can be posted back to this thread,
			// and the handler checks that they are.
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

			SerialTerm term = new SerialTerm();
			var received = new System.Collections.Generic.List<CommandEventArgs>();
			int thread = Thread.CurrentThread.ManagedThreadId;
			term.Command += (sender, e) =>
			{
				Assert.Equal(thread, Thread.CurrentThread.ManagedThreadId);
				received.Add(e);
			};
			// Latin-1 maps each char to the byte with the same value, so (char)150 goes out as
			// byte 150 and must come back as the same char.
			Encoding latin1 = Encoding.GetEncoding(28591);
			// "noise" comes before the first '[' and is dropped. The first frame is split over
			// three writes, and the second follows it in the same write. Each frame is read as a
			// 4-char address, a 4-char command and the rest as data.
			foreach (string part in new[] { "noise[0170RL", "CK1", "01000][0170RLVL" + (char)150 + "00000]" })
			{
				byte[] bytes = latin1.GetBytes(part);
				write(master, bytes, (IntPtr)bytes.Length);
				// Pumping lets the posted Command events run before the next piece is written.
				Chassis.Pump(200);
			}
			// Closing the line ends the reader.
			close(master);

			Assert.Equal(2, received.Count);
			Assert.Equal(new[] { "0170", "RLCK", "101000" }, new[] { received[0].Addr, received[0].Cmd, received[0].CmdData });
			Assert.Equal("RLVL", received[1].Cmd);
			Assert.Equal((char)150 + "00000", received[1].CmdData);
		}
	}
}
