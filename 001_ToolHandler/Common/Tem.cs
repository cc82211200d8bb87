namespace Tool.Common
{
	/// <summary>
	/// Kind of temporary files, read by Obe.Ttp; DownloadPassBase casts its te value (3 to 8) to it.
	/// </summary>
	internal enum Tem
	{
		F = 1,
		WrSr = 2,
		Da = 9
	}
}
