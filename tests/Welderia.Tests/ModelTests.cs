/*
 * These tests check model helpers without using a database. They cover the ForJson copy and
 * CustomResolver serialization, how PostModelResponse switches to an error state when SetKo is
 * called, and how Options wraps a settings object as IOptions.
 */
using System;
using System.Linq;
using System.Net;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Welderia.EntityFramework;
using Welderia.EntityFramework.PelneriaCars;
using Welderia.Model;
using Xunit;

namespace Welderia.Tests
{
    public class ModelTests
    {
        [Fact]
        public void ForJson_DropsVirtualPropertiesUnlessTheResolverKeepsThem()
        {
            var type = new DealerConfigurationType { IddealerConfigurationType = 10, ServiceType = "Smtp" };
            var configuration = new DealerConfiguration { IddealerConfiguration = 3, UserName = "mail7", IddealerConfigurationTypeNavigation = type };
            // This sets up a two-way link between the configuration and its type, so the copy and
            // the serialization below run on a graph with a cycle.
            type.DealerConfiguration.Add(configuration);

            var copy = configuration.ForJson();
            Assert.NotSame(configuration, copy);
            Assert.Equal(3, copy.IddealerConfiguration);
            Assert.Equal("mail7", copy.UserName);
            // The copy keeps the scalar values, but the navigation comes back null.
            Assert.Null(copy.IddealerConfigurationTypeNavigation);

            // The resolver is given the name DealerConfiguration and keeps that collection, so the
            // serialized type still includes its configuration.
            var json = JsonConvert.SerializeObject(type, new JsonSerializerSettings { ContractResolver = new CustomResolver(new[] { "DealerConfiguration" }) });
            Assert.Equal("mail7", JsonConvert.DeserializeObject<DealerConfigurationType>(json).DealerConfiguration.Single().UserName);
        }

        [Fact]
        public void PostModelResponse_IsOkUntilSetKoRecordsTheException()
        {
            var response = new PostModelResponse();
            Assert.False(response.HasError());
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);

            Exception thrown;
            // The exception is thrown and caught, not just created, so that it gets a StackTrace
            // that includes this method's name.
            try { throw new InvalidOperationException("dealer not found"); }
            catch (Exception e) { thrown = e; }

            response.SetKo(thrown);
            Assert.True(response.HasError());
            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.Equal("dealer not found", response.ExceptionJson.Message);
            Assert.Equal("System.InvalidOperationException", response.ExceptionJson.Type);
            Assert.Contains(nameof(PostModelResponse_IsOkUntilSetKoRecordsTheException), response.ExceptionJson.StackTrace);

            // A second SetKo with an explicit status replaces InternalServerError, which is used
            // only when no status is passed.
            response.SetKo(thrown, HttpStatusCode.NotFound);
            Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
        }

        [Fact]
        public void Options_HandsTheSettingsOverAsIOptions()
        {
            var settings = new DealerConfiguration { UserName = "mail7" };
            IOptions<DealerConfiguration> options = new Options<DealerConfiguration>(settings);
            // Same checks that Value returns the instance that was passed in, not a copy.
            Assert.Same(settings, options.Value);
        }
    }
}
