/*
 * The component plumbing, persistence, class information and registry entry points, each run
 * from a TValroVik through its own members.
 */
namespace Tests
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.IO;
	using Borland.Delphi;
	using Borland.Vcl;
	using ValroVik;
	using Xunit;
	public class ComponentTests
	{
		/// <summary>
		/// Records the name of each component that a removal notification reports, and adds an
		/// "Extra" property of its own to the stream. TWriter writes Extra only when it is
		/// non-empty; TReader assigns it once for each "Extra" line it finds.
		/// </summary>
		class TWatchingTimer : TValroVik
		{
			public readonly List<string> Removed = new List<string>();
			public string Extra = "";
			public TWatchingTimer() : base(null) {
			}
			protected override void Notification(Component AComponent, TOperation Operation) {
				base.Notification(AComponent, Operation);
				if (Operation == TOperation.opRemove) {
					Removed.Add(TComponentHelper.GetName(AComponent));
				}
			}
			protected override void DefineProperties(TFiler Filer) {
				Filer.DefineProperty("Extra", Value => Extra = Value, () => Extra, Extra != "");
			}
		}
		/// <summary>
		/// UpdateRegistry writes to TComponentHelper.Registry, which is shared by the whole
		/// process, so the test removes the entry again after adding it.
		/// </summary>
		class TMetaclass : TValroVik.TValroVikClass
		{
			public void Update(bool Register) {
				UpdateRegistry(Register, "{0D8F4A31-7A2B-4C6E-9E51-3B2F6C7D8E90}", "ValroVik.TValroVik");
			}
		}
		/// <summary>
		/// Handles any TValroVik as its target and logs each call in order.
		/// </summary>
		class TAction : TBasicAction
		{
			public readonly List<string> Done = new List<string>();
			public override bool HandlesTarget(object Target) {
				return Target is TValroVik;
			}
			public override void ExecuteTarget(object Target) {
				Done.Add("Execute");
			}
			public override void UpdateTarget(object Target) {
				Done.Add("Update");
			}
		}
		[Fact]
		public void NamesAreValidatedAndUniqueWithinTheOwner() {
			TValroVik Owner = Host.Create();
			TValroVik First = Host.Create(Owner);
			TValroVik Second = Host.Create(Owner);
			First.set_Name("Timer1");
			Second.set_Name("Timer2");
			// FindComponent ignores case, so "TIMER1" finds First.
			Assert.Same(First, Owner.FindComponent("TIMER1"));
			Assert.Null(Owner.FindComponent("Timer3"));
			// Owner's ValidateRename finds First under "timer1" without regard to case; First is
			// not Second, so it throws. ChangeName runs only after validation, so Second keeps
			// "Timer2".
			Assert.Contains("already exists", Assert.ThrowsAny<Exception>(() => Second.set_Name("timer1")).Message);
			// IsValidIdent rejects a leading digit before the owner is asked.
			Assert.Contains("not a valid", Assert.ThrowsAny<Exception>(() => Second.set_Name("1Timer")).Message);
			Assert.Equal("Timer2", Second.GetNamePath());
			// An empty name skips the identifier check, and FindComponent never matches "", so the
			// rename passes.
			TValroVik.ChangeComponentName(Second, "");
			Assert.Equal("", Second.get_Name());
			Owner.Dispose();
		}
		[Fact]
		public void OwnerHoldsAndFreesItsComponents() {
			TValroVik Owner = Host.Create();
			TValroVik First = Host.Create(Owner);
			TValroVik Second = Host.Create(Owner);
			List<Component> Children = new List<Component>();
			List<Component> Disposed = new List<Component>();
			First.Disposed += (Sender, Args) => Disposed.Add(First);
			Second.Disposed += (Sender, Args) => Disposed.Add(Second);
			((__nee4b568280f14116b953c323)Owner).GetChildren(Child => Children.Add(Child), Owner);
			// GetChildren visits the owned components in the order they were inserted.
			Assert.Equal(new Component[] { First, Second }, Children);
			// RemoveComponent clears First's owner, so disposing Owner must not dispose First; the
			// test disposes it separately at the end.
			Owner.RemoveComponent(First);
			Assert.Null(((__n529e580687b6b2426e710764)First).GetOwner());
			Children.Clear();
			foreach (Component Child in Owner) {
				Children.Add(Child);
			}
			Owner.Dispose();
			Assert.Equal(new Component[] { Second }, Children);
			Assert.Equal(new Component[] { Second }, Disposed);
			First.Dispose();
		}
		[Fact]
		public void AWatchedComponentSendsOpRemoveWhenDisposed() {
			TWatchingTimer Watcher = new TWatchingTimer();
			TValroVik Watched = Host.Create();
			TValroVik Released = Host.Create();
			Watched.set_Name("Watched");
			Released.set_Name("Released");
			// FreeNotification links the two components in both directions, so disposing Watched
			// sends opRemove to Watcher.
			Watcher.FreeNotification(Watched);
			Assert.True(Watcher.ReferenceInterface(Released, TOperation.opInsert));
			// Both calls return true because Released is a Component; opRemove unlinks them again,
			// so disposing Released records nothing.
			Assert.True(Watcher.ReferenceInterface(Released, TOperation.opRemove));
			Watched.Dispose();
			Released.Dispose();
			Assert.Equal(new[] { "Watched" }, Watcher.Removed);
			Assert.True(Watcher.IsImplementorOf(Watcher));
			Watcher.Dispose();
		}
		[Fact]
		public void AssignWithNoAssignToRaises() {
			TValroVik Timer = Host.Create();
			// The message takes each class name from GetType().Name, and a null source is named
			// "nil".
			Assert.Equal("Cannot assign a TValroVik to a TValroVik", Assert.ThrowsAny<Exception>(() => Timer.Assign(Host.Create())).Message);
			Assert.Equal("Cannot assign a nil to a TValroVik", Assert.ThrowsAny<Exception>(() => Timer.Assign(null)).Message);
			Timer.Dispose();
		}
		[Fact]
		public void ActionsRunOnTheirTarget() {
			TValroVik Timer = Host.Create();
			TAction Action = new TAction();
			Assert.True(Timer.ExecuteAction(Action));
			Assert.True(Timer.UpdateAction(Action));
			Assert.Equal(new[] { "Execute", "Update" }, Action.Done);
			Timer.Dispose();
		}
		[Fact]
		public void StateIsWrittenAndReadBack() {
			TWatchingTimer Source = new TWatchingTimer();
			TWatchingTimer Dest = new TWatchingTimer();
			StringWriter Text = new StringWriter();
			Source.set_Name("Source");
			Source.Interval = 0.25;
			Source.Cycled = false;
			Source.Extra = "defined";
			((__nee4b568280f14116b953c323)Source).WriteState(new TWriter(Text));
			Dest.Enabled = false;
			((__nee4b568280f14116b953c323)Dest).ReadState(new TReader(new StringReader(Text.ToString().Replace("Enabled = True", "Enabled = False"))));
			Assert.Equal(new object[] { "Source", 0.25, false, "defined" }, new object[] { Dest.get_Name(), Dest.Interval, Dest.Cycled, Dest.Extra });
			Source.Dispose();
			Dest.Dispose();
		}
		[Fact]
		public void ClassInformationComesFromTheMetaclass() {
			TValroVik Timer = Host.Create();
			TValroVik.TValroVikClass Class = (TValroVik.TValroVikClass)Timer.ClassType();
			object Message = 1;
			// ClassOf returns the static instance of TValroVik's nested metaclass, not a new class
			// reference.
			Assert.Same(Host.Metaclass, Class);
			Assert.Equal("TValroVik", TValroVik.ClassName(Class));
			Assert.True(TValroVik.ClassNameIs(Class, "tvalrovik"));
			// Component declares no nested metaclass, so ClassParent gets a reference made and
			// cached for it.
			Assert.Equal("Component", TObjectHelper.ClassName(TValroVik.ClassParent(Class)));
			Assert.True(TValroVik.InheritsFrom(Class, Class));
			Assert.Same(typeof(TValroVik), TValroVik.ClassInfo(Class));
			// MethodAddress matches "start" without regard to case and returns the public Start
			// method.
			Assert.Equal("Start", TValroVik.MethodName(Class, TValroVik.MethodAddress(Class, "start")));
			Assert.Null(TValroVik.MethodAddress(Class, "NoSuchMethod"));
			Assert.Equal(1.0, Timer.FieldAddress("FInterval"));
			Timer.Dispatch(ref Message);
			// Dispatch does nothing, so Message keeps its value.
			Assert.Equal(1, Message);
			bool Disposed = false;
			Timer.Disposed += (Sender, Args) => Disposed = true;
			Timer.Free();
			Assert.True(Disposed);
			// Expects the parent of a new TTimerThreadClass to resolve through TThread's nested
			// metaclass to its single static instance.
			Assert.Same(TThread.__n91075248e8f09c5a3bfe1d5a.__nb235c1e93c71e7796b98d39c, TObjectHelper.ClassParent(new TTimerThread.TTimerThreadClass()));
		}
		[Fact]
		public void UpdateRegistryAddsAndRemovesTheClass() {
			TMetaclass Class = new TMetaclass();
			Class.Update(true);
			Assert.Equal("ValroVik.TValroVik", TComponentHelper.Registry["{0D8F4A31-7A2B-4C6E-9E51-3B2F6C7D8E90}"]);
			Class.Update(false);
			Assert.False(TComponentHelper.Registry.ContainsKey("{0D8F4A31-7A2B-4C6E-9E51-3B2F6C7D8E90}"));
		}
	}
}
