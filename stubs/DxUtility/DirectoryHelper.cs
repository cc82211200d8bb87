// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System;
using System.Globalization;

namespace DxUtility
{
	public static class DirectoryHelper
	{
		/// <summary>Size in bytes as text in the largest fitting unit, e.g. "1.5 MB" with one decimal.</summary>
		public static string HumanFilesize(long size, int decimals)
		{
			string[] units = { "B", "KB", "MB", "GB", "TB", "PB" };
			double v = size;
			int i = 0;
			while (Math.Abs(v) >= 1024 && i < units.Length - 1)
			{
				v /= 1024;
				i++;
			}
			return (i == 0 ? size.ToString(CultureInfo.InvariantCulture) : Math.Round(v, decimals).ToString("0." + new string('#', Math.Max(0, decimals)), CultureInfo.InvariantCulture)) + " " + units[i];
		}
	}
}
