/*
 * Holds the unit-level constants shared by the timer classes and registers TValroVik with the
 * component palette. Its static constructor forces the class constructors of every unit it uses to
 * run first.
 */
namespace ValroVik.Units
{
	using System.Runtime.CompilerServices;
	public sealed class ValroVik
	{
		/// <summary>
		/// The value is 2147483647. It is the largest sleep, in milliseconds, that the timer thread
		/// issues per call, and TTimerThread splits longer intervals into chunks of this size.
		/// </summary>
		public const uint MAX_UINT = 0x7FFFFFFF;
		public const ushort TIMER_RESOLUTION = 1000;
		static ValroVik() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Dialogs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.MMSystem).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
			Initialize();
		}
		/// <summary>
		/// Passes the single TValroVikClass instance, so the palette creates components through that
		/// metaclass.
		/// </summary>
		public static void Register() {
			Borland.Vcl.Units.Classes.RegisterComponents("Pelnotix Soft", new Borland.Delphi.__na21253d601aa31a4612b438b[] { TValroVik.TValroVikClass.Instance });
		}
		public static void Initialize() {
		}
	}
}
