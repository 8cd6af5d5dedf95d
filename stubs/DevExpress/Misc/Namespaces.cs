// Stand-in for DevExpress (no registry serves it), written from the project's callers:
// these namespaces are only named in using directives of the project, so each holds one
// internal marker type to exist.
namespace DevExpress.Data
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.Utils.Controls
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.Utils.Drawing
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.Utils.Extensions
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.Utils.Paint
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.Skins
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    internal static class NamespaceMarker { }
}
