// Stand-in for Mono.Android (not available here): Java namespaces that the bindings name in using
// directives only; each needs a type to exist.
namespace Java.Lang.Reflect { internal static class NamespaceMarker { } }
namespace Java.Lang.Invoke { internal static class NamespaceMarker { } }
namespace Java.Lang.Annotation { internal static class NamespaceMarker { } }
namespace Java.Util.Stream { internal static class NamespaceMarker { } }
namespace Java.Util.Function { internal static class NamespaceMarker { } }
namespace Java.Util.Concurrent { internal static class NamespaceMarker { } }
namespace Org.Xml.Sax { internal static class NamespaceMarker { } }
