/*
 * Stand-in for the Borland VCL types that src/ names: attributes, delegates, enumerations, the
 * two component interfaces that TValroVik implements, and the small classes the component
 * helpers work with.
 */
namespace Borland.Vcl
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	[AttributeUsage(AttributeTargets.All)]
	public sealed class HWNDAttribute : Attribute
	{
	}
	[AttributeUsage(AttributeTargets.All)]
	public sealed class TComponentNameAttribute : Attribute
	{
	}
	[AttributeUsage(AttributeTargets.All)]
	public sealed class VariantAttribute : Attribute
	{
	}
	public delegate void TNotifyEvent(object Sender);
	public delegate void TGetChildProc(Component Child);
	public delegate void TThreadMethod();
	public enum TThreadPriority { tpIdle, tpLowest, tpLower, tpNormal, tpHigher, tpHighest, tpTimeCritical }
	public enum TOperation { opInsert, opRemove }
	[Flags]
	public enum TComponentState { csLoading = 1, csReading = 2, csWriting = 4, csDestroying = 8, csDesigning = 16, csAncestor = 32, csUpdating = 64, csFixups = 128, csFreeNotification = 256, csInline = 512, csDesignInstance = 1024 }
	/// <summary>
	/// The component methods that a component overrides; the helpers call them through it.
	/// </summary>
	public interface __nee4b568280f14116b953c323
	{
		void SetName(string NewName);
		void GetChildren(TGetChildProc Proc, Component Root);
		Component GetChildOwner();
		Component GetChildParent();
		void Loaded();
		void Notification(Component AComponent, TOperation Operation);
		void PaletteCreated();
		void ReadState(TReader Reader);
		void SetChildOrder(Component Child, int Order);
		void Updating();
		void Updated();
		void ValidateRename(Component AComponent, string CurName, string NewName);
		void ValidateContainer(Component AComponent);
		void ValidateInsert(Component AComponent);
		void WriteState(TWriter Writer);
	}
	/// <summary>
	/// The persistent methods that an object overrides.
	/// </summary>
	public interface __n529e580687b6b2426e710764
	{
		void DefineProperties(TFiler Filer);
		MarshalByRefObject GetOwner();
		void AssignTo(MarshalByRefObject Dest);
	}
	public interface IDesignerNotify
	{
	}
	/// <summary>
	/// An action that a component runs or updates when the action handles it as its target.
	/// </summary>
	public class TBasicAction
	{
		public virtual bool HandlesTarget(object Target) {
			return false;
		}
		public virtual void ExecuteTarget(object Target) {
		}
		public virtual void UpdateTarget(object Target) {
		}
	}
	/// <summary>
	/// What the component helpers keep for each component.
	/// </summary>
	public class TComponentSite
	{
		public Component Owner;
		public string Name = "";
		public object Tag;
		public TComponentState ComponentState;
		public bool SubComponent;
		public readonly List<Component> Components = new List<Component>();
		public readonly List<Component> FreeNotifies = new List<Component>();
	}
	/// <summary>
	/// Walks the components that a component owned when the enumerator was made.
	/// </summary>
	public class TComponentEnumerator
	{
		readonly Component[] FComponents;
		int FIndex = -1;
		public TComponentEnumerator(IEnumerable<Component> Components) {
			FComponents = new List<Component>(Components).ToArray();
		}
		public Component Current {
			get {
				return FComponents[FIndex];
			}
		}
		public bool MoveNext() {
			FIndex++;
			return FIndex < FComponents.Length;
		}
	}
}
