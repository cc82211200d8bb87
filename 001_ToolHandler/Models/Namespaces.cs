// Namespaces that Crh, Csi and Ocvw import; none of their types is used yet.
namespace Tool.Models.Models
{
}

namespace Tool.Models.Dto
{
}
