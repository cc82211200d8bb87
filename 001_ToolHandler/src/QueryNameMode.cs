namespace Tool.Handler
{
	/// <summary>
	/// How a query string shapes a file name.
	/// </summary>
	internal enum QueryNameMode
	{
		/// <summary>The query counts only where the item asks for it.</summary>
		F = 0,

		/// <summary>The query always goes into the name.</summary>
		J = 1
	}
}
