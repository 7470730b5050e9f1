/*
 * Looks up a dealer's configuration for one category.
 */
using Welderia.Const;
using Welderia.EntityFramework.PelneriaCars;
using System.Linq;

namespace Welderia.Service
{
    public class DealerConfigurationManager
    {
        public static DealerConfiguration Get(PelneriaCarsContext dbContext, int DealerID, DealerConfigurationCategoryEnum category)
        {
            // Follows configuration to type to category to match the enum's numeric value, and
            // keeps only rows with status 1 for DealerID. Returns the first match, or null when
            // none match.
            return dbContext.DealerConfiguration.FirstOrDefault(x => x.IddealerConfigurationTypeNavigation.IddealerConfigurationCategoryNavigation.IddealerConfigurationCategory == (long)category && x.IddealerConfigurationStatus == 1 && x.Iddealer == DealerID);
        }
    }
}
