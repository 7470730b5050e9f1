/*
 * Category row that groups configuration types. The constructor starts DealerConfigurationType as
 * an empty set, so the collection is not null on new objects.
 */
using System.Collections.Generic;

#nullable disable

namespace Welderia.EntityFramework.PelneriaCars
{
    public class DealerConfigurationCategory
    {
        public DealerConfigurationCategory()
        {
            DealerConfigurationType = new HashSet<DealerConfigurationType>();
        }

        public long IddealerConfigurationCategory { get; set; }
        public string ConfigurationCategory { get; set; }

        public virtual ICollection<DealerConfigurationType> DealerConfigurationType { get; set; }
    }
}
