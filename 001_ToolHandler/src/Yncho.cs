namespace Tool.Handler
{
	/// <summary>
	/// Value of a start address in the address map.
	/// </summary>
	internal class Yncho
	{
		internal int A { get; }
		internal Yncho(int a) { A = a; }
	}
}
