/*
 * Entity row for one dealer's configuration of one type, with its status and type reachable as
 * navigation properties. AdditionalFields stores JSON text, which AdditionalFieldsDict parses into
 * string pairs.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace Welderia.EntityFramework.PelneriaCars
{
    public class DealerConfiguration
    {
        public long IddealerConfiguration { get; set; }
        public long IddealerConfigurationType { get; set; }
        public int Iddealer { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public DateTime ActivationDate { get; set; }
        public DateTime? DeactivationDate { get; set; }
        public long IddealerConfigurationStatus { get; set; }
        public string AdditionalFields { get; set; }

        public virtual DealerConfigurationStatus IddealerConfigurationStatusNavigation { get; set; }
        public virtual DealerConfigurationType IddealerConfigurationTypeNavigation { get; set; }

        /// <summary>
        /// Parses the text again on every read, so edits to the returned dictionary are never saved
        /// back. Any exception from parsing is swallowed and the property returns null. For
        /// example, {"k":"v"} gives one entry, k→v.
        /// </summary>
        public Dictionary<string,string> AdditionalFieldsDict
        {
            get
            {
                try
                {
                    return JsonConvert.DeserializeObject<Dictionary<string, string>>(AdditionalFields);
                }
                catch { }

                return null;
            }
        }
    }
}
