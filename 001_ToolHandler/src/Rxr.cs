namespace Tool.Handler
{
	internal class Rxr
	{
		/// <summary>
		/// Computed once at type initialisation, so later changes are not seen.
		/// </summary>
		internal static bool W = Ox(Uzro.W);

		internal static bool Ox(long d)
		{
			// Both bounds are exclusive, so a value equal to either fails.
			return d > Brvw.E6 && d < Blkd.E;
		}
	}
}
