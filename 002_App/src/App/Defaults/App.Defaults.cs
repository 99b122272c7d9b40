/*
 * Holds two shared strings: Primary starts empty and Fallback starts null.
 */
namespace App.Defaults;

internal struct Defaults2
{
	public static string Primary = Defaults2.Constants.Empty;

	public static string Fallback = null;

	public struct Constants
	{
		public static readonly string Empty = string.Empty;
	}
}
