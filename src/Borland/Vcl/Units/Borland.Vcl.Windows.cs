/*
 * Declares kernel32 Sleep, which blocks the calling thread for a number of milliseconds, and
 * user32 FindWindow, which returns a window handle, or zero when no window matches.
 */
namespace Borland.Vcl.Units
{
	using System.Runtime.InteropServices;
	using System.Security;
	internal sealed class Windows
	{
		[SuppressUnmanagedCodeSecurity, DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, EntryPoint="Sleep", SetLastError=true)]
		internal static extern void Sleep(uint dwMilliseconds);
		/// <summary>
		/// The handle comes back as a plain uint, so callers compare it with zero to test whether a
		/// matching window exists.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport("user32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, EntryPoint="FindWindow", SetLastError=true)]
		[return: Borland.Vcl.HWND]
		internal static extern uint FindWindow(string lpClassName, string lpWindowName);
		static Windows() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
			Initialize();
		}
		internal static void Initialize() {
		}
	}
}
