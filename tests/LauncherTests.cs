/*
 * Drives LauncherFactory, SoapCommunicator and ChatAttributes against the shared servers fixture.
 * It covers add-in startup, creation of the temporary incident and resolution of the chat's
 * languages. Classes in the "servers" collection share one StandInServers instance and never run
 * in parallel. That matters because these tests overwrite the process-wide ALMETRAServer.Instance.
 * Each test gets a fresh HostSetup from servers.Host().
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using ChatAddIn;
using MelroBex;
using RightNow.AddIns.Host;
using StandIns;
using Xunit;

namespace Tests
{
    [Collection("servers")]
    public class LauncherTests
    {
        StandInServers servers;
        HostSetup host;

        public LauncherTests(StandInServers servers)
        {
            this.servers = servers;
            host = servers.Host();
        }

        /// <summary>
        /// Polls the condition every 100 ms for at most 100 tries, about ten seconds, and then
        /// asserts it once more. A timeout therefore fails the test instead of passing without
        /// notice. It is used for work the factory finishes in the background.
        /// </summary>
        internal static async Task WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
            {
                await Task.Delay(100);
            }
            Assert.True(condition());
        }

        /// <summary>
        /// Builds a factory from the server defaults, then points its translation URL and login at
        /// the fixture, so only those two settings differ from ServerConfiguration.
        /// </summary>
        LauncherFactory Factory(string login)
        {
            var factory = new LauncherFactory();
            ServerConfiguration.ApplyDefaults(factory);
            factory.Site_LandaTroUrl = servers.Translation.Url;
            factory.Site_LandaTroLogin = login;
            return factory;
        }

        [Fact]
        public async Task FactoryStartsWithServerSettingsAndShowsLoadButton()
        {
            LauncherFactory factory = Factory(StandInServers.Login);
            // Clears the singleton's server first, so the next assertion proves that Initialize
            // itself set it.
            ALMETRAServer.Instance.Server = null;

            Assert.True(factory.Initialize(host.Global));
            Assert.Equal(servers.Translation.Url, ALMETRAServer.Instance.Server.ToString());
            Assert.Equal(StandInServers.Login, ALMETRAServer.Instance.Credentials);
            // The instructions field is private and is filled in the background. The test reads it
            // by reflection and waits until the fetched rating label arrives.
            FieldInfo instructions = typeof(LauncherFactory).GetField("_translationInstructions", BindingFlags.NonPublic | BindingFlags.Instance);
            await WaitFor(() => (string)instructions.GetValue(factory) == "Flag a poor translation");

            var control = factory.CreateControl(false, host.Record).GetControl();
            // The login's username is written to the log between newlines, while no log line may
            // contain "secret".
            Assert.Contains(host.Global.Log, line => line.Contains("\nSite_LandaTroLogin username: lingo\n"));
            Assert.DoesNotContain(host.Global.Log, line => line.Contains("secret"));
            Assert.Equal("Load Language I/O Chat", control.Controls[0].Controls[0].Text);
        }

        [Fact]
        public async Task FailedInstructionFetchIsOnlyLogged()
        {
            // Initialize still reports success with a login the server rejects; the failed
            // instruction fetch shows up only as a log line.
            Assert.True(Factory("lingo:wrong").Initialize(host.Global));
            // Puts the shared ALMETRAServer settings back after Initialize replaced them with the
            // rejected login.
            servers.UseTranslationServer();

            await WaitFor(() => host.Global.Log.Exists(line => line.Contains("Failed to get translation instructions: Failed to retrieve instruction \"TRANSLATION_RATING_LABEL\"")));
        }

        [Fact]
        public void LoadingChatCreatesTemporaryIncidentAndResolvesLanguages()
        {
            var soap = new SoapCommunicator(host.Global, "", host.Incident.RefNo);
            soap.CreateIncident(host.Global.AccountId, host.Contact);
            host.Chat.IId = soap.AlmetraIncID;
            ChatAttributes attributes = host.Attributes(soap);

            // The temporary incident is stored in the fixture's Connect server under the new id.
            // Its assignee is the account id passed to CreateIncident, and its contact is
            // host.Contact.
            StoredIncident temporary = servers.Connect.Incidents[soap.AlmetraIncID];
            Assert.Equal(7, temporary.AssignedAccountId);
            Assert.Equal(3, temporary.ContactId);
            Assert.Equal(soap.AlmetraIncID, attributes.incidentID);
            // Agent and customer locales come out as id and name pairs, here 1 English and 2
            // German.
            Assert.Equal(new[] { "1", "English", "2", "German" }, new[] { attributes.AgentLocale, attributes.AgentLangName, attributes.CustLocale, attributes.CustLangName });
        }

        [Fact]
        public void LanguagesByCustomFieldLabels()
        {
            // Setting the menu value to 3 makes the customer language French. With a named
            // language field, the locales are reported by name instead of id. The agent colour
            // comes back lowercased and the customer colour is black.
            host.Incident.CustomField[0].ValInt = 3;
            var attributes = new ChatAttributes(host.Record, host.Global, new SoapCommunicator(host.Global, "", host.Incident.RefNo),
                false, true, "machine", true, "English", HostSetup.LanguageField, "Blue", "bleu", 1, "");

            Assert.Equal(new[] { "English", "English", "French", "French" }, new[] { attributes.AgentLocale, attributes.AgentLangName, attributes.CustLocale, attributes.CustLangName });
            Assert.Equal("blue", attributes.AgentLangColor);
            Assert.Equal("black", attributes.CustLangColor);
        }

        [Fact]
        public void ChatCannotLoadWithoutTwoLanguagesOrConnectServer()
        {
            var soap = new SoapCommunicator(host.Global, "", host.Incident.RefNo);

            // An incident language of 1, the same as the agent's, leaves nothing to translate.
            host.Incident.LangID = 1;
            var e = Assert.Throws<Exception>(() => host.Attributes(soap));
            Assert.StartsWith("No translation possible: source and target languages match.", e.Message);

            // A missing incident language also fails, and the message ends with the line asking
            // the user to contact their representative.
            host.Incident.LangID = null;
            e = Assert.Throws<Exception>(() => host.Attributes(soap));
            Assert.EndsWith("\r\nPlease contact your Lingo Bridge Representative for assistance.", e.Message);

            // Points the SOAP URL at a port from ConnectServer.FreePort, so the connection fails
            // and CreateIncident reports the agent-credentials message.
            host.Global.SoapUrl = "http://127.0.0.1:" + ConnectServer.FreePort() + "/soap";
            e = Assert.Throws<Exception>(() => new SoapCommunicator(host.Global, "", host.Incident.RefNo).CreateIncident(7, host.Contact));
            Assert.StartsWith("Could not create an incident with SOAP using your agent credentials.", e.Message);
        }
    }
}
