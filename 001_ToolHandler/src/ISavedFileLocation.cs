namespace Tool.Handler
{
	/// <summary>
	/// A stored object with the local folder and name it is saved under.
	/// </summary>
	internal interface ISavedFileLocation
	{
		string FilePath { get; }
		string FileName { get; }
	}
}
