namespace Tool.Handler
{
	/// <summary>
	/// Mode of a run, set by RunStarter.Start.
	/// </summary>
	internal enum RunMode
	{
		None,
		IsWeixin,
		Huitian
	}
}
