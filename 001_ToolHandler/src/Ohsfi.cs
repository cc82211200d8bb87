using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// The responses stored for the site (the Rs of every record in the data folder), queried by
	/// Qine and Tnljz.
	/// </summary>
	internal class Ohsfi
	{
		internal static Ohsfi M { get; } = new Ohsfi();
		private static IEnumerable<Owqz> R() => new EarlierFileRecordStore(Gv.Dr).GetList().Where(p => p.Rs != null).SelectMany(p => p.Rs);
		internal List<string> B1(Func<Owqz, string> s) => R().Select(s).ToList();
		internal List<T> B2<T>(Func<Owqz, bool> w, Func<Owqz, T> s) => R().Where(w).Select(s).ToList();
	}
}
