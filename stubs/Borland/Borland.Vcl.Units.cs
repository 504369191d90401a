/*
 * Stand-in for the Borland VCL units that src/ uses. SysUtils, Messages, Forms, Variants and Types
 * only run their class constructors. Dialogs shows a message as a line on standard output.
 * Classes keeps the component palette and runs the methods that TThread.Synchronize queues.
 */
namespace Borland.Vcl.Units
{
	using System;
	using System.Collections.Generic;
	using System.Threading;
	public sealed class SysUtils
	{
		static SysUtils() {
			Initialize();
		}
		public static void Initialize() {
		}
	}
	public sealed class Messages
	{
		static Messages() {
			Initialize();
		}
		public static void Initialize() {
		}
	}
	public sealed class Forms
	{
		static Forms() {
			Initialize();
		}
		public static void Initialize() {
		}
	}
	public sealed class Variants
	{
		static Variants() {
			Initialize();
		}
		public static void Initialize() {
		}
	}
	public sealed class Types
	{
		static Types() {
			Initialize();
		}
		public static void Initialize() {
		}
	}
	public sealed class Dialogs
	{
		/// <summary>
		/// The message box, standing in as a line written to standard output.
		/// </summary>
		public static void ShowMessage(string Msg) {
			Console.WriteLine(Msg);
		}
		static Dialogs() {
			Initialize();
		}
		public static void Initialize() {
		}
	}
	public sealed class Classes
	{
		/// <summary>
		/// The component palette: page name to the classes registered on it.
		/// </summary>
		public static readonly Dictionary<string, List<Borland.Delphi.__na21253d601aa31a4612b438b>> Palette = new Dictionary<string, List<Borland.Delphi.__na21253d601aa31a4612b438b>>();
		/// <summary>
		/// The thread that ran this unit first; Synchronize runs methods directly on it.
		/// </summary>
		internal static Thread MainThread;
		static readonly Queue<KeyValuePair<TThreadMethod, ManualResetEventSlim>> SyncQueue = new Queue<KeyValuePair<TThreadMethod, ManualResetEventSlim>>();
		public static void RegisterComponents(string Page, Borland.Delphi.__na21253d601aa31a4612b438b[] ComponentClasses) {
			lock (Palette) {
				if (!Palette.TryGetValue(Page, out List<Borland.Delphi.__na21253d601aa31a4612b438b> Classes)) {
					Palette[Page] = Classes = new List<Borland.Delphi.__na21253d601aa31a4612b438b>();
				}
				Classes.AddRange(ComponentClasses);
			}
		}
		internal static void Queue(TThreadMethod Method, ManualResetEventSlim Done) {
			lock (SyncQueue) {
				SyncQueue.Enqueue(new KeyValuePair<TThreadMethod, ManualResetEventSlim>(Method, Done));
			}
		}
		/// <summary>
		/// Runs every queued method in order on the calling thread and releases the thread that
		/// waits for each.
		/// </summary>
		public static void CheckSynchronize() {
			while (true) {
				KeyValuePair<TThreadMethod, ManualResetEventSlim> Item;
				lock (SyncQueue) {
					if (SyncQueue.Count == 0) {
						return;
					}
					Item = SyncQueue.Dequeue();
				}
				try {
					Item.Key();
				} finally {
					Item.Value.Set();
				}
			}
		}
		static Classes() {
			MainThread = Thread.CurrentThread;
			Initialize();
		}
		public static void Initialize() {
		}
	}
}
