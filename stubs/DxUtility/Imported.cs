// Stand-in for the maker's DxUtility library: namespaces that Tool.Handler imports but calls nothing from.
namespace DxUtility.Zips
{
	/// <summary>Holds the namespace that the handler imports; nothing in it is called.</summary>
	public static class ZipsNamespace
	{
	}
}

namespace DxUtility.XPathHelper
{
	/// <summary>Holds the namespace that the handler imports; nothing in it is called.</summary>
	public static class XPathHelperNamespace
	{
	}
}

namespace DxUtility.ADataRow.X
{
	/// <summary>Holds the namespace that the handler imports; nothing in it is called.</summary>
	public static class XNamespace
	{
	}
}

namespace DxUtility.Reptiles.WebDriver
{
	/// <summary>Holds the namespace that the handler imports; nothing in it is called.</summary>
	public static class WebDriverNamespace
	{
	}
}

namespace DxUtility.Model
{
	/// <summary>Holds the namespace that the handler imports; nothing in it is called.</summary>
	public static class ModelNamespace
	{
	}
}

namespace DxUtility.IO
{
	/// <summary>Holds the namespace that the handler imports; nothing in it is called.</summary>
	public static class IONamespace
	{
	}
}

namespace DxUtility.DTO
{
	/// <summary>Holds the namespace that the handler imports; nothing in it is called.</summary>
	public static class DTONamespace
	{
	}
}
