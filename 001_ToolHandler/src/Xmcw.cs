namespace Tool.Handler
{
	/// <summary>
	/// Key characters read by Hbhl, Uer and SpecificSupport.
	/// </summary>
	internal static class Xmcw
	{
		internal static char[] Bi { get; set; }
	}
}
