namespace Tool.Handler
{
	/// <summary>
	/// Token serializer handed to a token reader: the JSON of En.
	/// </summary>
	internal class It : En
	{
	}
}
