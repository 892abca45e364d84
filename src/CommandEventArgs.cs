/*
 * Carries an address, a command code and the command's data as three strings for an event; each
 * value can be replaced after construction through its property.
 */
using System;

namespace PCSS600
{
	#region CommandEventArgs class
	public class CommandEventArgs : EventArgs
	{
		private string strAddr = "";
		private string strCmd = "";
		private string strCmdData = "";

		/// <summary>
		/// Values are stored as given, so a null argument replaces the empty-string default.
		/// </summary>
		public CommandEventArgs(string Addr, string Cmd, string CmdData)
		{
			strAddr = Addr;
			strCmd = Cmd;
			strCmdData = CmdData;
		}
		public string Addr
		{
			get
			{
				return strAddr;
			}
			set
			{
				strAddr = value;
			}
		}
		public string Cmd
		{
			get
			{
				return strCmd;
			}
			set
			{
				strCmd = value;
			}
		}
		public string CmdData
		{
			get
			{
				return strCmdData;
			}
			set
			{
				strCmdData = value;
			}
		}
	}
	#endregion CommandEventArgs class
}
