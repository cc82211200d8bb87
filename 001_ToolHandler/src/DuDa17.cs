using System.Collections.Generic;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Store of the pictures (D17 rows).
	/// </summary>
	internal class DuDa17 : DuDa
	{
		internal List<D17> GetListD17() => GetList<D17>();

		internal void InsertBulkD17(List<D17> rows) => InsertBulk(rows);

		internal void UpdatesD17(List<D17> rows) => Updates(rows);
	}
}
