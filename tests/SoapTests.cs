/*
 * Exercises SoapManager and the SOAP-backed parts of CustomFields and LocaleManager against the
 * fixture's Connect server. Each test adds a fresh incident to the server's store and points
 * host.Incident at its id. Updates can then be checked both on the stored record and on the
 * workspace object. The tests cover standard-text lookup, class metadata, status and locale field
 * updates, and refusal of malformed logins.
 */
using System;
using System.Linq;
using MelroBex;
using MelroBex.SOAP;
using StandIns;
using Xunit;

namespace Tests
{
    [Collection("servers")]
    public class SoapTests
    {
        StandInServers servers;
        HostSetup host;
        SoapManager soap;
        StoredIncident incident;

        public SoapTests(StandInServers servers)
        {
            this.servers = servers;
            host = servers.Host();
            // An empty login is accepted here, unlike the malformed logins refused in
            // MalformedLoginIsRefused.
            soap = new SoapManager(host.Global, "");
            incident = servers.Connect.AddIncident();
            host.Incident.ID = (int)incident.ID;
        }

        [Fact]
        public void StandardTextForHotkey()
        {
            // The lookup still finds text stored under a hotkey that contains an apostrophe and a
            // backslash.
            servers.Connect.StandardTexts["it's \\ok"] = "Quoted hotkey text";

            Assert.Equal("Hello, how can I help?", soap.GetStandardTextForHotkey("hi"));
            Assert.Equal("Quoted hotkey text", soap.GetStandardTextForHotkey("it's \\ok"));
        }

        [Fact]
        public void ClassAttributesAndCustomFieldNames()
        {
            Assert.Equal(new[] { "customer_language", "ln_status" }, soap.GetClassAttributes("IncidentCustomFieldsc").Select(a => a.Name));
            Assert.Equal("customer_language", CustomFields.GetIncidentCustomFieldColumnNameForLabel(soap, HostSetup.LanguageField));
            Assert.Equal("LN Status", CustomFields.GetIncidentCustomFieldLabelForColumnName(soap, "ln_status"));

            var e = Assert.Throws<Exception>(() => CustomFields.GetIncidentCustomFieldColumnNameForLabel(soap, "Nope"));
            Assert.Equal("Unable to find an Incident custom field labeled \"Nope\"", e.Message);
            // Column-name matching is case-sensitive, so "Ln_Status" is not found.
            Assert.Throws<Exception>(() => CustomFields.GetIncidentCustomFieldLabelForColumnName(soap, "Ln_Status"));
            e = Assert.Throws<Exception>(() => soap.GetClassAttributes("Nope"));
            Assert.StartsWith("Could not get MetaData Attributes for class \"Nope\"", e.Message);
        }

        [Fact]
        public void LnStatusByIdOrReferenceNumberAndFailureIsSilent()
        {
            // The status can be set by incident id, or by reference number when the id is -1. An
            // unknown reference number does not throw.
            soap.UpdateLnStatus("Chatting", incident.ID);
            Assert.Equal("Chatting", incident.CustomFields["ln_status"]);

            soap.UpdateLnStatus("Done", -1, incident.RefNo);
            Assert.Equal("Done", incident.CustomFields["ln_status"]);

            soap.UpdateLnStatus("Lost", -1, "no-such-incident");
        }

        [Fact]
        public void LocaleFieldByIdAndByLabel()
        {
            // With "default", the built-in language field receives the id. By label, the custom
            // menu field receives the named entry.
            soap.UpdateLocaleFieldByID(incident.ID, "default", 3);
            Assert.Equal(3, incident.Language.ID.id);

            soap.UpdateLocaleFieldByLabel(incident.ID, HostSetup.LanguageField, "French");
            Assert.Equal("French", ((NamedID)incident.CustomFields["customer_language"]).Name);

            // An unknown id such as -7 fails with a message that wraps the server's error.
            var e = Assert.Throws<Exception>(() => soap.UpdateLocaleFieldByID(-7, "default", 3));
            Assert.StartsWith("Could not update Incident locale field: No such incident", e.Message);
        }

        [Fact]
        public void MalformedLoginIsRefused()
        {
            // The three logins lack a password, a user or the colon separator. All three give the
            // same credentials error, which names Site_OscSoapLogin.
            foreach (string login in new[] { "user:", ":password", "user" })
            {
                var e = Assert.Throws<Exception>(() => new SoapManager(host.Global, login));
                Assert.StartsWith("Could not connect with SOAP: The Server Configuration Property ‘Site_OscSoapLogin’ does not contain valid credentials.", e.Message);
            }
        }

        [Fact]
        public void IncidentLocaleIsSetOnServerAndInWorkspace()
        {
            // The locale is written both to the server's incident and to the workspace incident.
            // With "default" and false, "3" is read as an id; with a field label and true,
            // "French" is read as a name.
            LocaleManager.SetIncidentLocale(host.Global, host.Incident, soap, "default", false, "3");
            Assert.Equal(3, incident.Language.ID.id);
            Assert.Equal(3, host.Incident.LangID);

            LocaleManager.SetIncidentLocale(host.Global, host.Incident, soap, HostSetup.LanguageField, true, "French");
            Assert.Equal(3, ((NamedID)incident.CustomFields["customer_language"]).ID.id);
            Assert.Equal(3, host.Incident.CustomField[0].ValInt);
        }

        [Fact]
        public void IncidentLocaleThatCannotBeResolvedOrSavedThrows()
        {
            // "abc" is not a numeric id and "Klingon" is not a menu entry, so both calls throw.
            Assert.Throws<Exception>(() => LocaleManager.SetIncidentLocale(host.Global, host.Incident, soap, "default", false, "abc"));
            Assert.Throws<Exception>(() => LocaleManager.SetIncidentLocale(host.Global, host.Incident, soap, HostSetup.LanguageField, true, "Klingon"));

            // When the server save fails for id -7, the exception is raised and the workspace
            // language keeps its earlier value of 2.
            host.Incident.ID = -7;
            var e = Assert.Throws<Exception>(() => LocaleManager.SetIncidentLocale(host.Global, host.Incident, soap, "default", false, "3"));
            Assert.StartsWith("Failed to save autodetected language to Incident (on server)", e.Message);
            Assert.Equal(2, host.Incident.LangID);
        }
    }
}
