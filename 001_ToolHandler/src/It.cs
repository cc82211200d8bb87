using System;
using JWT;
using JWT.Serializers;

namespace Tool.Handler
{
	/// <summary>
	/// Token serializer handed to a token reader (JSON.NET).
	/// </summary>
	internal class It : IJsonSerializer
	{
		private readonly JsonNetSerializer _s = new JsonNetSerializer();
		public string Serialize(object o) => _s.Serialize(o);
		public object Deserialize(Type t, string j) => _s.Deserialize(t, j);
	}
}
