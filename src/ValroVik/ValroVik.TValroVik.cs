/*
 * Implements the timer component. Property setters and Start/Stop store settings in fields that a
 * TTimerThread reads on every pass, and UpdateTimer is the one place that starts, replaces or
 * stops that thread and resets the cycle counter. The constructor sets defaults, shows a notice
 * and starts the thread unless the TAppBuilder window check fails. The long tail of members
 * forwards each component, persistent and object method to the Borland helper classes. Explicit
 * interface implementations route to the protected virtual versions, so subclasses can override
 * them. TValroVikClass is the metaclass used for registration and creation.
 */
namespace ValroVik
{
	using System;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl;
	[TUnitName("ValroVik")]
	public partial class TValroVik : System.ComponentModel.Component, System.IDisposable, Borland.Vcl.__nee4b568280f14116b953c323, Borland.Vcl.__n529e580687b6b2426e710764
	{
		internal bool FEnabled;
		internal double FInterval;
		internal TThreadPriority FPriority;
		internal TNotifyEvent FOnTimer;
		internal TTimerThread FTimerThread;
		internal bool FNeedSynchronization;
		internal double FVersion;
		internal bool FRegistered;
		internal bool FCycled;
		internal int FRepeatCount;
		internal int FCounter;
		internal bool Disposed_;
		/// <summary>
		/// Acts only on a real change. Setting the current value does not restart the thread or
		/// reset the counter, unlike Start and Stop.
		/// </summary>
		internal void SetEnabled(bool Value) {
			if (FEnabled != Value) {
				FEnabled = Value;
				UpdateTimer();
			}
		}
		/// <summary>
		/// Only stores the value, with no restart. The running thread reads the interval at the top
		/// of each pass, so a change takes effect after the current sleep ends.
		/// </summary>
		internal void SetInterval(double Value) {
			if (FInterval != Value) {
				FInterval = Value;
			}
		}
		/// <summary>
		/// Applies the new priority to a live thread at once. Threads created later take FPriority
		/// in their constructor.
		/// </summary>
		internal void SetPriority(TThreadPriority Value) {
			if (FPriority != Value) {
				FPriority = Value;
				if (FTimerThread != null) {
					FTimerThread.Priority = FPriority;
				}
			}
		}
		/// <summary>
		/// Holds a single handler, so assigning one replaces any earlier one.
		/// </summary>
		internal void SetOnTimer(TNotifyEvent Value) {
			FOnTimer = Value;
		}
		/// <summary>
		/// Passing null as the window title matches any title. The result is therefore true
		/// whenever some top-level window of class TAppBuilder exists.
		/// </summary>
		internal bool RunningInTheIDE() {
			bool RunningInTheIDE = false;
			RunningInTheIDE = Borland.Vcl.Units.Windows.FindWindow("TAppBuilder", null) != 0;
			return RunningInTheIDE;
		}
		/// <summary>
		/// When true, the thread runs the handler through Synchronize on the main thread. When
		/// false, the handler runs on the timer thread itself, concurrently with the main thread.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		public bool NeedSynchronization {
			get {
				return FNeedSynchronization;
			}
			set {
				FNeedSynchronization = value;
			}
		}
		/// <summary>
		/// Read-only; the constructor fixes it at 1.14.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		public double Version {
			get {
				return FVersion;
			}
		}
		/// <summary>
		/// Owner setup runs first through TComponentHelper.Create. Defaults are a 1 second
		/// interval, repeating, RepeatCount 0 meaning no limit, lower thread priority, synchronized
		/// events and enabled.
		/// </summary>
		public TValroVik(System.ComponentModel.Component AOwner) {
			Borland.Vcl.TComponentHelper.Create(this, AOwner);
			FRegistered = false;
			FVersion = 1.14;
			FInterval = 1.0;
			FCycled = true;
			FRepeatCount = 0;
			FCounter = 0;
			FPriority = TThreadPriority.tpLower;
			FTimerThread = null;
			FNeedSynchronization = true;
			FEnabled = true;
			// FRegistered was just set to false, so this branch always runs and the notice
			// appears. If no TAppBuilder window exists, the constructor returns before
			// UpdateTimer, leaving Enabled true with no thread. A later Start still launches one,
			// whereas setting Enabled to true does nothing because the value is unchanged.
			if (!FRegistered) {
				Borland.Vcl.Units.Dialogs.ShowMessage("ValroVik - Demo Version by Pelnotix Soft.");
				if (!RunningInTheIDE()) {
					Borland.Vcl.Units.Dialogs.ShowMessage("ValroVik demo version runs only with Delphi / C++Builder IDE.");
					return;
				}
			}
			UpdateTimer();
		}
		/// <summary>
		/// FEnabled is cleared before Terminate so the thread's loop stops, and a thread that is
		/// mid-sleep skips the handler when it wakes. The thread frees itself, so only the
		/// reference is dropped here. The Disposed_ flag turns repeat calls into no-ops.
		/// </summary>
		public virtual void Dispose() {
			if (!Disposed_) {
				FEnabled = false;
				if (FTimerThread != null) {
					FTimerThread.Terminate();
					FTimerThread = null;
				}
				base.Dispose();
				Disposed_ = true;
			}
		}
		/// <summary>
		/// Counts completed passes since the last UpdateTimer. The thread increments it after each
		/// event, so it reads 3 after the third firing.
		/// </summary>
		public int GetCycleNumber() {
			return FCounter;
		}
		/// <summary>
		/// Always goes through UpdateTimer. Calling Start on a running timer therefore replaces the
		/// thread, restarts the full interval and resets the count to 0.
		/// </summary>
		public void Start() {
			FEnabled = true;
			UpdateTimer();
		}
		/// <summary>
		/// Stops the thread and resets the count to 0, even when the timer is already stopped.
		/// </summary>
		public void Stop() {
			FEnabled = false;
			UpdateTimer();
		}
		/// <summary>
		/// Does nothing while the csDesigning flag is set in ComponentState, so no thread runs
		/// inside a designer. When enabled, any existing thread is asked to terminate, and a fresh
		/// suspended thread is created and resumed. The counter reset covers both branches and is
		/// shared with whichever thread runs next.
		/// </summary>
		protected internal void UpdateTimer() {
			if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0) {
				if (FEnabled) {
					if (FTimerThread != null) {
						// Terminate only sets the flag. The old thread ends its loop on its own
						// after its current sleep and frees itself.
						FTimerThread.Terminate();
					}
					FTimerThread = new TTimerThread(this);
					FTimerThread.Resume();
				} else if (FTimerThread != null) {
					FTimerThread.Terminate();
					FTimerThread = null;
				}
				FCounter = 0;
			}
		}
		[System.ComponentModel.DefaultValueAttribute((short)(-1))]
		[System.ComponentModel.BrowsableAttribute(true)]
		public bool Enabled {
			get {
				return FEnabled;
			}
			set {
				SetEnabled(value);
			}
		}
		/// <summary>
		/// Seconds as a double. Fractions below a millisecond round down to no sleep: 0.0004 gives
		/// Int(0.4) = 0, and the events fire back to back.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(true)]
		public double Interval {
			get {
				return FInterval;
			}
			set {
				SetInterval(value);
			}
		}
		[System.ComponentModel.DefaultValueAttribute((short)(-1))]
		[System.ComponentModel.BrowsableAttribute(true)]
		public bool Cycled {
			get {
				return FCycled;
			}
			set {
				FCycled = value;
			}
		}
		[System.ComponentModel.DefaultValueAttribute(0)]
		[System.ComponentModel.BrowsableAttribute(true)]
		public int RepeatCount {
			get {
				return FRepeatCount;
			}
			set {
				FRepeatCount = value;
			}
		}
		/// <summary>
		/// Synchronized locks on this instance for the whole call, so these accessors and the
		/// event's add and remove do not interleave with each other.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public Borland.Vcl.TNotifyEvent get_OnTimer() {
			return FOnTimer;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnTimer(Borland.Vcl.TNotifyEvent Value) {
			SetOnTimer(Value);
		}
		/// <summary>
		/// Holds at most one handler. Add replaces rather than combines, and remove clears only
		/// when given an equal delegate. Adding A then B leaves only B, and removing A
		/// afterwards changes nothing.
		/// </summary>
		public event Borland.Vcl.TNotifyEvent OnTimer {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				set_OnTimer(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				if (get_OnTimer() == value) {
					set_OnTimer(null);
				}
			}
		}
		[System.ComponentModel.DefaultValueAttribute((short)2)]
		[System.ComponentModel.BrowsableAttribute(true)]
		public TThreadPriority Priority {
			get {
				return FPriority;
			}
			set {
				SetPriority(value);
			}
		}
		/// <summary>
		/// From here down, each member forwards to TComponentHelper, TPersistentHelper or
		/// TObjectHelper, passing this instance so the Borland runtime can keep component state for
		/// it.
		/// </summary>
		[return: Borland.Vcl.TComponentName]
		protected internal string GetName() {
			return Borland.Vcl.TComponentHelper.GetName(this);
		}
		protected internal virtual void SetName([System.Runtime.InteropServices.In] [Borland.Vcl.TComponentName] string NewName) {
			Borland.Vcl.TComponentHelper.SetName(this, NewName);
		}
		/// <summary>
		/// Explicit interface members like this one call the protected virtual method rather than
		/// the helper. An override in a subclass is therefore what the interface reaches.
		/// </summary>
		void Borland.Vcl.__nee4b568280f14116b953c323.SetName(string NewName) {
			this.SetName(NewName);
		}
		[return: Borland.Vcl.TComponentName]
		public string get_Name() {
			return GetName();
		}
		public void set_Name([System.Runtime.InteropServices.In] [Borland.Vcl.TComponentName] string NewName) {
			SetName(NewName);
		}
		public bool stored_Name() {
			return Borland.Vcl.TComponentHelper.stored_Name(this);
		}
		[return: Borland.Vcl.Variant]
		protected internal object GetTag() {
			return Borland.Vcl.TComponentHelper.GetTag(this);
		}
		/// <summary>
		/// Stored by TComponentHelper as an object marked Variant, not in a field of this class.
		/// </summary>
		[Borland.Vcl.Variant]
		[System.ComponentModel.BrowsableAttribute(true)]
		public object Tag {
			[return: Borland.Vcl.Variant]
			get {
				return GetTag();
			}
			[param: Borland.Vcl.Variant]
			set {
				SetTag(value);
			}
		}
		protected internal void SetTag([Borland.Vcl.Variant] object Value) {
			Borland.Vcl.TComponentHelper.SetTag(this, Value);
		}
		protected internal void ChangeName([System.Runtime.InteropServices.In] [Borland.Vcl.TComponentName] string NewName) {
			Borland.Vcl.TComponentHelper.ChangeName(this, NewName);
		}
		protected internal virtual void DefineProperties(Borland.Vcl.TFiler Filer) {
			Borland.Vcl.TComponentHelper.DefineProperties(this, Filer);
		}
		void Borland.Vcl.__n529e580687b6b2426e710764.DefineProperties(Borland.Vcl.TFiler Filer) {
			this.DefineProperties(Filer);
		}
		protected internal virtual void GetChildren(TGetChildProc Proc, System.ComponentModel.Component Root) {
			Borland.Vcl.TComponentHelper.GetChildren(this, Proc, Root);
		}
		void Borland.Vcl.__nee4b568280f14116b953c323.GetChildren(Borland.Vcl.TGetChildProc Proc, System.ComponentModel.Component Root) {
			this.GetChildren(Proc, Root);
		}
		protected internal virtual System.ComponentModel.Component GetChildOwner() {
			return Borland.Vcl.TComponentHelper.GetChildOwner(this);
		}
		System.ComponentModel.Component Borland.Vcl.__nee4b568280f14116b953c323.GetChildOwner() {
			return this.GetChildOwner();
		}
		protected internal virtual System.ComponentModel.Component GetChildParent() {
			return Borland.Vcl.TComponentHelper.GetChildParent(this);
		}
		System.ComponentModel.Component Borland.Vcl.__nee4b568280f14116b953c323.GetChildParent() {
			return this.GetChildParent();
		}
		protected internal virtual System.MarshalByRefObject GetOwner() {
			return Borland.Vcl.TComponentHelper.GetOwner(this);
		}
		System.MarshalByRefObject Borland.Vcl.__n529e580687b6b2426e710764.GetOwner() {
			return this.GetOwner();
		}
		protected internal Borland.Vcl.TComponentSite GetSiteObject() {
			return Borland.Vcl.TComponentHelper.GetSiteObject(this);
		}
		protected internal void HandleDisposed(System.Object Sender, System.EventArgs Args) {
			Borland.Vcl.TComponentHelper.HandleDisposed(this, Sender, Args);
		}
		protected internal virtual void Loaded() {
			Borland.Vcl.TComponentHelper.Loaded(this);
		}
		void Borland.Vcl.__nee4b568280f14116b953c323.Loaded() {
			this.Loaded();
		}
		protected internal virtual void Notification(System.ComponentModel.Component AComponent, TOperation Operation) {
			Borland.Vcl.TComponentHelper.Notification(this, AComponent, Operation);
		}
		void Borland.Vcl.__nee4b568280f14116b953c323.Notification(System.ComponentModel.Component AComponent, Borland.Vcl.TOperation Operation) {
			this.Notification(AComponent, Operation);
		}
		protected internal virtual void PaletteCreated() {
			Borland.Vcl.TComponentHelper.PaletteCreated(this);
		}
		void Borland.Vcl.__nee4b568280f14116b953c323.PaletteCreated() {
			this.PaletteCreated();
		}
		protected internal virtual void ReadState(Borland.Vcl.TReader Reader) {
			Borland.Vcl.TComponentHelper.ReadState(this, Reader);
		}
		void Borland.Vcl.__nee4b568280f14116b953c323.ReadState(Borland.Vcl.TReader Reader) {
			this.ReadState(Reader);
		}
		protected internal void SetAncestor(bool Value) {
			Borland.Vcl.TComponentHelper.SetAncestor(this, Value);
		}
		protected internal void SetDesigning(bool Value, [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool SetChildren) {
			Borland.Vcl.TComponentHelper.SetDesigning(this, Value, SetChildren);
		}
		protected internal void SetInline(bool Value) {
			Borland.Vcl.TComponentHelper.SetInline(this, Value);
		}
		protected internal void SetDesignInstance(bool Value) {
			Borland.Vcl.TComponentHelper.SetDesignInstance(this, Value);
		}
		protected internal virtual void SetChildOrder(System.ComponentModel.Component Child, int Order) {
			Borland.Vcl.TComponentHelper.SetChildOrder(this, Child, Order);
		}
		void Borland.Vcl.__nee4b568280f14116b953c323.SetChildOrder(System.ComponentModel.Component Child, int Order) {
			this.SetChildOrder(Child, Order);
		}
		protected internal virtual void Updating() {
			Borland.Vcl.TComponentHelper.Updating(this);
		}
		void Borland.Vcl.__nee4b568280f14116b953c323.Updating() {
			this.Updating();
		}
		protected internal virtual void Updated() {
			Borland.Vcl.TComponentHelper.Updated(this);
		}
		void Borland.Vcl.__nee4b568280f14116b953c323.Updated() {
			this.Updated();
		}
		protected internal virtual void ValidateRename(System.ComponentModel.Component AComponent, [System.Runtime.InteropServices.In] string CurName, [System.Runtime.InteropServices.In] string NewName) {
			Borland.Vcl.TComponentHelper.ValidateRename(this, AComponent, CurName, NewName);
		}
		void Borland.Vcl.__nee4b568280f14116b953c323.ValidateRename(System.ComponentModel.Component AComponent, string CurName, string NewName) {
			this.ValidateRename(AComponent, CurName, NewName);
		}
		protected internal virtual void ValidateContainer(System.ComponentModel.Component AComponent) {
			Borland.Vcl.TComponentHelper.ValidateContainer(this, AComponent);
		}
		void Borland.Vcl.__nee4b568280f14116b953c323.ValidateContainer(System.ComponentModel.Component AComponent) {
			this.ValidateContainer(AComponent);
		}
		protected internal virtual void ValidateInsert(System.ComponentModel.Component AComponent) {
			Borland.Vcl.TComponentHelper.ValidateInsert(this, AComponent);
		}
		void Borland.Vcl.__nee4b568280f14116b953c323.ValidateInsert(System.ComponentModel.Component AComponent) {
			this.ValidateInsert(AComponent);
		}
		protected internal virtual void WriteState(Borland.Vcl.TWriter Writer) {
			Borland.Vcl.TComponentHelper.WriteState(this, Writer);
		}
		void Borland.Vcl.__nee4b568280f14116b953c323.WriteState(Borland.Vcl.TWriter Writer) {
			this.WriteState(Writer);
		}
		public void DestroyComponents() {
			Borland.Vcl.TComponentHelper.DestroyComponents(this);
		}
		public void Destroying() {
			Borland.Vcl.TComponentHelper.Destroying(this);
		}
		public virtual bool ExecuteAction(TBasicAction Action) {
			return Borland.Vcl.TComponentHelper.ExecuteAction(this, Action);
		}
		public System.ComponentModel.Component FindComponent([System.Runtime.InteropServices.In] string AName) {
			return Borland.Vcl.TComponentHelper.FindComponent(this, AName);
		}
		public void FreeNotification(System.ComponentModel.Component AComponent) {
			Borland.Vcl.TComponentHelper.FreeNotification(this, AComponent);
		}
		public void RemoveFreeNotification(System.ComponentModel.Component AComponent) {
			Borland.Vcl.TComponentHelper.RemoveFreeNotification(this, AComponent);
		}
		public Borland.Vcl.TComponentEnumerator GetEnumerator() {
			return Borland.Vcl.TComponentHelper.GetEnumerator(this);
		}
		public virtual System.ComponentModel.Component GetParentComponent() {
			return Borland.Vcl.TComponentHelper.GetParentComponent(this);
		}
		public virtual string GetNamePath() {
			return Borland.Vcl.TComponentHelper.GetNamePath(this);
		}
		public virtual bool HasParent() {
			return Borland.Vcl.TComponentHelper.HasParent(this);
		}
		public void InsertComponent(System.ComponentModel.Component AComponent) {
			Borland.Vcl.TComponentHelper.InsertComponent(this, AComponent);
		}
		public void RemoveComponent(System.ComponentModel.Component AComponent) {
			Borland.Vcl.TComponentHelper.RemoveComponent(this, AComponent);
		}
		public virtual void SetParentComponent(System.ComponentModel.Component Value) {
			Borland.Vcl.TComponentHelper.SetParentComponent(this, Value);
		}
		public void SetSubComponent(bool IsSubComponent) {
			Borland.Vcl.TComponentHelper.SetSubComponent(this, IsSubComponent);
		}
		public virtual bool UpdateAction(TBasicAction Action) {
			return Borland.Vcl.TComponentHelper.UpdateAction(this, Action);
		}
		public bool IsImplementorOf([System.Runtime.InteropServices.In] [Borland.Delphi.IInterface] object I) {
			return Borland.Vcl.TComponentHelper.IsImplementorOf(this, I);
		}
		public bool ReferenceInterface([System.Runtime.InteropServices.In] [Borland.Delphi.IInterface] object I, TOperation Operation) {
			return Borland.Vcl.TComponentHelper.ReferenceInterface(this, I, Operation);
		}
		public static void ChangeComponentName(System.ComponentModel.Component Instance, [System.Runtime.InteropServices.In] string NewName) {
			Borland.Vcl.TComponentHelper.ChangeComponentName(Instance, NewName);
		}
		public static void SetComponentParent(System.ComponentModel.Component Instance, System.ComponentModel.Component Parent) {
			Borland.Vcl.TComponentHelper.SetComponentParent(Instance, Parent);
		}
		protected internal virtual void AssignTo(System.MarshalByRefObject Dest) {
			Borland.Vcl.TPersistentHelper.AssignTo(this, Dest);
		}
		void Borland.Vcl.__n529e580687b6b2426e710764.AssignTo(System.MarshalByRefObject Dest) {
			this.AssignTo(Dest);
		}
		public virtual void Assign(System.MarshalByRefObject Source) {
			Borland.Vcl.TPersistentHelper.Assign(this, Source);
		}
		public virtual Borland.Vcl.IDesignerNotify GetRootDesigner() {
			return Borland.Vcl.TPersistentHelper.GetRootDesigner(this);
		}
		public void Free() {
			TObjectHelper.Free(this);
		}
		[return: Borland.Delphi.TAliasTypeAttribute(typeof(Borland.Delphi.__na21253d601aa31a4612b438b))]
		public Borland.Delphi.__na21253d601aa31a4612b438b ClassType() {
			return TObjectHelper.ClassType(this);
		}
		/// <summary>
		/// These static methods take the TValroVikClass metaclass as Self instead of an instance and
		/// forward to TObjectHelper.
		/// </summary>
		[Borland.Delphi.TMethodAttribute(4u)]
		public static string ClassName(TValroVik.TValroVikClass Self) {
			return TObjectHelper.ClassName(Self);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		public static bool ClassNameIs(TValroVik.TValroVikClass Self, [System.Runtime.InteropServices.In] string Name) {
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		[return: Borland.Delphi.TAliasTypeAttribute(typeof(Borland.Delphi.__na21253d601aa31a4612b438b))]
		public static Borland.Delphi.__na21253d601aa31a4612b438b ClassParent(TValroVik.TValroVikClass Self) {
			return TObjectHelper.ClassParent(Self);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		public static System.Type ClassInfo(TValroVik.TValroVikClass Self) {
			return TObjectHelper.ClassInfo(Self);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		public static bool InheritsFrom(TValroVik.TValroVikClass Self, Borland.Delphi.__na21253d601aa31a4612b438b AClass) {
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		public static System.Reflection.MemberInfo MethodAddress(TValroVik.TValroVikClass Self, [System.Runtime.InteropServices.In] string AName) {
			return TObjectHelper.MethodAddress(Self, AName);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		public static string MethodName(TValroVik.TValroVikClass Self, System.Reflection.MemberInfo ACode) {
			return TObjectHelper.MethodName(Self, ACode);
		}
		public object FieldAddress([System.Runtime.InteropServices.In] string AName) {
			return TObjectHelper.FieldAddress(this, AName);
		}
		public void Dispatch(ref object Message) {
			TObjectHelper.Dispatch(this, ref Message);
		}
		/// <summary>
		/// Forces the unit's class constructor, and with it every unit that constructor depends on,
		/// to run before TValroVik is used.
		/// </summary>
		static TValroVik() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ValroVik.Units.ValroVik).TypeHandle);
		}
		/// <summary>
		/// Metaclass object for TValroVik. It records the instance type handle and creates
		/// components through __n44d8890f883820620ec58307, and it is what Register hands to the
		/// palette.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public class TValroVikClass : Borland.Delphi.__na21253d601aa31a4612b438b
		{
			/// <summary>
			/// Single shared instance, created in the static constructor below.
			/// </summary>
			internal static TValroVikClass Instance;
			public TValroVikClass() {
				FInstanceTypeHandle = typeof(TValroVik).TypeHandle;
			}
			/// <summary>
			/// Builds a new TValroVik for the given owner, so the constructor's notice and thread
			/// start run on every creation through this path.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(System.ComponentModel.Component AOwner) {
				return new ValroVik.TValroVik(AOwner);
			}
			protected internal virtual void UpdateRegistry(bool Register, [System.Runtime.InteropServices.In] string ClassID, [System.Runtime.InteropServices.In] string ProgID) {
				Borland.Vcl.TComponentHelper.UpdateRegistry(this, Register, ClassID, ProgID);
			}
			/// <summary>
			/// Instance is assigned before TValroVik's class constructor is forced, so the metaclass
			/// already exists when any TValroVik static setup runs.
			/// </summary>
			static TValroVikClass() {
				Instance = new ValroVik.TValroVik.TValroVikClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ValroVik.TValroVik).TypeHandle);
			}
		}
	}
}
