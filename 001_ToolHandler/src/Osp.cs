namespace Tool.Handler
{
	/// <summary>
	/// Entries read by Khem.A; null until assigned.
	/// </summary>
	internal static class Osp
	{
		internal static string[] K3 { get; set; }
	}
}
