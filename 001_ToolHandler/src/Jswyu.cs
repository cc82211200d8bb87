using System;
using MassTransit;

namespace Tool.Handler
{
	/// <summary>
	/// Order key of an entry id: the time inside the id.
	/// </summary>
	internal static class Jswyu
	{
		internal static DateTime A(Guid id) => id.ToNewId().Timestamp;
	}
}
