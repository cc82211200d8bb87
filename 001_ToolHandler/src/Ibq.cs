namespace Tool.Handler
{
	/// <summary>
	/// Key parts read by Ddm.A; null until assigned.
	/// </summary>
	internal static class Ibq
	{
		internal static string[] T { get; set; }
	}
}
