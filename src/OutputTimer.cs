/*
 * Sends queued device commands through the serial terminal on a 200 ms timer. Each tick stops the
 * timer and, once Globals.bSystemUpdated is set, asks the TG entries and BiteCard to update their
 * commands. It then drains the shared synchronized queue, sending each command's text through
 * Comm1 and pausing after any command that expects a response. Globals.bSendingCmds is true for
 * the length of each tick. The constructor leaves both timers stopped, so nothing is sent until
 * StartOutputTimer is called.
 */
using UserTypes;

namespace PCSS600
{
	/// <summary>
	/// Summary description for OutputTimer.
	/// </summary>
	public class OutputTimer
	{
		private System.Timers.Timer tmrOutput;
		private System.Timers.Timer tmrResponseDelay;
		/// <summary>
		/// Cleared by ResponseDelay and set by the response-delay tick or StopResponseDelayTimer;
		/// its setting ends the wait loop in ResponseDelay.
		/// </summary>
		bool exitFlag = false;
		/// <summary>
		/// Set by StopUpdateTimer and cleared by StartOutputTimer, so a tick that is under way
		/// does not start the timer again after a stop.
		/// </summary>
		bool bStopped = false;

		//*****************************************************************
		//*****************************************************************
		public OutputTimer()
		{
			tmrOutput = new System.Timers.Timer();
			tmrOutput.Interval=200;
			tmrOutput.Elapsed += new System.Timers.ElapsedEventHandler(tmrOutput_Tick);
			// Both timers are created disabled; the first tick comes 200 ms after
			// StartOutputTimer.
			tmrOutput.Stop();

			tmrResponseDelay = new System.Timers.Timer();
			tmrResponseDelay.Interval=100;
			tmrResponseDelay.Elapsed += new System.Timers.ElapsedEventHandler(tmrResponseDelay_Tick);
			tmrResponseDelay.Stop();
		}

		//*****************************************************************
		//*****************************************************************
		public bool Enabled
		{
			// Reports the output timer only, and reads false while a tick is draining because the
			// tick stops the timer first.
			get {return tmrOutput.Enabled;}
		}

		//*****************************************************************
		//*****************************************************************
		private void tmrOutput_Tick(object sender, System.Timers.ElapsedEventArgs e)
		{
			int indx=0;
			bool bFin;

			Globals.bSendingCmds = true;

			CommandType Output = new CommandType("",0);

			// Elapsed runs on a thread-pool thread; stopping here keeps a drain longer than 200 ms
			// from overlapping a second tick.
			tmrOutput.Stop();

			try
			{
				if (Globals.bSystemUpdated)
				{
					indx = 0;
					// Walks TG from index 0 and stops at the first null entry or after four
					// entries, whichever comes first.
					while (Globals.TG[indx] != null)
					{
						Globals.TG[indx].UpdateCmds();
						indx++;
						if (indx == 4) break;
					}
					if (Globals.BiteCard!=null) Globals.BiteCard.UpdateCmds();
				}

				bFin = false;
				// Keeps dequeuing until the queue is found empty, so commands enqueued during the
				// drain go out in this same tick.
				while (!bFin)
				{
					if (Globals.SyncdOutputCmdsQueue.Count!=0)
					{
						Output = (CommandType)Globals.SyncdOutputCmdsQueue.Dequeue();
						Globals.Comm1.Output(Output.Command);

						// Blocks this thread for the command's delay before the next send; for
						// example, a Delay of 100 holds the next command back by about 100 ms.
						if (Output.Response) ResponseDelay(Output.Delay);
					}
					else
					{
						bFin = true;
					}
				}
			}
			finally
			{
				// Also when a send or an update throws, which the timer would swallow: the flag
				// clears and the ticks go on.
				Globals.bSendingCmds = false;

				// Restarted only after the queue is empty, so the next tick comes 200 ms after this
				// drain ends; not after a stop made while it drained.
				lock (tmrOutput)
				{
					if (!bStopped)
						tmrOutput.Start();
				}
			}
		}

		//*****************************************************************
		//*****************************************************************
		private void tmrResponseDelay_Tick(object sender, System.Timers.ElapsedEventArgs e)
		{
			tmrResponseDelay.Stop();
			exitFlag=true;
		}

		//*****************************************************************
		//*****************************************************************
		private void ResponseDelay(int DelayTime)
		{
			// The Interval setter throws for a value of zero or less, and that exception ends the
			// drain through the finally block.
			exitFlag=false;
			tmrResponseDelay.Interval=DelayTime;
			tmrResponseDelay.Start();

			while (exitFlag==false)
			{
				// Spins on this thread until the delay timer's tick sets exitFlag, refreshing the
				// splash label with the count of commands still queued.
				Globals.SplashWindow.Label="Obtaining System Configuration..." + Globals.SyncdOutputCmdsQueue.Count.ToString();
			}
		}

		//*****************************************************************
		//*****************************************************************
		public void StartOutputTimer()
		{
			// Clears the stop flag first so the restart in the tick's finally block is allowed
			// again.
			bStopped = false;
			tmrOutput.Start();
		}

		//*****************************************************************
		//*****************************************************************
		public void StopUpdateTimer()
		{
			// Takes the same lock as the restart in the tick, so a stop cannot fall between that
			// code's check of bStopped and its Start.
			lock (tmrOutput)
			{
				bStopped = true;
				tmrOutput.Stop();
			}
		}

		//*****************************************************************
		//*****************************************************************
		public void StopResponseDelayTimer()
		{
			tmrResponseDelay.Stop();
			// Setting the flag ends any ResponseDelay wait at once, without waiting for the delay
			// tick.
			exitFlag=true;
		}

		//*****************************************************************
		//*****************************************************************
		public void AddToOutputQueue(string Cmd, int DelayTime)
		{
			// Entries are dequeued in first-in, first-out order by the output tick.
			CommandType CT = new CommandType(Cmd, DelayTime);
			Globals.SyncdOutputCmdsQueue.Enqueue(CT);
		}
	}
}
