namespace Tool.Handler
{
	/// <summary>
	/// An item with the query part of its address, A the query, M the item.
	/// </summary>
	internal class Wrbo<T>
	{
		internal string A { get; set; }
		internal T M { get; set; }
	}
}
