namespace Tool.Handler
{
	internal class Dfzg
	{
		/// <summary>
		/// Computed once at type initialisation, so later changes to the bounds are not seen.
		/// </summary>
		internal static bool D = Expiry(Dreac.Wi);

		internal static bool Expiry(long m)
		{
			// Both bounds are exclusive, so a value equal to either fails.
			return m > Dmbi.J && m < Jcwe.N;
		}
	}
}
