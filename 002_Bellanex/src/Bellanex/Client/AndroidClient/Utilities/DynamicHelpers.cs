/*
 * Checks whether a dynamic object has a member of a given name: it looks up the key set for an
 * ExpandoObject and uses a reflection lookup of a public property for other types.
 */
using System.Collections.Generic;
using System.Dynamic;
namespace Bellanex.Client.AndroidClient.Utilities
{
    public static class DynamicHelpers
    {
        public static bool DoesPropertyExist(dynamic settings, string name)
        {
            if (settings is ExpandoObject)
                return ((IDictionary<string, object>) settings)?.ContainsKey(name) ?? false;

            return settings.GetType().GetProperty(name) != null;
        }
    }
}
