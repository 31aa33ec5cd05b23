// Stand-in for the DevComponents DotNetBar control library: namespaces that this tree imports but
// takes no type from. A namespace exists only through a type, so each holds one internal marker.
namespace DevComponents.AdvTree { internal static class NamespaceMarker { } }
namespace DevComponents.Resources { internal static class NamespaceMarker { } }
namespace DevComponents.Schedule.Model { internal static class NamespaceMarker { } }
namespace DevComponents.Tree { internal static class NamespaceMarker { } }
namespace DevComponents.Tree.Styles { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Charts { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Charts.Style { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Designer { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Keyboard { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Layout { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Rendering { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid.Style { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Validator { internal static class NamespaceMarker { } }
