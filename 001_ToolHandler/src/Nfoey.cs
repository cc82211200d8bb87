namespace Tool.Handler
{
	/// <summary>
	/// Message when the registration service accepted no code.
	/// </summary>
	internal static class Nfoey
	{
		internal const string L8 = "The registration was not accepted.";
	}
}
