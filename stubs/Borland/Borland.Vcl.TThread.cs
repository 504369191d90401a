/*
 * Stand-in for the Borland VCL TThread, on a background System.Threading.Thread.
 */
namespace Borland.Vcl
{
	using System;
	using System.Threading;
	public abstract class TThread
	{
		readonly Thread FThread;
		volatile bool FTerminated;
		TThreadPriority FPriority = TThreadPriority.tpNormal;
		/// <summary>
		/// The system priority for each TThreadPriority, tpIdle first.
		/// </summary>
		static readonly ThreadPriority[] Priorities = { ThreadPriority.Lowest, ThreadPriority.Lowest, ThreadPriority.BelowNormal, ThreadPriority.Normal, ThreadPriority.AboveNormal, ThreadPriority.Highest, ThreadPriority.Highest };
		public bool FreeOnTerminate;
		/// <summary>
		/// Starts the thread at once unless CreateSuspended; Resume starts a suspended one.
		/// </summary>
		protected TThread(bool CreateSuspended) {
			FThread = new Thread(Run);
			FThread.IsBackground = true;
			if (!CreateSuspended) {
				Resume();
			}
		}
		void Run() {
			try {
				Execute();
			} finally {
				if (FreeOnTerminate) {
					Destroy();
				}
			}
		}
		protected internal abstract void Execute();
		public void Resume() {
			if ((FThread.ThreadState & ThreadState.Unstarted) != 0) {
				FThread.Start();
			}
		}
		public void Terminate() {
			FTerminated = true;
		}
		protected bool Terminated {
			get {
				return FTerminated;
			}
		}
		public TThreadPriority Priority {
			get {
				return FPriority;
			}
			set {
				FPriority = value;
				try {
					FThread.Priority = Priorities[(int)value];
				} catch (ThreadStateException) {
					// The thread has ended; there is nothing left to apply the priority to.
				}
			}
		}
		/// <summary>
		/// Runs Method on the main thread: directly when called there, else queued for
		/// Classes.CheckSynchronize, waiting until it has run.
		/// </summary>
		public void Synchronize(TThreadMethod Method) {
			if (Thread.CurrentThread == Borland.Vcl.Units.Classes.MainThread) {
				Method();
				return;
			}
			using (ManualResetEventSlim Done = new ManualResetEventSlim()) {
				Borland.Vcl.Units.Classes.Queue(Method, Done);
				Done.Wait();
			}
		}
		/// <summary>
		/// Runs on the thread once Execute returns when FreeOnTerminate is set. The managed thread
		/// holds nothing more to release.
		/// </summary>
		public virtual void Destroy() {
		}
		public class __n91075248e8f09c5a3bfe1d5a : Borland.Delphi.__na21253d601aa31a4612b438b
		{
			public static __n91075248e8f09c5a3bfe1d5a __nb235c1e93c71e7796b98d39c = new __n91075248e8f09c5a3bfe1d5a();
			public __n91075248e8f09c5a3bfe1d5a() {
				FInstanceTypeHandle = typeof(TThread).TypeHandle;
			}
		}
	}
}
