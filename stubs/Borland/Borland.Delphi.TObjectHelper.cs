/*
 * Stand-in for the Borland Delphi TObject class information: class references, names, parents,
 * methods and fields, read by reflection over the type that a metaclass records.
 */
namespace Borland.Delphi
{
	using System;
	using System.Collections.Concurrent;
	using System.Reflection;
	public static class TObjectHelper
	{
		static readonly ConcurrentDictionary<Type, __na21253d601aa31a4612b438b> MadeClasses = new ConcurrentDictionary<Type, __na21253d601aa31a4612b438b>();
		/// <summary>
		/// The class reference of a type: the single instance of its own nested metaclass where
		/// it declares one, else one made for the type. Null above the root.
		/// </summary>
		static __na21253d601aa31a4612b438b ClassOf(Type T) {
			if (T == null) {
				return null;
			}
			foreach (Type Nested in T.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic)) {
				if (typeof(__na21253d601aa31a4612b438b).IsAssignableFrom(Nested)) {
					foreach (FieldInfo Field in Nested.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)) {
						if (Field.FieldType == Nested) {
							return (__na21253d601aa31a4612b438b)Field.GetValue(null);
						}
					}
				}
			}
			return MadeClasses.GetOrAdd(T, X => new __na21253d601aa31a4612b438b { FInstanceTypeHandle = X.TypeHandle });
		}
		public static __na21253d601aa31a4612b438b ClassType(object Self) {
			return ClassOf(Self.GetType());
		}
		public static string ClassName(__na21253d601aa31a4612b438b Self) {
			return ClassInfo(Self).Name;
		}
		public static bool ClassNameIs(__na21253d601aa31a4612b438b Self, string Name) {
			return string.Equals(ClassName(Self), Name, StringComparison.OrdinalIgnoreCase);
		}
		public static __na21253d601aa31a4612b438b ClassParent(__na21253d601aa31a4612b438b Self) {
			return Self.FClassParent ?? ClassOf(ClassInfo(Self).BaseType);
		}
		public static Type ClassInfo(__na21253d601aa31a4612b438b Self) {
			return Type.GetTypeFromHandle(Self.FInstanceTypeHandle);
		}
		public static bool InheritsFrom(__na21253d601aa31a4612b438b Self, __na21253d601aa31a4612b438b AClass) {
			return AClass != null && ClassInfo(AClass).IsAssignableFrom(ClassInfo(Self));
		}
		/// <summary>
		/// The public method of that name, in any case; null when there is none.
		/// </summary>
		public static MemberInfo MethodAddress(__na21253d601aa31a4612b438b Self, string AName) {
			foreach (MethodInfo Method in ClassInfo(Self).GetMethods()) {
				if (string.Equals(Method.Name, AName, StringComparison.OrdinalIgnoreCase)) {
					return Method;
				}
			}
			return null;
		}
		public static string MethodName(__na21253d601aa31a4612b438b Self, MemberInfo ACode) {
			return ACode == null ? "" : ACode.Name;
		}
		/// <summary>
		/// The value of the object's field of that name, in any case; null when there is none.
		/// </summary>
		public static object FieldAddress(object Self, string AName) {
			FieldInfo Field = Self.GetType().GetField(AName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.IgnoreCase);
			return Field == null ? null : Field.GetValue(Self);
		}
		/// <summary>
		/// Windows message dispatch. No class here declares a message handler, so the message
		/// stays unhandled.
		/// </summary>
		public static void Dispatch(object Self, ref object Message) {
		}
		public static void Free(object Self) {
			if (Self is IDisposable Disposable) {
				Disposable.Dispose();
			}
		}
	}
}
