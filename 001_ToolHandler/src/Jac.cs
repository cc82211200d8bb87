namespace Tool.Handler
{
	/// <summary>
	/// File type code of a response (the value of Av()); D marks a page.
	/// </summary>
	internal readonly struct Jac
	{
		internal static readonly Jac D = 1;
		private readonly int _v;
		private Jac(int v) { _v = v; }
		public static implicit operator Jac(int v) => new Jac(v);
		public static implicit operator int(Jac j) => j._v;
		public static bool operator ==(Jac a, Jac b) => a._v == b._v;
		public static bool operator !=(Jac a, Jac b) => a._v != b._v;
		public override bool Equals(object o) => o is Jac j && j._v == _v;
		public override int GetHashCode() => _v;
	}
}
