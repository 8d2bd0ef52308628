/*
 * The K8055Wrapper library's example: a VirtualIOServer serves its board, in demo mode, at
 * http://localhost:9932/HC06IO until Enter or Ctrl+C is pressed. The program takes that board when
 * its "No IO Found ... continue in demo mode?" question is answered No.
 */
using System;
using System.Threading;
using K8055Wrapper;

namespace VirtualIOServerExample
{
	class Program
	{
		static void Main()
		{
			VirtualIOServer server = new VirtualIOServer();
			server.StartVirtualIOServer(true);
			Console.WriteLine("Serving HC06IO at http://localhost:9932/HC06IO; Enter or Ctrl+C stops.");

			ManualResetEvent stop = new ManualResetEvent(false);
			Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
			// Without a terminal (input at its end) only Ctrl+C stops it.
			new Thread(() => { if (Console.ReadLine() != null) stop.Set(); }) { IsBackground = true }.Start();
			stop.WaitOne();

			server.StopvirtualIOServer();
		}
	}
}
