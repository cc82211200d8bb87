using System;
using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Lazily loaded list of the stored pages.
	/// </summary>
	internal static class StoredPageListCache
	{
		private static Func<object> _loader;
		private static object _value;

		/// <summary>Sets the loader; the list is read on first use.</summary>
		internal static void SetLoader<T>(Func<List<T>> f)
		{
			_value = null;
			_loader = () => f();
		}

		/// <summary>The loaded list, or an empty one when no loader is set.</summary>
		internal static List<T> GetList<T>()
		{
			if (_value == null && _loader != null) _value = _loader();
			return _value as List<T> ?? new List<T>();
		}
	}
}
