namespace Tool.Handler
{
	internal class Vgss
	{
		/// <summary>
		/// Computed once at type initialisation, so later changes are not seen.
		/// </summary>
		internal static bool Bt = Xl(Ynif.Z);

		internal static bool Xl(long x)
		{
			// Both bounds are exclusive, so a value equal to either fails.
			return x > Rbwwk.O && x < Mbeo.M7;
		}
	}
}
