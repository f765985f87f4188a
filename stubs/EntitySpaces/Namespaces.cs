// Stand-in placeholders: the project names these EntitySpaces namespaces only in `using`
// directives; each holds one empty type so that the directive compiles.
namespace EntitySpaces { public static class esNamespace { } }
namespace EntitySpaces.DynamicQuery { public static class esNamespace { } }
namespace EntitySpaces.Loader { public static class esNamespace { } }
namespace EntitySpaces.Loaders { public static class esNamespace { } }
namespace EntitySpaces.LoaderMT { public static class esNamespace { } }
namespace EntitySpaces.Core.Collections { public static class esNamespace { } }
namespace EntitySpaces.Core.MetaMaps { public static class esNamespace { } }
namespace EntitySpaces.SqlClientProvider { public static class esNamespace { } }
namespace EntitySpaces.Utilities { public static class esNamespace { } }
namespace EntitySpaces.MetadataEngine { public static class esNamespace { } }
