namespace Tool.Handler
{
	/// <summary>
	/// Registration code of this copy; blank when the copy is not registered.
	/// </summary>
	internal static class Sjz
	{
		internal static string Kc => new Kmb().GetRegCode();
	}
}
