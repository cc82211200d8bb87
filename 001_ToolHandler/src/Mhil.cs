namespace Tool.Handler
{
	/// <summary>
	/// While false, ZU requests pages only inside the allowed time window.
	/// </summary>
	internal static class Mhil
	{
		internal static bool G { get; set; }
	}
}
