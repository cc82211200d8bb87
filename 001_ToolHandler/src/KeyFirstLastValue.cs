namespace Tool.Handler
{
	/// <summary>
	/// A key with its first and last value.
	/// </summary>
	internal class KeyFirstLastValue
	{
		internal string Key { get; set; }

		internal string FirstValue { get; set; }

		internal string LastValue { get; set; }
	}
}
