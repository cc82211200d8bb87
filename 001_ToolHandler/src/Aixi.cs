using System;
using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Lazily loaded list of the stored pages.
	/// </summary>
	internal static class Aixi
	{
		private static Func<object> _f;
		private static object _v;

		/// <summary>Sets the loader; the list is read on first use.</summary>
		internal static void A<T>(Func<List<T>> f)
		{
			_v = null;
			_f = () => f();
		}

		/// <summary>The loaded list, or an empty one when no loader is set.</summary>
		internal static List<T> L<T>()
		{
			if (_v == null && _f != null) _v = _f();
			return _v as List<T> ?? new List<T>();
		}
	}
}
