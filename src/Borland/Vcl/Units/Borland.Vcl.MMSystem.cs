/*
 * Declares the winmm calls that set and release the system timer resolution, given in
 * milliseconds. timeBeginPeriod and timeEndPeriod are meant to be called in matching pairs with
 * the same value.
 */
namespace Borland.Vcl.Units
{
	using System.Runtime.InteropServices;
	using System.Security;
	internal sealed class MMSystem
	{
		[SuppressUnmanagedCodeSecurity, DllImport("winmm.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, EntryPoint="timeBeginPeriod", SetLastError=true)]
		internal static extern uint timeBeginPeriod(uint uPeriod);
		[SuppressUnmanagedCodeSecurity, DllImport("winmm.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, EntryPoint="timeEndPeriod", SetLastError=true)]
		internal static extern uint timeEndPeriod(uint uPeriod);
		/// <summary>
		/// Runs the class constructors of the units this one depends on, then calls the empty
		/// Initialize hook.
		/// </summary>
		static MMSystem() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
			Initialize();
		}
		internal static void Initialize() {
		}
	}
}
