// Host glue, not part of the site's logic: Mono's System.Data.Entity (the real EF4) ships without
// the EDM schema resources (System.Data.Resources.*.xsd) that it reads when loading model
// metadata. The EntityFramework 6.4.4 package embeds the same resources under the same names, so
// this hands that assembly to Mono when it asks for a resource it cannot find. Nothing else of EF6
// is used.
namespace CloningSample {
    using System;
    using System.Reflection;

    public static class EdmSchemaResources {
        public static void Register() {
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal)
                    ? Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
                    : null;
        }
    }
}
