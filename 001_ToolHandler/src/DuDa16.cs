using System.Collections.Generic;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Store of the pictures (D16 rows).
	/// </summary>
	internal class DuDa16 : DuDa
	{
		internal List<D16> GetListD16() => GetList<D16>();

		internal void InsertBulkD16(List<D16> rows) => InsertBulk(rows);
	}
}
