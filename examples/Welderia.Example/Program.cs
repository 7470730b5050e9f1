/*
 * Seeds an in-memory database with dealer configuration statuses, categories, types and three
 * dealer configurations. It then opens a second context on the same options and looks up one
 * configuration for the dealer and category given on the command line. The lookup goes through
 * DealerConfigurationManager.Get, and the result is printed as its user name, each additional
 * field and an indented JSON form.
 */
using System;
using Newtonsoft.Json;
using Welderia.Const;
using Welderia.EntityFramework;
using Welderia.EntityFramework.PelneriaCars;
using Welderia.Service;
using Welderia.Stubs;

// Usage: Welderia.Example DEALER_ID CATEGORY_ID
// Stores a few dealer configurations on the SQL Server stand-in, then prints the dealer's active one for the category.
var dealerId = int.Parse(args[0]);
var categoryId = long.Parse(args[1]);

var options = SqlServerStandIn.Options<PelneriaCarsContext>();
using (var db = new PelneriaCarsContext(options))
{
    // The database starts empty, so the schema must be built from the model before any rows can be
    // added.
    db.Database.EnsureCreated();
    db.DealerConfigurationStatus.AddRange(
        new DealerConfigurationStatus { IddealerConfigurationStatus = 1, Name = "Active" },
        new DealerConfigurationStatus { IddealerConfigurationStatus = 2, Name = "Suspended" });
    db.DealerConfigurationCategory.AddRange(
        new DealerConfigurationCategory { IddealerConfigurationCategory = 1, ConfigurationCategory = "Mail" },
        new DealerConfigurationCategory { IddealerConfigurationCategory = 2, ConfigurationCategory = "Portal" });
    db.DealerConfigurationType.AddRange(
        new DealerConfigurationType { IddealerConfigurationType = 1, IddealerConfigurationCategory = 1, ServiceType = "Smtp" },
        new DealerConfigurationType { IddealerConfigurationType = 2, IddealerConfigurationCategory = 2, ServiceType = "Feed", ServiceClass = "PortalFeed" });
    // Each configuration points at a seeded type through IddealerConfigurationType; dealer 101 has
    // one row per type, and its second row carries status 2 (Suspended).
    db.DealerConfiguration.AddRange(
        new DealerConfiguration { Iddealer = 101, IddealerConfigurationType = 1, UserName = "mail-101", Password = "secret", AdditionalFields = "{\"Host\":\"smtp.dealer101.example\",\"Port\":\"587\"}" },
        new DealerConfiguration { Iddealer = 101, IddealerConfigurationType = 2, IddealerConfigurationStatus = 2, UserName = "portal-101-old", Password = "secret" },
        new DealerConfiguration { Iddealer = 202, IddealerConfigurationType = 2, UserName = "portal-202", Password = "secret", AdditionalFields = "{\"FeedUrl\":\"https://feed.example/202\"}" });
    // Rows reach the database only here; without SaveChanges the second context would find empty
    // tables.
    db.SaveChanges();
}

// A fresh context built from the same options object shares its open connection, so it reads the
// saved rows rather than objects tracked by the first context.
using (var db = new PelneriaCarsContext(options))
{
    // The long is cast to the enum without a range check, so any number reaches Get.
    var configuration = DealerConfigurationManager.Get(db, dealerId, (DealerConfigurationCategoryEnum)categoryId);
    if (configuration == null)
    {
        Console.WriteLine("no active configuration");
        return;
    }

    Console.WriteLine($"user name: {configuration.UserName}");
    // When AdditionalFieldsDict is null, the loop runs over an empty dictionary instead of
    // throwing.
    foreach (var field in configuration.AdditionalFieldsDict ?? new())
        Console.WriteLine($"{field.Key}: {field.Value}");
    Console.WriteLine(JsonConvert.SerializeObject(configuration.ForJson(), Formatting.Indented));
}
