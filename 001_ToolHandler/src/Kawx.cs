namespace Tool.Handler
{
	/// <summary>
	/// Key parts read by DataModelObjectHandler.Get; null until assigned.
	/// </summary>
	internal static class Kawx
	{
		internal static string[] W { get; set; }
	}
}
