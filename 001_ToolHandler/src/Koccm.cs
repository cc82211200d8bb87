namespace Tool.Handler
{
	/// <summary>
	/// Licence check of Ds before new script rows are stored; no licence data is held, so it refuses.
	/// </summary>
	internal static class Koccm
	{
		internal static bool A() => false;
	}
}
