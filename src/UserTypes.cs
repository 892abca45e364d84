namespace UserTypes
{
	/// <summary>
	/// One card found in the chassis: address 0170 is UpperAddr 1, LowerAddr 70.
	/// </summary>
	public class CardInfoType
	{
		public int UpperAddr;
		public int LowerAddr;
	}

	/// <summary>
	/// One frame waiting in the output queue. A command with a delay expects the card to answer,
	/// so the output timer waits Delay ms after sending it.
	/// </summary>
	public class CommandType
	{
		public string Command;
		public int Delay;
		public bool Response;

		public CommandType(string Cmd, int DelayTime)
		{
			Command = Cmd;
			Delay = DelayTime;
			Response = (DelayTime > 0);
		}
	}
}
