/*
 * Configuration type row linked to one category and one status, with ServiceType and ServiceClass
 * text, an activation date, a nullable deactivation date, and the dealer configurations of this
 * type.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace Welderia.EntityFramework.PelneriaCars
{
    public class DealerConfigurationType
    {
        /// <summary>
        /// Starts DealerConfiguration empty, so a new type can collect configurations without a
        /// null check.
        /// </summary>
        public DealerConfigurationType()
        {
            DealerConfiguration = new HashSet<DealerConfiguration>();
        }

        public long IddealerConfigurationType { get; set; }
        public long IddealerConfigurationCategory { get; set; }
        public string ServiceType { get; set; }
        public string ServiceClass { get; set; }
        public DateTime ActivationDate { get; set; }
        public DateTime? DeactivationDate { get; set; }
        public long IddealerConfigurationStatus { get; set; }

        public virtual DealerConfigurationCategory IddealerConfigurationCategoryNavigation { get; set; }
        public virtual DealerConfigurationStatus IddealerConfigurationStatusNavigation { get; set; }
        public virtual ICollection<DealerConfiguration> DealerConfiguration { get; set; }
    }
}
