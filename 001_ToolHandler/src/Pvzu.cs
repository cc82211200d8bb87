namespace Tool.Handler
{
	/// <summary>
	/// Content read by Omhe.A.
	/// </summary>
	internal class Pvzu
	{
	}
}
