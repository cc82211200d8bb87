namespace Tool.Common
{
	/// <summary>
	/// Lower bound of the valid time stamp, in ticks (2020-01-01).
	/// </summary>
	internal static class Udp
	{
		internal const string A = "637134336000000000";
	}
}
