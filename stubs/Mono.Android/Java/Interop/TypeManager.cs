// Stand-in for Mono.Android's Java.Interop (not available here): maps Java class names to the managed
// binding types registered for them ([Register("java/class/Name")] on a type, in any loaded assembly or
// an assembly they reference, and the packages that bindings register through RegisterPackages).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
    public static class TypeManager
    {
        static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>>();
        static readonly Dictionary<string, List<Type>> registered = new Dictionary<string, List<Type>>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static bool hooked;

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (registered) {
                for (int i = 0; i < packages.Length; i++)
                    TypeManager.packages[packages[i]] = lookups[i];
            }
        }

        // mappings holds "java/class/Name:Managed.Type.Name" lines.
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            string prefix = javaType + ":";
            foreach (string mapping in mappings ?? Array.Empty<string>())
                if (mapping.StartsWith(prefix, StringComparison.Ordinal))
                    return mapping.Substring(prefix.Length);
            return null;
        }

        // The Java class of a managed type: its own [Register] name or that of the nearest registered base.
        internal static string GetJniTypeName(Type type)
        {
            for (; type != null; type = type.BaseType) {
                var register = type.GetCustomAttribute<RegisterAttribute>(false);
                if (register != null)
                    return register.Name;
            }
            return null;
        }

        // The wrapper type for a Java object of the given class chain (its class first, then its superclasses)
        // that can stand as target: the type registered for the nearest class, its invoker when that type is
        // abstract; failing those, the invoker of target (interfaces, abstract classes) or target itself.
        internal static Type GetPeerType(IEnumerable<string> classChain, Type target)
        {
            foreach (string javaClass in classChain) {
                foreach (Type candidate in TypesFor(javaClass)) {
                    if (candidate.IsInterface)
                        continue;
                    Type type = candidate.IsAbstract ? Invoker(candidate) : candidate;
                    if (type != null && target.IsAssignableFrom(type))
                        return type;
                }
            }
            if (target.IsInterface || target.IsAbstract)
                return Invoker(target) ?? throw new InvalidCastException("No binding class or invoker can stand for " + target + ".");
            return target;
        }

        static Type Invoker(Type type) => type.Assembly.GetType(type.FullName + "Invoker");

        static List<Type> TypesFor(string javaClass)
        {
            lock (registered) {
                ScanAssemblies();
                var types = registered.TryGetValue(javaClass, out var list) ? new List<Type>(list) : new List<Type>();
                int slash = javaClass.LastIndexOf('/');
                if (slash > 0 && packages.TryGetValue(javaClass.Substring(0, slash), out var lookup)) {
                    Type type = lookup(javaClass);
                    if (type != null)
                        types.Insert(0, type);
                }
                return types;
            }
        }

        static void ScanAssemblies()
        {
            if (!hooked) {
                hooked = true;
                AppDomain.CurrentDomain.AssemblyLoad += (s, e) => { lock (registered) Scan(e.LoadedAssembly); };
            }
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                Scan(assembly);
        }

        // Bindings are the assemblies that reference Mono.Android; their references are loaded too, so a
        // binding class is found before its assembly has been used.
        static void Scan(Assembly assembly)
        {
            if (assembly.IsDynamic || !scanned.Add(assembly))
                return;
            var references = assembly.GetReferencedAssemblies();
            if (assembly != typeof(TypeManager).Assembly && !references.Any(r => r.Name == "Mono.Android"))
                return;
            Type[] types;
            try {
                types = assembly.GetTypes();
            } catch (ReflectionTypeLoadException e) {
                types = e.Types.Where(t => t != null).ToArray();
            }
            foreach (var type in types) {
                var register = type.GetCustomAttribute<RegisterAttribute>(false);
                if (register == null)
                    continue;
                if (!registered.TryGetValue(register.Name, out var list))
                    registered[register.Name] = list = new List<Type>();
                list.Add(type);
            }
            foreach (var reference in references) {
                if (reference.Name.StartsWith("System", StringComparison.Ordinal) || reference.Name.StartsWith("Microsoft", StringComparison.Ordinal))
                    continue;
                try {
                    Scan(Assembly.Load(reference));
                } catch (System.IO.IOException) {
                } catch (BadImageFormatException) {
                }
            }
        }
    }
}
