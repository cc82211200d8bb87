// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System;

namespace DxUtility.Randoms
{
	public static class RandomHelper
	{
		/// <summary>Random number from 0 up to, not including, max.</summary>
		public static int New(int max) => Random.Shared.Next(max);

		/// <summary>Random number from min up to, not including, max.</summary>
		public static int New(int min, int max) => Random.Shared.Next(min, max);
	}
}
