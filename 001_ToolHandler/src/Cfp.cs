namespace Tool.Handler
{
	internal class Cfp
	{
		/// <summary>
		/// Computed once at type initialisation, so later changes are not seen.
		/// </summary>
		internal static bool B = Ek(Pupm.N9);

		internal static bool Ek(long y)
		{
			// Both bounds are exclusive, so a value equal to either fails.
			return y > Oii.F && y < Otir.V;
		}
	}
}
