namespace Tool.Handler
{
	/// <summary>
	/// Key of three values, equal when all three are equal.
	/// </summary>
	internal record TripleKey<TA, TB, TC>(TA A, TB B, TC C);
}
