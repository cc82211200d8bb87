using System.Collections.Generic;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Store of the pages (D6 rows).
	/// </summary>
	internal class DuDa6 : DuDa
	{
		internal List<D6> GetListD6() => GetList<D6>();

		internal void InsertBulkD6(List<D6> rows) => InsertBulk(rows);
	}
}
