// Stand-in for DevExpress (no registry serves it): the project imports these namespaces but uses
// no type from them, so each only needs to exist.
namespace DevExpress.XtraPrinting.Control
{
    internal static class NamespaceAnchor { }
}

namespace DevExpress.XtraPrintingLinks
{
    internal static class NamespaceAnchor { }
}

namespace DevExpress.XtraReports.Parameters
{
    internal static class NamespaceAnchor { }
}

namespace DevExpress.XtraReports.Serialization
{
    internal static class NamespaceAnchor { }
}

namespace DevExpress.XtraReports.UserDesigner
{
    internal static class NamespaceAnchor { }
}
