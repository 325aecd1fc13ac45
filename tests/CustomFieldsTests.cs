/*
 * Checks that CustomFields.GetIncidentCustomFieldByLabel finds an incident custom field through
 * the host's label metadata, and that a failed lookup comes back as a plain Exception. Each test
 * gets its own HostSetup, because xUnit creates a new instance of the class for every test.
 */
using System;
using MelroBex;
using Xunit;

namespace Tests
{
    public class CustomFieldsTests
    {
        HostSetup host = new HostSetup();

        [Fact]
        public void FieldIsFoundByItsLabel()
        {
            Assert.Equal(2, CustomFields.GetIncidentCustomFieldByLabel(host.Global, host.Incident, HostSetup.LanguageField).ValInt);
        }

        [Fact]
        public void UnknownLabelOrMissingValueThrowsNamingTheLabel()
        {
            var e = Assert.Throws<Exception>(() => CustomFields.GetIncidentCustomFieldByLabel(host.Global, host.Incident, "Nope"));
            Assert.Contains("\"Nope\"", e.Message);
            Assert.IsType<InvalidOperationException>(e.InnerException);

            Assert.Throws<Exception>(() => CustomFields.GetIncidentCustomFieldByLabel(host.Global, host.Incident, "ln_status"));
        }
    }
}
