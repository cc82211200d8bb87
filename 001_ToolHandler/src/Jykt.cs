namespace Tool.Handler
{
	/// <summary>
	/// Separator of the entries of a srcset value.
	/// </summary>
	internal static class Jykt
	{
		internal const char S = ',';
	}
}
