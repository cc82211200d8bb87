namespace Tool.Handler
{
	/// <summary>
	/// A failed request.
	/// </summary>
	internal class Eum
	{
		public int _id { get; set; }

		/// <summary>Requested address.</summary>
		public string Url { get; set; }

		/// <summary>Status answered.</summary>
		public int HttpStatusCode { get; set; }
	}
}
