/*
 * Declares a native handle type whose Copy takes target and source pointers but does nothing with
 * them.
 */
using System.Runtime.CompilerServices;
using System.Security;
using Microsoft.VisualC;

namespace std
{
    [MiscellaneousBits(64)]
    [DebugInfoInPDB]
    [NativeCppClass]
    internal struct NativeHandle
    {
        [SpecialName]
        public unsafe static void Copy(NativeHandle* target, NativeHandle* source)
        {
        }
    }
}
