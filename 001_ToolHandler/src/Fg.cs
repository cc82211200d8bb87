using System;
using JWT;
using JWT.Serializers;

namespace Tool.Handler
{
	/// <summary>
	/// Token serializer handed to a token reader.
	/// </summary>
	internal class Fg : IJsonSerializer
	{
		private static readonly JsonNetSerializer S = new JsonNetSerializer();

		/// <summary>Variant number given by the caller.</summary>
		internal int N { get; }

		internal Fg(int n)
		{
			N = n;
		}

		public string Serialize(object obj) => S.Serialize(obj);

		public object Deserialize(Type type, string json) => S.Deserialize(type, json);
	}
}
