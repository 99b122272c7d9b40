/*
 * Declares a native value type whose Assign accepts target and source pointers and leaves both
 * untouched.
 */
using Microsoft.VisualC;
using System.Runtime.CompilerServices;
using System.Security;

namespace std
{
    [MiscellaneousBits(64)]
    [DebugInfoInPDB]
    [NativeCppClass]
    internal struct NativeValue
    {
        [SpecialName]
        public unsafe static void Assign(NativeValue* target, NativeValue* source)
        {
        }
    }
}
