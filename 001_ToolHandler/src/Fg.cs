namespace Tool.Handler
{
	/// <summary>
	/// Token serializer handed to a token reader: the JSON of En; the caller gives a variant number.
	/// </summary>
	internal class Fg : En
	{
		internal Fg(int n)
		{
		}
	}
}
