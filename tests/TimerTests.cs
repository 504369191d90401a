/*
 * What the timer does: registration, creation, running, control, priority, the single handler and
 * the designer. Counts and order only; intervals are short and never timed.
 */
namespace Tests
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Threading;
	using Borland.Vcl;
	using Borland.Vcl.Units;
	using ValroVik;
	using Xunit;
	public class TimerTests
	{
		/// <summary>
		/// Sets its own design state in the constructor, so NoThreadRunsInADesigner can show that
		/// Start fires no event while designing.
		/// </summary>
		class TDesignedTimer : TValroVik
		{
			public TDesignedTimer() : base(null) {
				SetDesigning(true, true);
			}
		}
		/// <summary>
		/// A timer that fires on its own thread, counting its events.
		/// </summary>
		static TValroVik Unsynchronized(List<int> Cycles) {
			TValroVik Timer = Host.Create();
			Timer.NeedSynchronization = false;
			Timer.Interval = 0.01;
			Timer.OnTimer += Sender => {
				// The handler runs on the timer's thread while the test thread also uses Cycles,
				// so each add takes the list's lock.
				lock (Cycles) {
					Cycles.Add(((TValroVik)Sender).GetCycleNumber());
				}
			};
			return Timer;
		}
		[Fact]
		public void RegisterPutsTheMetaclassOnThePalette() {
			Assert.Contains(Host.Metaclass, Classes.Palette["Pelnotix Soft"]);
		}
		[Fact]
		public void CreateSetsDefaultsShowsTheNoticesAndStartsNoThread() {
			TValroVik Owner = Host.Create();
			TextWriter Out = Console.Out;
			StringWriter Notices = new StringWriter();
			// Output is captured only around the creating call, and the finally restores
			// Console.Out even if creation throws, so later tests write to the real console.
			Console.SetOut(Notices);
			TValroVik Timer;
			try {
				Timer = Host.Create(Owner);
			} finally {
				Console.SetOut(Out);
			}
			// Creation must write exactly two non-empty lines; RemoveEmptyEntries keeps the final
			// newline from adding an empty third entry.
			Assert.Equal(2, Notices.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Length);
			Assert.Contains("runs only with", Notices.ToString());
			Assert.Same(Owner, ((__n529e580687b6b2426e710764)Timer).GetOwner());
			// Comparing one array reports all seven values at once when any default differs.
			Assert.Equal(new object[] { 1.0, true, 0, TThreadPriority.tpLower, true, true, 1.14 }, new object[] { Timer.Interval, Timer.Cycled, Timer.RepeatCount, Timer.Priority, Timer.NeedSynchronization, Timer.Enabled, Timer.Version });
			int Events = 0;
			Timer.Interval = 0.01;
			Timer.OnTimer += Sender => Events++;
			// Enabled is already true and a short interval and handler are set, yet no event may
			// come: creating the timer starts nothing.
			Host.Settle();
			Assert.Equal(0, Events);
			// Timer is not disposed here; the test ends by disposing its owner.
			Owner.Dispose();
		}
		[Fact]
		public void SynchronizedEventsRunOnThePumpingThreadUntilRepeatCount() {
			TValroVik Timer = Host.Create();
			List<int> Cycles = new List<int>();
			List<Thread> Threads = new List<Thread>();
			Timer.Interval = 0.01;
			Timer.RepeatCount = 3;
			Timer.OnTimer += Sender => {
				Threads.Add(Thread.CurrentThread);
				Cycles.Add(Timer.GetCycleNumber());
			};
			Timer.Start();
			// The Settle after Pump leaves time for a fourth event, so exactly 0, 1, 2 means the
			// numbers seen inside the handler start at zero and stop at RepeatCount, while the
			// count read afterwards is 3.
			Host.Pump(() => Cycles.Count >= 3);
			Host.Settle();
			Assert.Equal(new[] { 0, 1, 2 }, Cycles);
			// Synchronized events arrive through Classes.CheckSynchronize inside Host.Pump, so
			// they run on this test thread.
			Assert.All(Threads, Fired => Assert.Same(Thread.CurrentThread, Fired));
			Assert.Equal(3, Timer.GetCycleNumber());
			Timer.Dispose();
		}
		[Fact]
		public void UnsynchronizedEventRunsOnTheTimerThreadOnceWhenNotCycled() {
			List<int> Cycles = new List<int>();
			List<Thread> Threads = new List<Thread>();
			TValroVik Timer = Unsynchronized(Cycles);
			Timer.Cycled = false;
			// OnTimer holds one handler, so this handler replaces the counting handler that
			// Unsynchronized set.
			Timer.OnTimer += Sender => Threads.Add(Thread.CurrentThread);
			Timer.Start();
			Host.Pump(() => Threads.Count > 0);
			Host.Settle();
			Assert.Single(Threads);
			Assert.NotSame(Thread.CurrentThread, Threads[0]);
			Assert.Equal(1, Timer.GetCycleNumber());
			Timer.Dispose();
		}
		[Fact]
		public void EnabledActsOnlyOnAChange() {
			List<int> Cycles = new List<int>();
			TValroVik Timer = Unsynchronized(Cycles);
			// Enabled is already true here, so setting it again starts nothing; only the
			// false-then-true change below starts the timer.
			Timer.Enabled = true;
			Host.Settle();
			Assert.Empty(Cycles);
			Timer.Enabled = false;
			Timer.Enabled = true;
			Host.Pump(() => Cycles.Count > 0);
			Assert.NotEmpty(Cycles);
			Timer.Enabled = false;
			Host.Settle();
			// The first Settle lets an event already under way finish, so the count taken here
			// must not grow during the second Settle.
			int Fired = Cycles.Count;
			Host.Settle();
			Assert.Equal(Fired, Cycles.Count);
			Timer.Dispose();
		}
		[Fact]
		public void StartResetsTheCount() {
			List<int> Cycles = new List<int>();
			TValroVik Timer = Unsynchronized(Cycles);
			Timer.RepeatCount = 2;
			Timer.Start();
			Host.Pump(() => Timer.GetCycleNumber() == 2);
			// A long interval keeps the restarted timer from firing before the count is read, so
			// the 0 comes from Start itself.
			Timer.Interval = 5;
			Timer.Start();
			Assert.Equal(0, Timer.GetCycleNumber());
			Timer.Dispose();
		}
		[Fact]
		public void StopOrDisposeDuringTheSleepSuppressesTheEvent() {
			List<int> Cycles = new List<int>();
			TValroVik Stopped = Unsynchronized(Cycles);
			TValroVik Disposed = Unsynchronized(Cycles);
			Stopped.Interval = 0.1;
			Disposed.Interval = 0.1;
			Stopped.Start();
			Disposed.Start();
			// Both calls come long before the 0.1 interval ends, so no handler may run; the second
			// Dispose must leave Enabled false.
			Stopped.Stop();
			Disposed.Dispose();
			Disposed.Dispose();
			Host.Settle();
			Assert.Empty(Cycles);
			Assert.False(Disposed.Enabled);
		}
		[Fact]
		public void PriorityAppliesToTheLiveThreadAndToLaterOnes() {
			List<ThreadPriority> Priorities = new List<ThreadPriority>();
			TValroVik Timer = Unsynchronized(new List<int>());
			Timer.OnTimer += Sender => {
				lock (Priorities) {
					Priorities.Add(Thread.CurrentThread.Priority);
				}
			};
			Timer.Priority = TThreadPriority.tpHigher;
			Timer.Start();
			Host.Pump(() => Priorities.Count > 0);
			// Changed while the thread runs; a later Lowest reading shows the live thread took the
			// new value, after tpHigher first read as AboveNormal.
			Timer.Priority = TThreadPriority.tpLowest;
			Host.Pump(() => Priorities.Contains(ThreadPriority.Lowest));
			Timer.Stop();
			Assert.Equal(ThreadPriority.AboveNormal, Priorities[0]);
			Assert.Equal(ThreadPriority.Lowest, Priorities[Priorities.Count - 1]);
			Timer.Dispose();
		}
		[Fact]
		public void OnTimerHoldsOneHandler() {
			TValroVik Timer = Host.Create();
			TNotifyEvent First = Sender => { };
			TNotifyEvent Second = Sender => { };
			Timer.OnTimer += First;
			Timer.OnTimer += Second;
			// Removing a handler that is no longer set must leave Second in place.
			Timer.OnTimer -= First;
			Assert.Same(Second, Timer.get_OnTimer());
			Timer.OnTimer -= Second;
			Assert.Null(Timer.get_OnTimer());
			// Each use of Handle makes a new delegate, so removal must match an equal delegate,
			// not only the same instance.
			Timer.OnTimer += Handle;
			Timer.OnTimer -= Handle;
			Assert.Null(Timer.get_OnTimer());
			Timer.Dispose();
		}
		void Handle(object Sender) {
		}
		[Fact]
		public void NoThreadRunsInADesigner() {
			TDesignedTimer Timer = new TDesignedTimer();
			int Events = 0;
			Timer.NeedSynchronization = false;
			Timer.Interval = 0.01;
			Timer.OnTimer += Sender => Events++;
			Timer.Start();
			Host.Settle();
			Assert.Equal(0, Events);
			Timer.Dispose();
		}
	}
}
