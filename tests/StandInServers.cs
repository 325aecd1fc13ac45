using System;
using System.Collections.Generic;
using MelroBex;
using MelroBex.SOAP;
using StandIns;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Both stand-in servers, shared by the tests of the "servers" collection: the translation
    /// server translates between English (1), German (2) and French (3) and holds instructions for
    /// English and German; the Connect server knows the incident custom fields "Customer Language"
    /// and "LN Status" and the standard text "hi". The translation server is the one configured.
    /// </summary>
    public class StandInServers : IDisposable
    {
        public const string Login = "lingo:secret";

        public ConnectServer Connect = new ConnectServer();
        public TranslationServer Translation = new TranslationServer(Login);

        public StandInServers()
        {
            Translation.Locales.UnionWith(new[] { "1", "2", "3" });
            Translation.Instructions["1"] = new Dictionary<string, string>
            {
                { "TRANSLATION_RATING_LABEL", "Flag a poor translation" },
                { "CUSTOMER_HAS_FLAGGED", "{customer} flagged your message" },
                { "GO_TO_FLAGGED", "Show message" }
            };
            Translation.Instructions["2"] = new Dictionary<string, string>
            {
                { "TRANSLATION_RATING_LABEL", "Schlechte Übersetzung markieren" },
                { "CHAT_GREETING", "Hallo! Ihre Nachrichten werden übersetzt." }
            };
            Connect.MetaData["IncidentCustomFieldsc"] = new[]
            {
                new MetaDataAttribute { Name = "customer_language", Label = HostSetup.LanguageField },
                new MetaDataAttribute { Name = "ln_status", Label = "LN Status" }
            };
            Connect.StandardTexts["hi"] = "Hello, how can I help?";
            UseTranslationServer();
        }

        public void UseTranslationServer()
        {
            ALMETRAServer.Instance.Server = new Uri(Translation.Url);
            ALMETRAServer.Instance.Credentials = Login;
        }

        /// <summary>A desktop whose Connect session reaches the Connect stand-in.</summary>
        public HostSetup Host()
        {
            var host = new HostSetup();
            host.Global.SoapUrl = Connect.Url;
            return host;
        }

        public void Dispose()
        {
            Connect.Dispose();
            Translation.Dispose();
        }
    }

    [CollectionDefinition("servers")]
    public class ServersCollection : ICollectionFixture<StandInServers>
    {
    }
}
