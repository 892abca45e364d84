/*
 * Builds fixed-format command frames and passes each one, with a number, to
 * Globals.CmdOutput.AddToOutputQueue: 150 for set commands and 200 for status and BITE queries.
 * Every frame is "[" followed by an address, a four-letter command code, a data field and "]". An
 * instance holds one address chosen at construction. TG commands use strTGaddr and BITE commands
 * use strBiteAddr, so an object built for one device sends "0000" as the address of the other. The
 * methods only queue frames and return nothing.
 */
using System;

namespace PCSS600
{
	public class Commands
	{
		private string strTGaddr = "0000";
		private string strBiteAddr = "0000";
	   
		/// <summary>
		/// Both addresses start as "0000", and the constructor overwrites at most one of them.
		/// </summary>
		public Commands(string strAddr, int intSelector)
		{

			// A selector other than Constants.TG or Constants.BITEMOD leaves both addresses at
			// "0000".
			if (intSelector == Constants.TG)
				strTGaddr = strAddr;
			else if (intSelector == Constants.BITEMOD)
				strBiteAddr = strAddr;
		}

		#region TGCommands
		/// <summary>
		/// Sends a fixed frame with address "0000" and code ZZZZ, whatever address this instance
		/// holds.
		/// </summary>
		public void Bogus()
		{
			Globals.CmdOutput.AddToOutputQueue("[0000ZZZZ000000]", 200);
		}
		#region Set_Comands
		public void CFDC(string strData)
		{
			// Normalises the value to one decimal place. A value with no point gets ".0" ("12"
			// becomes "12.0", "" becomes ".0"). Digits after the first decimal are cut: for
			// "3.456" the point is at 1, the length 5 is greater than 3, so two characters are
			// removed from index 3, giving "3.4". A value ending in the point, such as "5.", is
			// sent unchanged.
			if(strData.IndexOf(".",0, strData.Length)== -1)
				strData = strData + ".0";
			else if(strData.Length > (strData.IndexOf(".",0,strData.Length)+2))
				strData = strData.Remove(strData.IndexOf(".",0,strData.Length)+2, (strData.Length -(strData.IndexOf(".",0,strData.Length)+2)));
			// Unlike the other set commands, no zero padding follows the data here.
			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "CFDC" + strData + "]", 150);
			
		} 
		
		public void CREF(string strData)
		{
			// With a one-character value, the field after the code is six characters, like the
			// 000000 of status frames; longer values are not trimmed. CMOD, CSRC, COUT and CBRT
			// build their frames the same way.
			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "CREF" + strData + "00000]", 150);
		}
		public void CMOD(string strData)
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "CMOD" + strData + "00000]", 150);
		}
		public void CSRC(string strData)
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "CSRC" + strData + "00000]", 150);
		}
		public void COUT(string strData)
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "COUT" + strData + "00000]", 150);
		}
		public void CBRT(string strData)
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "CBRT" + strData + "00000]", 150);
		}
		public void CLVL(string strData)
		{
			// strData is parsed as a decimal number from 0 to 255 and sent as the character with
			// that code, so "65" goes out as 'A'. Non-numeric or out-of-range text makes
			// Convert.ToByte throw, and nothing is queued.
			Char chData = (Char)Convert.ToByte(strData);
			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "CLVL" + chData + "00000]", 150);
		}
		public void CTRM(string strData)
		{
			// A one-character value gets a leading zero ("5" becomes "05"); other lengths pass as
			// given, followed by four zeros.
			if(strData.Length == 1)
				strData = "0" + strData;

 			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "CTRM" + strData + "0000]", 150);
		}
		public void CVAL(string strIndex, string strData)
		{
			// strData is left-padded with zeros to three characters ("7" becomes "007", "42"
			// becomes "042"). strIndex is placed unpadded before it, and two zeros follow.
			if(strData.Length == 1)
				strData = "00" + strData;
			else if(strData.Length == 2)
				strData = "0" + strData;

			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "CVAL" + strIndex + strData + "00]", 150);
		}
		#endregion Set_Comands
		#region Status_Comands
		/// <summary>
		/// Status queries carry no data, so the field after the code is always 000000.
		/// </summary>
		public void RFDC()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "RFDC000000]", 200);
		}
		public void RREF()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "RREF000000]", 200);
		}
		public void RMOD()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "RMOD000000]", 200);
		}
		public void RSRC()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "RSRC000000]", 200);
		}
		public void ROUT()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "ROUT000000]", 200);
		}
		public void RBRT()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "RBRT000000]", 200);
		}
		public void RLVL()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "RLVL000000]", 200);
		}
		public void RTRM()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "RTRM000000]", 200);
		}
		public void RLCK()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "RLCK000000]", 200);
		}
		/// <summary>
		/// Unlike the other queries, MVAL carries strIndex followed by five zeros.
		/// </summary>
		public void MVAL(string strIndex)
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strTGaddr + "MVAL" + strIndex + "00000]", 200);
		}

		#endregion Status_Comands
		#endregion TGCommands

		#region BITECommands
		#region Set_Comands
		#endregion Set_Comands
		#region Status_Comands
		/// <summary>
		/// BITE queries use the same 000000 frame as the TG status queries but address strBiteAddr,
		/// which stays "0000" unless the instance was built with Constants.BITEMOD.
		/// </summary>
		public void RRF1()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RRF1000000]", 200);
		}
		public void RFE1()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RFE1000000]", 200);
		}
		public void RIF1()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RIF1000000]", 200);
		}
		public void RLN1()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RLN1000000]", 200);
		}
		public void RRF2()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RRF2000000]", 200);
		}
		public void RFE2()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RFE2000000]", 200);
		}
		public void RIF2()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RIF2000000]", 200);
		}
		public void RLN2()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RLN2000000]", 200);
		}
		public void RAA1()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RAA1000000]", 200);
		}
		public void RAB1()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RAB1000000]", 200);
		}
		public void RAM1()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RAM1000000]", 200);
		}
		public void RLS1()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RLS1000000]", 200);
		}
		public void RAA2()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RAA2000000]", 200);
		}
		public void RAB2()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RAB2000000]", 200);
		}
		public void RAM2()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RAM2000000]", 200);
		}
		public void RLS2()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RLS2000000]", 200);
		}
		public void RAAC()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RAAC000000]", 200);
		}
		public void RABC()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RABC000000]", 200);
		}
		public void RLSC()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RLSC000000]", 200);
		}
		public void RFO2()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RFO2000000]", 200);
		}
		public void RFO1()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RFO1000000]", 200);
		}
		public void RV05()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RV05000000]", 200);
		}
		public void RV12()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RV12000000]", 200);
		}
		public void RVP1()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RVP1000000]", 200);
		}
		public void RVP2()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RVP2000000]", 200);
		}
		public void RVPC()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RVPC000000]", 200);
		}
		public void RDP1()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RDP1000000]", 200);
		}
		public void RDP2()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RDP2000000]", 200);
		}
		public void RALL()
		{
			Globals.CmdOutput.AddToOutputQueue("[" + strBiteAddr + "RALL000000]", 200);
		}
		#endregion Status_Comands
		#endregion BITECommands

	}
}
