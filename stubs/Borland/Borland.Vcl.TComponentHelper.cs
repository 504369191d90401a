/*
 * Stand-in for the Borland VCL component model: TComponentHelper keeps, for any component, the
 * name, tag, owner, owned components, free notifications and state that VCL's TComponent holds,
 * and TPersistentHelper does the persistent assignment. Where a component implements the
 * component interface, its own (overridable) methods are what the helpers call.
 */
namespace Borland.Vcl
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	public static partial class TComponentHelper
	{
		static readonly ConditionalWeakTable<Component, TComponentSite> Sites = new ConditionalWeakTable<Component, TComponentSite>();
		/// <summary>
		/// The Windows registry stand-in: ClassID to ProgID, for this process only.
		/// </summary>
		public static readonly Dictionary<string, string> Registry = new Dictionary<string, string>();
		/// <summary>
		/// Runs the component's own method where it implements the interface, else the default.
		/// </summary>
		static void Call(Component C, Action<__nee4b568280f14116b953c323> Virtual, Action Default) {
			if (C is __nee4b568280f14116b953c323 I) {
				Virtual(I);
			} else {
				Default();
			}
		}
		/// <summary>
		/// Sets or clears the flag, and with Children also on every component that C owns, all
		/// the way down.
		/// </summary>
		static void SetState(Component C, TComponentState Flag, bool Value, bool Children = false) {
			TComponentSite Site = GetSiteObject(C);
			Site.ComponentState = Value ? Site.ComponentState | Flag : Site.ComponentState & ~Flag;
			if (Children) {
				foreach (Component Child in Site.Components.ToArray()) {
					SetState(Child, Flag, Value, true);
				}
			}
		}
		public static TComponentSite GetSiteObject(Component C) {
			return Sites.GetValue(C, X => new TComponentSite());
		}
		/// <summary>
		/// Makes the site, lets the owner insert the component, and has disposal run the
		/// component's HandleDisposed.
		/// </summary>
		public static void Create(Component C, Component AOwner) {
			GetSiteObject(C);
			EventHandler Handler = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), C, "HandleDisposed", false, false);
			C.Disposed += Handler ?? ((Sender, Args) => HandleDisposed(C, Sender, Args));
			if (AOwner != null) {
				InsertComponent(AOwner, C);
			}
		}
		public static void HandleDisposed(Component C, object Sender, EventArgs Args) {
			TComponentSite Site = GetSiteObject(C);
			Destroying(C);
			foreach (Component F in Site.FreeNotifies.ToArray()) {
				GetSiteObject(F).FreeNotifies.Remove(C);
				Call(F, I => I.Notification(C, TOperation.opRemove), () => Notification(F, C, TOperation.opRemove));
			}
			Site.FreeNotifies.Clear();
			DestroyComponents(C);
			if (Site.Owner != null) {
				RemoveComponent(Site.Owner, C);
			}
		}
		public static string GetName(Component C) {
			return GetSiteObject(C).Name;
		}
		static bool IsValidIdent(string Ident) {
			for (int I = 0; I < Ident.Length; I++) {
				char Ch = Ident[I];
				if (!(Ch == '_' || (Ch >= 'A' && Ch <= 'Z') || (Ch >= 'a' && Ch <= 'z') || (I > 0 && Ch >= '0' && Ch <= '9'))) {
					return false;
				}
			}
			return Ident.Length > 0;
		}
		/// <summary>
		/// Takes an identifier or "", after the owner has validated the rename.
		/// </summary>
		public static void SetName(Component C, string NewName) {
			NewName = NewName ?? "";
			TComponentSite Site = GetSiteObject(C);
			if (NewName != "" && !IsValidIdent(NewName)) {
				throw new ArgumentException(string.Format("'{0}' is not a valid component name", NewName));
			}
			if (Site.Owner != null) {
				Component Owner = Site.Owner;
				string CurName = Site.Name;
				Call(Owner, I => I.ValidateRename(C, CurName, NewName), () => ValidateRename(Owner, C, CurName, NewName));
			}
			ChangeName(C, NewName);
		}
		public static void ChangeName(Component C, string NewName) {
			GetSiteObject(C).Name = NewName;
		}
		/// <summary>
		/// The writer writes the name itself, so it is not stored as a property.
		/// </summary>
		public static bool stored_Name(Component C) {
			return false;
		}
		public static object GetTag(Component C) {
			return GetSiteObject(C).Tag;
		}
		public static void SetTag(Component C, object Value) {
			GetSiteObject(C).Tag = Value;
		}
		public static void ChangeComponentName(Component Instance, string NewName) {
			Call(Instance, I => I.SetName(NewName), () => SetName(Instance, NewName));
		}
		/// <summary>
		/// Rejects a name that another component of this owner already has.
		/// </summary>
		public static void ValidateRename(Component C, Component AComponent, string CurName, string NewName) {
			Component Found = FindComponent(C, NewName);
			if (AComponent != null && Found != null && Found != AComponent) {
				throw new ArgumentException(string.Format("A component named {0} already exists", NewName));
			}
		}
		public static MarshalByRefObject GetOwner(Component C) {
			return GetSiteObject(C).Owner;
		}
		public static void InsertComponent(Component C, Component AComponent) {
			Call(AComponent, I => I.ValidateContainer(C), () => ValidateContainer(AComponent, C));
			string Name = GetName(AComponent);
			Call(C, I => I.ValidateRename(AComponent, "", Name), () => ValidateRename(C, AComponent, "", Name));
			GetSiteObject(C).Components.Add(AComponent);
			GetSiteObject(AComponent).Owner = C;
			Call(C, I => I.Notification(AComponent, TOperation.opInsert), () => Notification(C, AComponent, TOperation.opInsert));
		}
		public static void RemoveComponent(Component C, Component AComponent) {
			Call(C, I => I.Notification(AComponent, TOperation.opRemove), () => Notification(C, AComponent, TOperation.opRemove));
			GetSiteObject(C).Components.Remove(AComponent);
			GetSiteObject(AComponent).Owner = null;
		}
		/// <summary>
		/// A container asks the new owner to validate the insert.
		/// </summary>
		public static void ValidateContainer(Component C, Component AComponent) {
			Call(AComponent, I => I.ValidateInsert(C), () => ValidateInsert(AComponent, C));
		}
		public static void ValidateInsert(Component C, Component AComponent) {
		}
		public static Component FindComponent(Component C, string AName) {
			if (!string.IsNullOrEmpty(AName)) {
				foreach (Component Child in GetSiteObject(C).Components) {
					if (string.Equals(GetName(Child), AName, StringComparison.OrdinalIgnoreCase)) {
						return Child;
					}
				}
			}
			return null;
		}
		public static TComponentEnumerator GetEnumerator(Component C) {
			return new TComponentEnumerator(GetSiteObject(C).Components);
		}
		public static void GetChildren(Component C, TGetChildProc Proc, Component Root) {
			foreach (Component Child in GetSiteObject(C).Components.ToArray()) {
				Proc(Child);
			}
		}
		public static Component GetChildOwner(Component C) {
			return null;
		}
		public static Component GetChildParent(Component C) {
			return C;
		}
		/// <summary>
		/// Each owned component leaves the owner before it is disposed.
		/// </summary>
		public static void DestroyComponents(Component C) {
			List<Component> Components = GetSiteObject(C).Components;
			while (Components.Count > 0) {
				Component Child = Components[Components.Count - 1];
				Components.RemoveAt(Components.Count - 1);
				GetSiteObject(Child).Owner = null;
				((IDisposable)Child).Dispose();
			}
		}
		public static void Destroying(Component C) {
			SetState(C, TComponentState.csDestroying, true, true);
		}
		/// <summary>
		/// A non-visual component has no parent.
		/// </summary>
		public static Component GetParentComponent(Component C) {
			return null;
		}
		public static bool HasParent(Component C) {
			return false;
		}
		public static void SetParentComponent(Component C, Component Value) {
		}
		public static void SetComponentParent(Component Instance, Component Parent) {
		}
		public static void SetChildOrder(Component C, Component Child, int Order) {
		}
		public static TComponentState get_ComponentState(Component C) {
			return GetSiteObject(C).ComponentState;
		}
		public static void SetDesigning(Component C, bool Value, bool SetChildren) {
			SetState(C, TComponentState.csDesigning, Value, SetChildren);
		}
		public static void SetAncestor(Component C, bool Value) {
			SetState(C, TComponentState.csAncestor, Value, true);
		}
		public static void SetInline(Component C, bool Value) {
			SetState(C, TComponentState.csInline, Value);
		}
		public static void SetDesignInstance(Component C, bool Value) {
			SetState(C, TComponentState.csDesignInstance, Value);
		}
		public static void SetSubComponent(Component C, bool IsSubComponent) {
			GetSiteObject(C).SubComponent = IsSubComponent;
		}
		public static void Updating(Component C) {
			SetState(C, TComponentState.csUpdating, true);
		}
		public static void Updated(Component C) {
			SetState(C, TComponentState.csUpdating, false);
		}
		public static void Loaded(Component C) {
			SetState(C, TComponentState.csLoading, false);
		}
		public static void PaletteCreated(Component C) {
		}
		/// <summary>
		/// Each of the two is told, through opRemove Notification, when the other goes.
		/// </summary>
		public static void FreeNotification(Component C, Component AComponent) {
			if (AComponent != null && !GetSiteObject(C).FreeNotifies.Contains(AComponent)) {
				GetSiteObject(C).FreeNotifies.Add(AComponent);
				GetSiteObject(AComponent).FreeNotifies.Add(C);
			}
			SetState(C, TComponentState.csFreeNotification, true);
		}
		public static void RemoveFreeNotification(Component C, Component AComponent) {
			GetSiteObject(C).FreeNotifies.Remove(AComponent);
			if (AComponent != null) {
				GetSiteObject(AComponent).FreeNotifies.Remove(C);
			}
		}
		public static void Notification(Component C, Component AComponent, TOperation Operation) {
			if (Operation == TOperation.opRemove) {
				GetSiteObject(C).FreeNotifies.Remove(AComponent);
			}
		}
		public static string GetNamePath(Component C) {
			return GetName(C);
		}
		public static bool IsImplementorOf(Component C, object I) {
			return I != null && object.ReferenceEquals(I, C);
		}
		public static bool ReferenceInterface(Component C, object I, TOperation Operation) {
			if (I is Component AComponent) {
				if (Operation == TOperation.opInsert) {
					FreeNotification(C, AComponent);
				} else {
					RemoveFreeNotification(C, AComponent);
				}
				return true;
			}
			return false;
		}
		public static bool ExecuteAction(Component C, TBasicAction Action) {
			if (Action.HandlesTarget(C)) {
				Action.ExecuteTarget(C);
				return true;
			}
			return false;
		}
		public static bool UpdateAction(Component C, TBasicAction Action) {
			if (Action.HandlesTarget(C)) {
				Action.UpdateTarget(C);
				return true;
			}
			return false;
		}
		public static void UpdateRegistry(Borland.Delphi.__na21253d601aa31a4612b438b Self, bool Register, string ClassID, string ProgID) {
			lock (Registry) {
				if (Register) {
					Registry[ClassID] = ProgID;
				} else {
					Registry.Remove(ClassID);
				}
			}
		}
	}
	public static class TPersistentHelper
	{
		static string ClassNameOf(object O) {
			return O == null ? "nil" : O.GetType().Name;
		}
		/// <summary>
		/// Hands to the source's AssignTo, which raises unless the source knows the destination.
		/// </summary>
		public static void Assign(MarshalByRefObject Dest, MarshalByRefObject Source) {
			if (Source is __n529e580687b6b2426e710764 P) {
				P.AssignTo(Dest);
			} else {
				AssignTo(Source, Dest);
			}
		}
		public static void AssignTo(MarshalByRefObject Self, MarshalByRefObject Dest) {
			throw new InvalidCastException(string.Format("Cannot assign a {0} to a {1}", ClassNameOf(Self), ClassNameOf(Dest)));
		}
		/// <summary>
		/// No designer exists outside an IDE.
		/// </summary>
		public static IDesignerNotify GetRootDesigner(MarshalByRefObject Self) {
			return null;
		}
	}
}
