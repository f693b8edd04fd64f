/*
 * Keeps a process-wide, thread-safe map from each command class's simple name to its Type. The
 * static constructor fills it from the assembly that declares DocumentCommandApiDTO before any
 * lookup can run. RegisterAssembly can add further assemblies later, and TryResolve lets the JSON
 * converter turn a type name into a class.
 */
namespace Demands.Common
{
    using System;
    using System.Collections.Concurrent;
    using System.Linq;
    using System.Reflection;
    using Demands.DTO.Command;

    internal static class DocumentCommandApiTypeRegistry
    {
        /// <summary>
        /// Ordinal comparison makes lookups case-sensitive: "SaveDocumentCommandApiDTO" resolves,
        /// but "savedocumentcommandapidto" does not.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Type> CommandTypes =
            new ConcurrentDictionary<string, Type>(StringComparer.Ordinal);

        static DocumentCommandApiTypeRegistry()
        {
            RegisterAssembly(typeof(DocumentCommandApiDTO).Assembly);
        }

        internal static void RegisterAssembly(Assembly assembly)
        {
            if (assembly == null)
            {
                throw new ArgumentNullException(nameof(assembly));
            }

            Type documentCommandApiDTOType = typeof(DocumentCommandApiDTO);
            // IsSubclassOf leaves out DocumentCommandApiDTO itself but keeps indirect subclasses
            // such as SaveDocumentCommandApiDTO. Abstract classes are dropped because Activator
            // cannot instantiate them.
            var commandTypes = assembly
                .GetTypes()
                .Where(x => x.IsSubclassOf(documentCommandApiDTOType))
                .Where(x => !x.IsAbstract);

            foreach (Type commandType in commandTypes)
            {
                // TryAdd keeps the first type seen for a name. A later class with the same simple
                // name, from another namespace or assembly, is ignored without error.
                CommandTypes.TryAdd(commandType.Name, commandType);
            }
        }

        internal static bool TryResolve(string typeName, out Type commandType)
        {
            return CommandTypes.TryGetValue(typeName, out commandType);
        }
    }
}
