/*
 * Sets the SevenZip library path once, from a string table entry chosen by process bitness. The
 * first call to any static method runs the static constructor, so the path is set before that
 * method returns true.
 */
using System;
using System.Runtime.CompilerServices;

namespace SevenZipBootstrap
{
	internal class LibraryLoader
	{
		/// <summary>
		/// Returns true for any arguments without using them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CanLoadLibrary(string path, string name)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CanExtract(string source, string target)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CanExtractWithPassword(string source, string target, string password)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static LibraryLoader()
		{
			// IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one.
			if (IntPtr.Size == 8)
			{
				SevenZip.SevenZipBase.SetLibraryPath(NativeLibraryResolver.Strings.Get(9784));
				SevenZip.SevenZipBase.SetLibraryPath(NativeLibraryResolver.Strings.Get(9784));
				return;
			}
			SevenZip.SevenZipBase.SetLibraryPath(NativeLibraryResolver.Strings.Get(9804));
			SevenZip.SevenZipBase.SetLibraryPath(NativeLibraryResolver.Strings.Get(9804));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LibraryLoader()
		{
		}
	}
}
