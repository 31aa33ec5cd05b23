using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using System.Runtime.CompilerServices;

namespace RuntimeSupport
{
    partial class StartupGuard
    {
        private static bool initialized;

        /// <summary>
        /// Empty body; NoInlining keeps each call a real call that the JIT cannot fold away.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        /// <summary>
        /// Per-instance hook of the obfuscation runtime; like the start-up call of the stand-in
        /// runtime (stubs/ObfuscationRuntime) it does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeInstance(object instance)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StartupGuard()
        {
            InitializeInstance(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static StartupGuard()
        {
        }
    }
}
