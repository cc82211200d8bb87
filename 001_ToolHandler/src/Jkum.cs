namespace Tool.Handler
{
	internal class Jkum
	{
		/// <summary>
		/// Computed once at type initialisation, so later changes are not seen.
		/// </summary>
		internal static bool V = N(Ouy.Rg);

		internal static bool N(long o)
		{
			// Both bounds are exclusive, so a value equal to either fails.
			return o > Oxoq.E && o < Xxvpa.D;
		}
	}
}
