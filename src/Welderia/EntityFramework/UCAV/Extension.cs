/*
 * Copies an object by serializing it and deserializing it with Newtonsoft.Json. CustomResolver
 * leaves every overridable virtual property out of the JSON, such as the navigation properties on
 * the entity classes.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Welderia.EntityFramework
{
    public static class Extension
    {
        /// <summary>
        /// The result is a new T whose overridable virtual properties hold only what T's
        /// constructor sets. For example, a DealerConfiguration copy has null navigation
        /// properties.
        /// </summary>
        public static T ForJson<T>(this T obj)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(obj, new JsonSerializerSettings()
            {
                ContractResolver = new CustomResolver()
            }));
        }
    }

    public class CustomResolver : DefaultContractResolver
    {
        private readonly List<string> _namesOfVirtualPropsToKeep = new List<string>();

        public CustomResolver() { }
        /// <summary>
        /// Names are lowercased here and compared with lowercased property names, so matching
        /// ignores case.
        /// </summary>
        public CustomResolver(IEnumerable<string> namesOfVirtualPropsToKeep)
        {
            _namesOfVirtualPropsToKeep = namesOfVirtualPropsToKeep.Select(x => x.ToLower()).ToList();
        }

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty prop = base.CreateProperty(member, memberSerialization);

            // A getter that is virtual but not final can be overridden. Interface members not
            // declared virtual compile as virtual final, so they stay serialized.
            if (member is PropertyInfo pi)
                if (pi.GetMethod.IsVirtual && !pi.GetMethod.IsFinal)
                    if (!_namesOfVirtualPropsToKeep.Contains(pi.Name.ToLower()))
                        prop.ShouldSerialize = instance => { return false; };

            return prop;
        }
    }
}
