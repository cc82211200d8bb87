using System.Collections.Generic;
using System.Text;

using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class RequestMethodTemplates
    {
        internal static Dictionary<int, Xjdz> CreateMethods(out Xjdz get, out Xjdz post)
        {
            // Keys 1 and 2 match the Owq.Mathod values, and the same objects are returned through
            // the out parameters.
            get = new Xjdz { A = Xxhd.C1(), B = Encoding.UTF8.GetString(Resources.Get) };
            post = new Xjdz { A = Xxhd.C2(), B = Encoding.UTF8.GetString(Resources.Post) };

            return new Dictionary<int, Xjdz> { { 1, get }, { 2, post } };
        }
    }
}
