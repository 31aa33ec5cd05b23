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
