/*
 * These tests check that the three contexts can create their schema, store rows and read them
 * back. Each test writes rows through one context and then reads them through a second context
 * built on the same options, so the values come from the database and not from the first context's
 * change tracker. The second context can see the first one's rows only because both use the single
 * open SQLite connection that SqlServerStandIn.Options puts in the options.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Welderia.EntityFramework.PelneriaCars;
using Welderia.EntityFramework.UCAV;
using Welderia.EntityFramework.ZalradorServices;
using Welderia.Stubs;
using Xunit;

namespace Welderia.Tests
{
    public class ContextTests
    {
        [Fact]
        public void PelneriaCarsContext_StoresAndReadsRowsWithRelationsAndDefaults()
        {
            var options = SqlServerStandIn.Options<PelneriaCarsContext>();
            using (var db = new PelneriaCarsContext(options))
            {
                // EnsureCreated returns true only when it actually created the schema, so this
                // also checks that the fresh connection started out empty.
                Assert.True(db.Database.EnsureCreated());
                var status = new DealerConfigurationStatus { Name = "Active" };
                var category = new DealerConfigurationCategory { ConfigurationCategory = "Mail" };
                // One status object is used by both the type and the configuration, and no ids are
                // set, so SaveChanges inserts the whole graph through its navigations and fills in
                // the keys and foreign keys itself.
                var type = new DealerConfigurationType { ServiceType = "Smtp", IddealerConfigurationCategoryNavigation = category, IddealerConfigurationStatusNavigation = status };
                db.DealerConfiguration.Add(new DealerConfiguration { Iddealer = 7, UserName = "mail7", Password = "p", IddealerConfigurationTypeNavigation = type, IddealerConfigurationStatusNavigation = status });
                // LogDate is left unset, so the date read back at the end must come from the
                // column's database default and not from this object.
                db.Logs.Add(new Logs { CodConc = 7, Message = "imported" });
                db.SaveChanges();
            }

            using (var db = new PelneriaCarsContext(options))
            {
                // Include and ThenInclude load the type and its category, so the assertions below
                // can reach them through the navigations; Single also fails if more than one
                // configuration row was stored.
                var configuration = db.DealerConfiguration
                    .Include(x => x.IddealerConfigurationTypeNavigation).ThenInclude(x => x.IddealerConfigurationCategoryNavigation)
                    .Single();
                Assert.Equal("mail7", configuration.UserName);
                Assert.Equal("Smtp", configuration.IddealerConfigurationTypeNavigation.ServiceType);
                Assert.Equal("Mail", configuration.IddealerConfigurationTypeNavigation.IddealerConfigurationCategoryNavigation.ConfigurationCategory);
                // Only the date part is compared, because the default also records the time of the
                // insert.
                Assert.Equal(DateTime.Today, db.Logs.Single().LogDate.Date);
            }
        }

        [Fact]
        public void UCAVContext_StoresARequestWithItsVehiclesAndReadsThePriceLogView()
        {
            var options = SqlServerStandIn.Options<UCAVContext>();
            using (var db = new UCAVContext(options))
            {
                db.Database.EnsureCreated();
                var request = new ListavettureRichiestaElaborazione { CodConc = 7, DataInserimento = DateTime.Now };
                // The vehicles are added to the request's collection, so SaveChanges inserts them
                // after the request and gives them its generated key.
                request.ListavettureRichiestaElaborazioneUidvehicle.Add(new ListavettureRichiestaElaborazioneUidvehicle { Uidvehicle = 1001 });
                request.ListavettureRichiestaElaborazioneUidvehicle.Add(new ListavettureRichiestaElaborazioneUidvehicle { Uidvehicle = 1002 });
                db.ListavettureRichiestaElaborazione.Add(request);
                db.SaveChanges();
                // The raw SQL creates the view with exactly one fixed row, so the Single call
                // below has one row to return; UID 1001 matches one of the stored vehicles.
                db.Database.ExecuteSqlRaw("CREATE VIEW vVehicles_PriceLog AS SELECT 1001 AS UID, 7 AS CodConc, 9900.0 AS SalesPriceBefore, 9500.0 AS SalesPriceAfter");
            }

            using (var db = new UCAVContext(options))
            {
                var request = db.ListavettureRichiestaElaborazione.Include(x => x.ListavettureRichiestaElaborazioneUidvehicle).Single();
                // The loaded collection has no guaranteed order, so the ids are sorted before
                // Assert.Equal compares them element by element with 1001, 1002.
                Assert.Equal(new long[] { 1001, 1002 }, request.ListavettureRichiestaElaborazioneUidvehicle.Select(x => x.Uidvehicle).OrderBy(x => x));
                var price = db.VVehiclesPriceLog.Single();
                // This row comes from the view through the context's VVehiclesPriceLog set; its
                // UID column is read back as Uid.
                Assert.Equal(1001, price.Uid);
                Assert.Equal(9500.0, price.SalesPriceAfter);
            }
        }

        [Fact]
        public void ZalradorServicesContext_StoresAndReadsLeadsMailsAndSitemaps()
        {
            var options = SqlServerStandIn.Options<ZalradorServicesContext>();
            using (var db = new ZalradorServicesContext(options))
            {
                db.Database.EnsureCreated();
                db.FormLeads.Add(new FormLeads { Iddealer = 7, CategoryId = 1, RequestDate = DateTime.Now, Sender = "web", ContentData = "{}" });
                db.AngeliaMails.Add(new AngeliaMails { Iddealer = "7", MailTo = "sales@dealer7.example", MailSubject = "New lead", InsertDate = DateTime.Now });
                db.Sitemaps.Add(new Sitemaps { CodConc = 7, Sitemap = "<urlset/>", LastUpdate = DateTime.Now });
                db.SaveChanges();
            }

            using (var db = new ZalradorServicesContext(options))
            {
                // Each of the three tables got exactly one row, so Single checks both the count
                // and the stored value.
                Assert.Equal("web", db.FormLeads.Single().Sender);
                Assert.Equal("New lead", db.AngeliaMails.Single().MailSubject);
                // Find(7) looks up by primary key, and the row stored with CodConc 7 is the one
                // returned, so Sitemaps is keyed on CodConc; in a fresh context Find has nothing
                // tracked and queries the database.
                Assert.Equal("<urlset/>", db.Sitemaps.Find(7).Sitemap);
            }
        }
    }
}
