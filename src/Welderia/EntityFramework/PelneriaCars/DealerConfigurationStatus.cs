/*
 * Status row referenced by both dealer configurations and configuration types, carrying a name and
 * a description.
 */
using System.Collections.Generic;

#nullable disable

namespace Welderia.EntityFramework.PelneriaCars
{
    public class DealerConfigurationStatus
    {
        /// <summary>
        /// Both collections start empty, so code can add to them on a new status without a null
        /// check.
        /// </summary>
        public DealerConfigurationStatus()
        {
            DealerConfiguration = new HashSet<DealerConfiguration>();
            DealerConfigurationType = new HashSet<DealerConfigurationType>();
        }

        public long IddealerConfigurationStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<DealerConfiguration> DealerConfiguration { get; set; }
        public virtual ICollection<DealerConfigurationType> DealerConfigurationType { get; set; }
    }
}
