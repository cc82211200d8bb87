namespace Tool.Handler
{
	/// <summary>
	/// File types.
	/// </summary>
	internal static class Awd
	{
		/// <summary>Type of an item before its response is known.</summary>
		internal static int A() => 0;
	}
}
