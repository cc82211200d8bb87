namespace Tool.Handler
{
	/// <summary>
	/// Progress texts of Ddm and Dhvs.
	/// </summary>
	internal static class Tn
	{
		internal const string Xu = "Pages analysed";
		internal const string Ys = "Resources collected";
		internal const string Uu = "Starting download";
	}
}
