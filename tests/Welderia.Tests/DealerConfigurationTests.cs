/*
 * These tests check how DealerConfigurationManager.Get chooses a configuration for a given dealer
 * and category. The test seeds statuses, categories, types and configurations with fixed ids
 * through one context and queries them through a second context on the same options. A separate
 * test checks how AdditionalFields text is turned into a dictionary.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Welderia.Const;
using Welderia.EntityFramework.PelneriaCars;
using Welderia.Service;
using Welderia.Stubs;
using Xunit;

namespace Welderia.Tests
{
    public class DealerConfigurationTests
    {
        [Fact]
        public void Get_ReturnsTheDealersActiveConfigurationOfTheCategory()
        {
            var options = SqlServerStandIn.Options<PelneriaCarsContext>();
            using (var db = new PelneriaCarsContext(options))
            {
                db.Database.EnsureCreated();
                // The ids are set explicitly so that the raw category ids cast below, and the
                // status ids 1 (Active) and 2 (Suspended), refer to known rows.
                db.DealerConfigurationStatus.AddRange(
                    new DealerConfigurationStatus { IddealerConfigurationStatus = 1, Name = "Active" },
                    new DealerConfigurationStatus { IddealerConfigurationStatus = 2, Name = "Suspended" });
                db.DealerConfigurationCategory.AddRange(
                    new DealerConfigurationCategory { IddealerConfigurationCategory = 1, ConfigurationCategory = "Mail" },
                    new DealerConfigurationCategory { IddealerConfigurationCategory = 2, ConfigurationCategory = "Portal" });
                db.DealerConfigurationType.AddRange(
                    new DealerConfigurationType { IddealerConfigurationType = 10, IddealerConfigurationCategory = 1, IddealerConfigurationStatus = 1, ServiceType = "Smtp" },
                    new DealerConfigurationType { IddealerConfigurationType = 20, IddealerConfigurationCategory = 2, IddealerConfigurationStatus = 1, ServiceType = "Feed" });
                // Dealer 7 has a Mail configuration that is active and a Portal configuration that
                // is suspended; dealer 8 has only an active Portal configuration.
                db.DealerConfiguration.AddRange(
                    new DealerConfiguration { Iddealer = 7, IddealerConfigurationType = 10, IddealerConfigurationStatus = 1, UserName = "mail7", Password = "p" },
                    new DealerConfiguration { Iddealer = 7, IddealerConfigurationType = 20, IddealerConfigurationStatus = 2, UserName = "portal7", Password = "p" },
                    new DealerConfiguration { Iddealer = 8, IddealerConfigurationType = 20, IddealerConfigurationStatus = 1, UserName = "portal8", Password = "p" });
                db.SaveChanges();
            }

            using (var db = new PelneriaCarsContext(options))
            {
                // The category enum has no named members, so the category ids are cast directly.
                Assert.Equal("mail7", DealerConfigurationManager.Get(db, 7, (DealerConfigurationCategoryEnum)1).UserName);
                Assert.Equal("portal8", DealerConfigurationManager.Get(db, 8, (DealerConfigurationCategoryEnum)2).UserName);
                // Dealer 9 has no rows at all, and dealer 8 has nothing in Mail, so both calls
                // return null.
                Assert.Null(DealerConfigurationManager.Get(db, 9, (DealerConfigurationCategoryEnum)1));
                Assert.Null(DealerConfigurationManager.Get(db, 8, (DealerConfigurationCategoryEnum)1));
                // Type 20 is itself active, but dealer 7's configuration row has status 2, so null
                // here shows that Get filters on the configuration's own status.
                Assert.Null(DealerConfigurationManager.Get(db, 7, (DealerConfigurationCategoryEnum)2));
            }
        }

        [Fact]
        public void AdditionalFieldsDict_ReadsAJsonObjectOfStringsAndIsNullOtherwise()
        {
            // AdditionalFieldsDict is read from the AdditionalFields string, a JSON object whose
            // values are all strings.
            var configuration = new DealerConfiguration { AdditionalFields = "{\"Host\":\"smtp.example\",\"Port\":\"25\"}" };
            Assert.Equal("smtp.example", configuration.AdditionalFieldsDict["Host"]);
            Assert.Equal("25", configuration.AdditionalFieldsDict["Port"]);

            // Text that is not JSON gives null instead of throwing, and the dictionary follows the
            // latest AdditionalFields value.
            configuration.AdditionalFields = "Host=smtp.example";
            Assert.Null(configuration.AdditionalFieldsDict);
        }
    }
}
