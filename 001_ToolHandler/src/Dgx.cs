namespace Tool.Handler
{
	/// <summary>
	/// Style link options.
	/// </summary>
	internal enum Dgx
	{
		/// <summary>Preloaded style sheets.</summary>
		Yc = 1
	}
}
