/*
 * What the tests share: a TValroVik made as a host makes it, through the registered metaclass,
 * and a host's main loop that pumps synchronized events.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
namespace Tests
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Linq;
	using System.Threading;
	using Borland.Vcl.Units;
	using ValroVik;
	static class Host
	{
		public static readonly TValroVik.TValroVikClass Metaclass;
		static Host() {
			ValroVik.Units.ValroVik.Register();
			Metaclass = Classes.Palette["Pelnotix Soft"].OfType<TValroVik.TValroVikClass>().First();
		}
		public static TValroVik Create(Component Owner = null) {
			return (TValroVik)Metaclass.__n44d8890f883820620ec58307(Owner);
		}
		/// <summary>
		/// Pumps until Done holds, for at most five seconds.
		/// </summary>
		public static void Pump(Func<bool> Done) {
			Stopwatch Watch = Stopwatch.StartNew();
			while (!Done() && Watch.ElapsedMilliseconds < 5000) {
				Classes.CheckSynchronize();
				Thread.Sleep(5);
			}
		}
		/// <summary>
		/// Pumps for a while, long enough for several short passes of a running timer.
		/// </summary>
		public static void Settle() {
			Stopwatch Watch = Stopwatch.StartNew();
			Pump(() => Watch.ElapsedMilliseconds > 300);
		}
	}
}
