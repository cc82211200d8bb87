using System.Collections.Generic;
using System.Text;

using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class RequestMethodTemplates
    {
        internal static Dictionary<int, RequestHandlerTemplate> CreateMethods(out RequestHandlerTemplate get, out RequestHandlerTemplate post)
        {
            // Keys 1 and 2 match the Owq.Mathod values, and the same objects are returned through
            // the out parameters.
            get = new RequestHandlerTemplate { Placeholder = HandlerHeaderPlaceholders.GetPlaceholder(), Template = Encoding.UTF8.GetString(Resources.Get) };
            post = new RequestHandlerTemplate { Placeholder = HandlerHeaderPlaceholders.PostPlaceholder(), Template = Encoding.UTF8.GetString(Resources.Post) };

            return new Dictionary<int, RequestHandlerTemplate> { { 1, get }, { 2, post } };
        }
    }
}
