namespace Tool.Handler
{
	/// <summary>
	/// Link source options.
	/// </summary>
	internal enum Aylc
	{
		/// <summary>Embedded links.</summary>
		O = 3
	}
}
