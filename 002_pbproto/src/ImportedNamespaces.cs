// Namespaces that client files import with `using` but from which they use nothing: a namespace exists once it holds a type.
namespace Constant { internal class NamespaceMarker { } }
namespace Utility { internal class NamespaceMarker { } }
namespace ProjectGaia.Controller { internal class NamespaceMarker { } }
namespace GameNetwork { internal class NamespaceMarker { } }
namespace StLog { internal class NamespaceMarker { } }
namespace pbmsg { internal class NamespaceMarker { } }
namespace pb { internal class NamespaceMarker { } }
namespace DCEngine { internal class NamespaceMarker { } }
