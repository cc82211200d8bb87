namespace Tool.Handler
{
	/// <summary>
	/// Attribute holding the address of a link element.
	/// </summary>
	internal static class Ksau
	{
		internal const string E = "href";
	}
}
