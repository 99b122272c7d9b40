/*
 * Provides one process-wide registry of named string-to-string tables through the static
 * TableStore.Tables dictionary; the enclosing struct declares no fields.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace App.Lookup;

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size=4)]
internal struct LookupTables
{
	public class TableStore
	{
		public static Dictionary<string, Dictionary<string, string>> Tables = new Dictionary<string, Dictionary<string, string>>();
	}
}
