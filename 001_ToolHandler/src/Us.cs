using System;
using JWT;
using JWT.Serializers;

namespace Tool.Handler
{
	/// <summary>
	/// Token serializer handed to a token reader (JSON).
	/// </summary>
	internal class Us : IJsonSerializer
	{
		private static readonly JsonNetSerializer S = new JsonNetSerializer();

		public string Serialize(object obj) => S.Serialize(obj);

		public object Deserialize(Type type, string json) => S.Deserialize(type, json);
	}
}
