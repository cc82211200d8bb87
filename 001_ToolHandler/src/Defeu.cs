namespace Tool.Handler
{
	/// <summary>
	/// Option codes.
	/// </summary>
	internal static class Defeu
	{
		/// <summary>Lifts the second limit.</summary>
		internal const int Nz = 2;
	}
}
