using System;

namespace PCSS600
{
	/// <summary>
	/// Finds which cards the chassis holds: each card the program drives is asked for one reading,
	/// and every address that answers is recorded once in Globals.SystemCards.
	/// </summary>
	public class SystemConfig
	{
		public SystemConfig()
		{
			Globals.Comm1.Command += new CommandEventHandler(Comm1_Command);
		}

		public void GetSystemConfig()
		{
			Commands CmdsTG = new Commands("0170", Constants.TG);
			Commands CmdsBite = new Commands("0130", Constants.BITEMOD);

			CmdsTG.RFDC();
			CmdsBite.RV05();
			// Sent last, so that the wait for the queue to empty also covers the reply to the
			// last real query.
			CmdsTG.Bogus();
		}

		private void Comm1_Command(object sender, CommandEventArgs e)
		{
			int intUpper = Convert.ToInt32(e.Addr.Substring(0, 2));
			int intLower = Convert.ToInt32(e.Addr.Substring(2, 2));
			int i = 0;

			while (Globals.SystemCards[i] != null)
			{
				if (Globals.SystemCards[i].UpperAddr == intUpper && Globals.SystemCards[i].LowerAddr == intLower)
					return;
				i++;
				// A full table keeps the cards it holds.
				if (i == Globals.SystemCards.Length)
					return;
			}
			Globals.SystemCards[i] = new UserTypes.CardInfoType();
			Globals.SystemCards[i].UpperAddr = intUpper;
			Globals.SystemCards[i].LowerAddr = intLower;
			Globals.intCardCount++;
		}
	}
}
