namespace Tool.Handler
{
	/// <summary>
	/// Text kept between the attempts of a request.
	/// </summary>
	internal class Key
	{
		public string Value { get; set; }
	}
}
