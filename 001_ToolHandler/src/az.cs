namespace Tool.Handler
{
	/// <summary>
	/// A fixed pair: M the first value, T the second.
	/// </summary>
	internal class az<TM, TT>
	{
		internal az(TM m, TT t)
		{
			M = m;
			T = t;
		}

		internal TM M { get; }
		internal TT T { get; }
	}
}
