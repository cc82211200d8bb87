namespace Tool.Handler
{
	/// <summary>
	/// Text that Yep.A replaces with Zxkhm.Np.
	/// </summary>
	internal static class Yglc
	{
		internal const string B = "\r\n";
	}
}
