using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace Finance.Startup
{
	internal partial class Bootstrap
	{
		/// <summary>
		/// Empty body; NoInlining keeps every call to it a real call that the JIT cannot fold away.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		private static bool isInitialized = false;

		/// <summary>
		/// Per-instance hook of the obfuscation runtime; like the start-up call of the stand-in
		/// runtime (stubs/ObfuscationRuntime) it does nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeInstance(object instance)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Bootstrap()
		{
			InitializeInstance(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static Bootstrap()
		{
		}
	}
}
