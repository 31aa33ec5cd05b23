/*
 * Resolves metadata tokens to runtime type and field handles against the first module of the
 * assembly that declares ModuleTokenResolver. The static constructor caches that module's handle
 * in moduleHandle before any static member is used, and both resolve methods read it. Every member
 * is marked NoInlining, and the reflection helpers pass values as object and cast them back to
 * Assembly or Module.
 */
using System;
using Parameters;
using RuntimeSupport;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace MetadataSupport
{
    partial class ModuleTokenResolver
    {
        /// <summary>
        /// Set once by the static constructor; every token lookup reads it.
        /// </summary>
        internal static System.ModuleHandle moduleHandle;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeFieldHandle ResolveFieldHandle(int token)
        {
            return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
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
        public ModuleTokenResolver()
        {
            InitializeInstance(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ModuleTokenResolver()
        {
            // Chain: type handle to Type, then its Assembly, then the module array, then element
            // zero, the first module returned by GetModules.
            moduleHandle = GetModuleHandle(((object[])GetModules(GetTypeFromHandle(typeof(ModuleTokenResolver).TypeHandle).Assembly))[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(System.RuntimeTypeHandle e)
        {
            return Type.GetTypeFromHandle(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetModules(object e)
        {
            // Returns the Module[] typed as object; the static constructor casts it to object[],
            // which array covariance allows, to index it.
            return ((Assembly)e).GetModules();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.ModuleHandle GetModuleHandle(object e)
        {
            return ((Module)e).ModuleHandle;
        }
    }
}
