namespace Tool.Handler
{
	/// <summary>
	/// Origins of stored links that the link tables leave out.
	/// </summary>
	internal enum ExcludedLinkOrigin
	{
		B = 20,
		C = 21
	}
}
