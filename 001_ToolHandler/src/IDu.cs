namespace Tool.Handler
{
	/// <summary>
	/// A record that Dlb can store and update.
	/// </summary>
	internal interface IDu
	{
	}
}
