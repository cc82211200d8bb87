namespace Tool.Handler
{
	internal class Kbic
	{
		/// <summary>
		/// Computed once at type initialisation, so later changes are not seen.
		/// </summary>
		internal static bool Q = H(Ljvf.H);

		internal static bool H(long g)
		{
			// Both bounds are exclusive, so a value equal to either fails.
			return g > Ibte.B && g < Yfru.Qv;
		}
	}
}
