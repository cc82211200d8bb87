namespace Tool.Handler
{
	/// <summary>
	/// Name of a data file.
	/// </summary>
	internal class Etbq
	{
		internal string A { get; set; }
	}
}
