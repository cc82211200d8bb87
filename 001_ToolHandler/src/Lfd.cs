namespace Tool.Handler
{
	/// <summary>
	/// State compared by Omaj.A with Joi.N.
	/// </summary>
	internal static class Lfd
	{
		internal static int I4 { get; set; }
	}
}
