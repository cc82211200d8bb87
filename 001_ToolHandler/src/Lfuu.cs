namespace Tool.Handler
{
	internal class Lfuu
	{
		/// <summary>
		/// Computed once at type initialisation, so later changes are not seen.
		/// </summary>
		internal static bool Qb = Whh(Vrqvh.E5);

		internal static bool Whh(long y)
		{
			// Both bounds are exclusive, so a value equal to either fails.
			return y > Kuxfq.Tk && y < Ataq.J;
		}
	}
}
