/*
 * Stand-in for the Borland Delphi runtime: the attributes the compiled units carry, the metaclass
 * base that every class reference derives from, and the System unit's Int.
 */
namespace Borland.Delphi
{
	using System;
	[AttributeUsage(AttributeTargets.All)]
	public sealed class TUnitNameAttribute : Attribute
	{
		public readonly string UnitName;
		public TUnitNameAttribute(string UnitName) {
			this.UnitName = UnitName;
		}
	}
	[AttributeUsage(AttributeTargets.All)]
	public sealed class IInterfaceAttribute : Attribute
	{
	}
	[AttributeUsage(AttributeTargets.All)]
	public sealed class TAliasTypeAttribute : Attribute
	{
		public readonly Type AliasType;
		public TAliasTypeAttribute(Type AliasType) {
			this.AliasType = AliasType;
		}
	}
	[AttributeUsage(AttributeTargets.All)]
	public sealed class TMethodAttribute : Attribute
	{
		public readonly uint Kind;
		public TMethodAttribute(uint Kind) {
			this.Kind = Kind;
		}
	}
	/// <summary>
	/// The class reference: the type its instances have and, where the metaclass sets it, the
	/// class reference of its parent.
	/// </summary>
	public class __na21253d601aa31a4612b438b
	{
		protected internal RuntimeTypeHandle FInstanceTypeHandle;
		protected internal __na21253d601aa31a4612b438b FClassParent;
		public __na21253d601aa31a4612b438b() {
		}
	}
}
namespace Borland.Delphi.Units
{
	public sealed class System
	{
		/// <summary>
		/// The whole part of X, as a double.
		/// </summary>
		public static double Int(double X) {
			return global::System.Math.Truncate(X);
		}
		static System() {
			Initialize();
		}
		public static void Initialize() {
		}
	}
}
