namespace Tool.Handler
{
	/// <summary>
	/// Url-safe base64 coder handed to a token reader: the coder of B1.
	/// </summary>
	internal class C3 : B1
	{
	}
}
