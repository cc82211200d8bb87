namespace Tool.Handler
{
	/// <summary>
	/// Last allowed time stamp.
	/// </summary>
	internal static class Dmqcd
	{
		internal static long Jd => Stamp3.Value;
	}
}
