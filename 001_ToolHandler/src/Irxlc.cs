using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	internal class Irxlc
	{
		/// <summary>
		/// Decides whether a page's A4 and A11 entries are kept. d is tested only when Ziu.A23 is
		/// false.
		/// </summary>
		internal static bool Dlp(int d)
		{
			var result = false;
			if(Ziu.A23 == null)
				result = true;
			else if(Ziu.A23.Value)
				result = true;
			else
			{
				switch(Ind.C.J1)
				{
					case 0:
						result = true;
						break;
					case 1:
						result = d != 1;
						break;
					case 2:
						result = d == 1;
						break;
					// Mode 3 rejects every page, and any unlisted mode also gives false.
					case 3:
						result = false;
						break;
					case 4:
						result = true;
						break;
				}
			}
			return result;
		}
	}
}
