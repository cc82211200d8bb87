namespace Tool.Handler
{
	/// <summary>
	/// Number lists of Kmb, separated by Ftj.G and indexed through Ns.
	/// </summary>
	internal static class Xf
	{
		/// <summary>
		/// Start and length of the key cut from a hash (at most 32 characters).
		/// </summary>
		internal const string Ge = "0,8,8,8,16,8,24,8,4,8,12,8";
		/// <summary>
		/// Range of the random time part of a stored code.
		/// </summary>
		internal const string Id = "100000,999999,100000,999999,100000,999999,100000,999999,100000,999999,100000,999999";
	}
}
