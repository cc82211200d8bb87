namespace Tool.Handler
{
	/// <summary>
	/// Body of a registration request: the encrypted data and the key.
	/// </summary>
	internal class Khdk
	{
		public string S { get; set; }
		public string V { get; set; }
	}
}
