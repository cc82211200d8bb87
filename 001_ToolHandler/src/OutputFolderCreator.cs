using System.IO;
using Tool.Common;

namespace Tool.Handler
{
	/// <summary>
	/// Creates the output folder of the site.
	/// </summary>
	internal static class OutputFolderCreator
	{
		internal static void CreateOutputFolder()
		{
			if (!string.IsNullOrWhiteSpace(Ind.Sd)) Directory.CreateDirectory(Ind.Sd);
		}
	}
}
