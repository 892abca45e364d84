using System;
using System.Configuration;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace PCSS600
{
	public delegate void CommandEventHandler(object sender, CommandEventArgs e);

	/// <summary>
	/// The serial link to the chassis. Frames go out as given; frames coming in, from "[" to "]",
	/// are split into address, command and data and raised as Command on the thread that created
	/// this object, since every handler writes to its controls.
	/// </summary>
	public class SerialTerm
	{
		public event CommandEventHandler Command;
		private SerialPort spPort;
		private SynchronizationContext objUIContext;

		public SerialTerm()
		{
			string strPort = ConfigurationManager.AppSettings["ComPort"];
			if (strPort == null || strPort == "")
				strPort = "COM1";

			objUIContext = SynchronizationContext.Current;
			// Latin-1 keeps every byte as one character, so the raw level characters of CLVL and
			// RLVL (100..190) pass through unchanged.
			spPort = new SerialPort(strPort, 9600, Parity.None, 8, StopBits.One);
			spPort.Encoding = Encoding.GetEncoding(28591);
			spPort.Open();

			// Mono never raises DataReceived, so a background thread reads; being a background
			// thread it lets the program end when the main window closes.
			Thread thrReader = new Thread(new ThreadStart(ReadFrames));
			thrReader.IsBackground = true;
			thrReader.Start();
		}

		public void Output(string strFrame)
		{
			spPort.Write(strFrame);
		}

		private void ReadFrames()
		{
			byte[] bBuffer = new byte[256];
			StringBuilder sbFrame = null;
			int intCount;

			// The timeout brings the thread back from the port every 100 ms, where the runtime can
			// end it once the program closes; a thread waiting in the port would keep it alive.
			spPort.ReadTimeout = 100;
			while (true)
			{
				try
				{
					intCount = spPort.Read(bBuffer, 0, bBuffer.Length);
				}
				catch (TimeoutException)
				{
					continue;
				}
				catch (Exception)
				{
					intCount = 0;
				}
				// The port was closed or the line went away: nothing more can be read.
				if (intCount == 0)
					return;
				foreach (char chIn in spPort.Encoding.GetString(bBuffer, 0, intCount))
				{
					if (chIn == '[')
						sbFrame = new StringBuilder();
					else if (chIn == ']' && sbFrame != null)
					{
						if (sbFrame.Length >= 8)
							objUIContext.Post(new SendOrPostCallback(RaiseCommand), new CommandEventArgs(sbFrame.ToString(0, 4), sbFrame.ToString(4, 4), sbFrame.ToString(8, sbFrame.Length - 8)));
						sbFrame = null;
					}
					else if (sbFrame != null)
						sbFrame.Append(chIn);
				}
			}
		}

		private void RaiseCommand(object objArgs)
		{
			if (Command != null)
				Command(this, (CommandEventArgs)objArgs);
		}
	}
}
