/*
 * Runs the timer loop on a background thread. Each pass sleeps for the owner's Interval in
 * seconds, then calls the owner's handler either through Synchronize or directly, and increments
 * the owner's counter. The loop ends when the owner is disabled, not Cycled, or has reached
 * RepeatCount. It reads the owner's fields afresh on every pass, so changes to Interval, Cycled or
 * RepeatCount apply from the next pass.
 */
namespace ValroVik
{
	using System;
	using Borland.Delphi;
	using Borland.Vcl;
	[TUnitName("ValroVik")]
	public partial class TTimerThread : Borland.Vcl.TThread
	{
		internal TValroVik Owner;
		internal bool Disposed_;
		protected internal void DoExecute() {
			if (Owner.FOnTimer != null) {
				Owner.FOnTimer(Owner);
			}
		}
		protected internal override void Execute() {
			uint N = 0;
			// MaxInterval is MAX_UINT milliseconds expressed in seconds. For an Interval of
			// 5000000, the loop sleeps 2 chunks of 2147483647 ms, then about 705032706 ms for the
			// remainder.
			double MaxInterval = (double)ValroVik.Units.ValroVik.MAX_UINT / ValroVik.Units.ValroVik.TIMER_RESOLUTION;
			double NatInterval;
			double NoNatInterval;
			while (!Terminated && Owner.FEnabled) {
				if (Owner.FInterval > MaxInterval) {
					NatInterval = Borland.Delphi.Units.System.Int(Owner.FInterval / MaxInterval);
					NoNatInterval = Owner.FInterval - NatInterval * MaxInterval;
					N = (uint)checked((long)System.Math.Round(NatInterval));
					for (uint I = 1; I <= N; I++) {
						CustomSleep(ValroVik.Units.ValroVik.MAX_UINT);
					}
					if (Borland.Delphi.Units.System.Int(NoNatInterval * ValroVik.Units.ValroVik.TIMER_RESOLUTION) > 0) {
						CustomSleep((uint)checked((long)System.Math.Round(NoNatInterval * ValroVik.Units.ValroVik.TIMER_RESOLUTION)));
					}
				} else if (Borland.Delphi.Units.System.Int(Owner.FInterval * ValroVik.Units.ValroVik.TIMER_RESOLUTION) > 0) {
					CustomSleep((uint)checked((long)System.Math.Round(Owner.FInterval * ValroVik.Units.ValroVik.TIMER_RESOLUTION)));
				}
				// Checked again after the sleep, so a Stop or Dispose during the sleep suppresses
				// that event.
				if (Owner.FEnabled) {
					if (Owner.FNeedSynchronization) {
						Synchronize(DoExecute);
					} else {
						DoExecute();
					}
				}
				if (!Owner.FCycled) {
					Terminate();
				}
				Owner.FCounter++;
				if ((Owner.FRepeatCount != 0) && (Owner.FCounter >= Owner.FRepeatCount)) {
					Terminate();
				}
			}
		}
		protected internal void CustomSleep(uint Interval) {
			Borland.Vcl.Units.Windows.Sleep(Interval);
		}
		/// <summary>
		/// Created suspended so that Owner and Priority are set before Execute runs; UpdateTimer
		/// calls Resume. FreeOnTerminate lets the thread free itself once Execute returns. The 1 ms
		/// resolution request made here is released in Destroy.
		/// </summary>
		public TTimerThread(TValroVik AOwner) : base(true) {
			Owner = AOwner;
			Priority = Owner.FPriority;
			FreeOnTerminate = true;
			Borland.Vcl.Units.MMSystem.timeBeginPeriod(1);
		}
		public override void Destroy() {
			if (!Disposed_) {
				Borland.Vcl.Units.MMSystem.timeEndPeriod(1);
				base.Destroy();
				Disposed_ = true;
			}
		}
		static TTimerThread() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ValroVik.Units.ValroVik).TypeHandle);
		}
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public class TTimerThreadClass : Borland.Vcl.TThread.__n91075248e8f09c5a3bfe1d5a
		{
			internal static TTimerThreadClass Instance;
			public TTimerThreadClass() {
				FInstanceTypeHandle = typeof(TTimerThread).TypeHandle;
				FClassParent = Borland.Vcl.TThread.__n91075248e8f09c5a3bfe1d5a.__nb235c1e93c71e7796b98d39c;
			}
			public virtual object __n44d8890f883820620ec58307(TValroVik AOwner) {
				return new ValroVik.TTimerThread(AOwner);
			}
			static TTimerThreadClass() {
				Instance = new ValroVik.TTimerThread.TTimerThreadClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ValroVik.TTimerThread).TypeHandle);
			}
		}
	}
}
