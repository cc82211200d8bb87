// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace DxUtility
{
	public static partial class ObjectExt
	{
		#region - collections -
		/// <summary>True when the sequence is not null and holds an item.</summary>
		public static bool HasRow<T>(this IEnumerable<T> source) => source != null && source.Any();

		/// <summary>True when the sequence is not null and holds the value.</summary>
		public static bool IsContains<T>(this IEnumerable<T> source, T value) => source != null && source.Contains(value);

		/// <summary>True when a string of the sequence equals the value, ignoring case.</summary>
		public static bool IsContainEqual(this IEnumerable<string> source, string value) =>
			source != null && value != null && source.Any(p => value.IsEquals(p));

		/// <summary>
		/// Dictionary of the items. A repeated key keeps the first item when keepFirst is set,
		/// otherwise the later item replaces it.
		/// </summary>
		public static Dictionary<TK, TV> ToDict<T, TK, TV>(this IEnumerable<T> source, Func<T, TK> key, Func<T, TV> value,
			bool keepFirst = false, IEqualityComparer<TK> comparer = null)
		{
			var d = new Dictionary<TK, TV>(comparer);
			foreach (var item in source)
			{
				var k = key(item);
				if (keepFirst && d.ContainsKey(k)) continue;
				d[k] = value(item);
			}
			return d;
		}

		/// <summary>Adds the pair unless the key is null or already there; true when it was added.</summary>
		public static bool TryAddDict<TK, TV>(this Dictionary<TK, TV> dict, TK key, TV value)
		{
			if (key == null || dict.ContainsKey(key)) return false;
			dict.Add(key, value);
			return true;
		}

		/// <summary>An item picked at random, or default when the list is empty.</summary>
		public static T GetRandomRecord<T>(this IList<T> source) =>
			source == null || source.Count == 0 ? default : source[Random.Shared.Next(source.Count)];

		/// <summary>Set of the items; null gives an empty set.</summary>
		public static HashSet<T> ToHashSetNew<T>(this IEnumerable<T> source) =>
			source == null ? new HashSet<T>() : new HashSet<T>(source);

		/// <summary>Items of first whose key has no equal among the keys of second.</summary>
		public static IEnumerable<T1> Except<T1, T2, TK>(this IEnumerable<T1> first, IEnumerable<T2> second,
			Func<T1, TK> firstKey, Func<T2, TK> secondKey)
		{
			var keys = new HashSet<TK>(second.Select(secondKey));
			return first.Where(p => !keys.Contains(firstKey(p)));
		}

		/// <summary>The first count items as a list.</summary>
		public static List<T> TkList<T>(this IEnumerable<T> source, int count) => source.Take(count).ToList();

		/// <summary>The items in order, without those that same judges equal to an earlier one.</summary>
		public static IEnumerable<T> ToDist<T>(this IEnumerable<T> source, Func<T, T, bool> same)
		{
			var kept = new List<T>();
			foreach (var item in source)
			{
				if (!kept.Any(p => same(p, item))) kept.Add(item);
			}
			return kept;
		}

		/// <summary>The first top items as a list (all of them by default).</summary>
		public static List<T> ToListTop<T>(this IEnumerable<T> source, int top = int.MaxValue) => source.Take(top).ToList();

		/// <summary>
		/// Runs action on consecutive batches of size items with the batch's start offset and end
		/// offset (exclusive). Stops before a batch once cts is cancelled.
		/// </summary>
		public static void ForBatch<T>(this List<T> source, int size, Action<List<T>, int, int> action, CancellationTokenSource cts = null)
		{
			size = Math.Max(1, size);
			for (int st = 0; st < source.Count; st += size)
			{
				if (cts.IsCancel()) return;
				int n = Math.Min(size, source.Count - st);
				action(source.GetRange(st, n), st, st + n);
			}
		}

		/// <summary>Async form of ForBatch; throws OperationCanceledException once cts is cancelled.</summary>
		public static async Task ForBatchAsync<T>(this List<T> source, int size, Func<List<T>, int, int, Task> action, CancellationTokenSource cts = null)
		{
			size = Math.Max(1, size);
			for (int st = 0; st < source.Count; st += size)
			{
				cts?.Token.ThrowIfCancellationRequested();
				int n = Math.Min(size, source.Count - st);
				await action(source.GetRange(st, n), st, st + n);
			}
		}

		/// <summary>New TOut objects whose properties are copied from the same-named readable properties of the items.</summary>
		public static List<TOut> Mapper<TIn, TOut>(this IEnumerable<TIn> source) where TOut : new()
		{
			var from = typeof(TIn).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToDictionary(p => p.Name);
			var pairs = typeof(TOut).GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.CanWrite && p.GetIndexParameters().Length == 0 && from.ContainsKey(p.Name) && p.PropertyType.IsAssignableFrom(from[p.Name].PropertyType))
				.Select(p => (to: p, from: from[p.Name])).ToList();
			return source.Select(item =>
			{
				var o = new TOut();
				foreach (var (to, fr) in pairs) to.SetValue(o, fr.GetValue(item));
				return o;
			}).ToList();
		}

		private static readonly MethodInfo MemberwiseCloneMethod =
			typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

		/// <summary>New list holding a memberwise copy of each item.</summary>
		public static List<T> Clone<T>(this List<T> source) where T : class =>
			source.Select(p => p == null ? null : (T)MemberwiseCloneMethod.Invoke(p, null)).ToList();
		#endregion
	}
}
