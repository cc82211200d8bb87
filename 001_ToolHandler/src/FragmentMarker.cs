namespace Tool.Handler
{
	/// <summary>
	/// Second character where the tail of an address starts (fragment).
	/// </summary>
	internal static class FragmentMarker
	{
		internal const char Value = '#';
	}
}
