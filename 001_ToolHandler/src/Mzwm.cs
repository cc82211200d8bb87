/*
 * A returns false, sets ss to false and gives a new empty rds, reading no input.
 */
using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	internal class Mzwm
	{
		internal static bool A(D1 dataModel, Rpt rpt, Cts cts, out bool ss, Trww mp, out List<Eset> rds)
		{
			rds = new List<Eset>();
			ss = false;
			return false;
		}
	}
}
