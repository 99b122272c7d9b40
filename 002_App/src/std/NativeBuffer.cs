/*
 * Wraps a 28-byte native buffer layout with copy and release operations that hand their raw
 * pointers straight to Module1 routines.
 */
using Microsoft.VisualC;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace std
{
    [NativeCppClass]
    [MiscellaneousBits(64)]
    [DebugInfoInPDB]
    [UnsafeValueType]
    [StructLayout(LayoutKind.Sequential, Size=28)]
    internal struct NativeBuffer
    {
        [SpecialName]
        public unsafe static void CopyFrom(NativeBuffer* target, NativeBuffer* source)
        {
            // Arguments go on in the same order, target then source.
            Module1.CopyNativeBuffer(target, source);
        }

        [SpecialName]
        public unsafe static void Release(NativeBuffer* target)
        {
            Module1.ReleaseNativeBuffer(target);
        }
    }
}
