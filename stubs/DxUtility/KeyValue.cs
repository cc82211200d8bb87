// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
namespace DxUtility
{
	/// <summary>A settable pair.</summary>
	public class KeyValue<TK, TV>
	{
		public KeyValue()
		{
		}

		public KeyValue(TK key, TV value)
		{
			Key = key;
			Value = value;
		}

		public TK Key { get; set; }

		public TV Value { get; set; }
	}

	/// <summary>A pair of strings.</summary>
	public class KeyValue : KeyValue<string, string>
	{
		public KeyValue(string key, string value) : base(key, value)
		{
		}
	}
}
