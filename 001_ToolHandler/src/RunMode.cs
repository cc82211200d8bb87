namespace Tool.Handler
{
	/// <summary>
	/// Mode of a run, set by Piz.B.
	/// </summary>
	internal enum RunMode
	{
		None,
		IsWeixin,
		Huitian
	}
}
