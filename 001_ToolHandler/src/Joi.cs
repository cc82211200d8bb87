namespace Tool.Handler
{
	/// <summary>
	/// Expected state of Omaj.A.
	/// </summary>
	internal static class Joi
	{
		internal const int N = 1;
	}
}
