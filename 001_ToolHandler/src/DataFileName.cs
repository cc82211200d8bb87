namespace Tool.Handler
{
	/// <summary>
	/// Name of a data file.
	/// </summary>
	internal class DataFileName
	{
		internal string Name { get; set; }
	}
}
