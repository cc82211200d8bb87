namespace Tool.Handler
{
	/// <summary>
	/// An item with the query part of its address, A the query, M the item.
	/// </summary>
	internal class QueryGroupItem<T>
	{
		internal string Query { get; set; }
		internal T Item { get; set; }
	}
}
