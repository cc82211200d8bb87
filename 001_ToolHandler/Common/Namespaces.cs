// Namespaces that files of the engine import. Their types live elsewhere (Tool.Common, Tool);
// the declarations keep the imports valid.
namespace Tool.Common.Work
{
}

namespace Tool.Common.Act
{
}

namespace Tool.Common.Baa
{
}

namespace Tool.Request
{
}

namespace Tool.Class
{
}

namespace Tool.Html
{
}

namespace Tool.Actions
{
}
