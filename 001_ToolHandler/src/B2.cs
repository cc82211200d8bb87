namespace Tool.Handler
{
	/// <summary>
	/// Url-safe base64 coder handed to a token reader: the coder of B1; the caller gives a character.
	/// </summary>
	internal class B2 : B1
	{
		internal B2(char k)
		{
		}
	}
}
