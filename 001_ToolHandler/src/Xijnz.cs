namespace Tool.Handler
{
	/// <summary>
	/// Value handed to Icmv.I by Tvce.V.
	/// </summary>
	internal static class Xijnz
	{
		internal static int Au { get; set; }
	}
}
