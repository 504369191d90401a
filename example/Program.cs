/*
 * A short host for the timer component: registers it, reads the palette, creates a TValroVik
 * through its metaclass, and pumps its synchronized events as a host's main loop does.
 */
namespace Example
{
	using System;
	using System.Threading;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	using ValroVik;
	public static class Program
	{
		public static int Main() {
			ValroVik.Units.ValroVik.Register();
			TValroVik.TValroVikClass Metaclass = null;
			foreach (var Page in Classes.Palette) {
				Console.WriteLine("Palette page " + Page.Key + ":");
				foreach (__na21253d601aa31a4612b438b Class in Page.Value) {
					Console.WriteLine("  " + TObjectHelper.ClassName(Class));
					Metaclass = Metaclass ?? Class as TValroVik.TValroVikClass;
				}
			}
			TValroVik Timer = (TValroVik)Metaclass.__n44d8890f883820620ec58307(null);
			int Events = 0;
			Timer.Interval = 0.2;
			Timer.RepeatCount = 3;
			Timer.OnTimer += Sender => {
				Events++;
				Console.WriteLine("Event " + ((TValroVik)Sender).GetCycleNumber() + " on the main thread");
			};
			Timer.Start();
			while (Events < 3) {
				Classes.CheckSynchronize();
				Thread.Sleep(10);
			}
			using (ManualResetEventSlim Fired = new ManualResetEventSlim()) {
				Timer.NeedSynchronization = false;
				Timer.Cycled = false;
				Timer.OnTimer += Sender => {
					Console.WriteLine("Event " + ((TValroVik)Sender).GetCycleNumber() + " on the timer thread");
					Fired.Set();
				};
				Timer.Start();
				Fired.Wait();
			}
			Timer.Stop();
			Timer.Dispose();
			return 0;
		}
	}
}
