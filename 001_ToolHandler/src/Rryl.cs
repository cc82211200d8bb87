namespace Tool.Handler
{
	/// <summary>
	/// Sort key of a stored entry's id.
	/// </summary>
	internal static class Rryl
	{
		internal static T A<T>(T id) => id;
	}
}
