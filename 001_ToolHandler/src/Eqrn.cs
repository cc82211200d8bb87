namespace Tool.Handler
{
	/// <summary>
	/// Token body read by Hbp.
	/// </summary>
	internal class Eqrn
	{
		/// <summary>Level granted by the token.</summary>
		public int Smt { get; set; }
	}
}
