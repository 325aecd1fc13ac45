/*
 * Covers how LocaleManager reads an incident's language. It reads either the built-in language
 * field, chosen by the name "default", or a custom menu field given by its label. It also covers
 * lookups between locale ids, locale names and custom field ids. The values come from HostSetup,
 * where 2 is German and 3 is French.
 */
using System;
using System.Linq;
using MelroBex;
using Xunit;

namespace Tests
{
    public class LocaleManagerTests
    {
        HostSetup host = new HostSetup();

        [Fact]
        public void IncidentLocaleFromBuiltInField()
        {
            Assert.Equal("2", LocaleManager.GetIncidentLocale(host.Global, host.Incident, "default"));
            host.Incident.LangID = null;
            // A null built-in language reads as "0" and does not throw.
            Assert.Equal("0", LocaleManager.GetIncidentLocale(host.Global, host.Incident, "default"));
        }

        [Fact]
        public void IncidentLocaleFromCustomMenuFieldByIdAndByLabel()
        {
            Assert.Equal("2", LocaleManager.GetIncidentLocale(host.Global, host.Incident, HostSetup.LanguageField));
            // Passing true returns the menu entry's name instead of its id.
            Assert.Equal("German", LocaleManager.GetIncidentLocale(host.Global, host.Incident, HostSetup.LanguageField, true));

            host.Incident.CustomField.Clear();
            // With no custom field values left, the by-name lookup returns INVALID_LOCALE_LABEL.
            Assert.Equal(LocaleManager.INVALID_LOCALE_LABEL, LocaleManager.GetIncidentLocale(host.Global, host.Incident, HostSetup.LanguageField, true));
        }

        [Fact]
        public void UnknownMenuValueReadsAsZeroAndIsLogged()
        {
            host.Incident.CustomField[0].ValInt = 99;
            // A menu value with no matching entry, 99 here, gives "0" and a warning line in the
            // log, not an exception.
            Assert.Equal("0", LocaleManager.GetIncidentLocale(host.Global, host.Incident, HostSetup.LanguageField, true));
            Assert.Contains(host.Global.Log, line => line.StartsWith("Warning: Failed to get Incident locale"));
        }

        [Fact]
        public void LanguageLookUps()
        {
            Assert.Equal(3, LocaleManager.GetOscLocaleId(host.Global, "French"));
            Assert.Equal("German", LocaleManager.GetOscLocaleName(host.Global, 2));
            Assert.Equal(HostSetup.LanguageFieldId, LocaleManager.GetCustomLocaleFieldId(host.Global, HostSetup.LanguageField));
            // "default" is not a custom field, so its field id is 0. An unknown name in the menu
            // also gives 0, while GetOscLocaleId throws for the same name.
            Assert.Equal(0, LocaleManager.GetCustomLocaleFieldId(host.Global, "default"));
            Assert.Equal(3, LocaleManager.GetCustomLocaleId(host.Global, HostSetup.LanguageField, "French"));
            Assert.Equal(0, LocaleManager.GetCustomLocaleId(host.Global, HostSetup.LanguageField, "Klingon"));
            Assert.Equal(new[] { "English", "German", "French", "Japanese" }, LocaleManager.GetAllLocales(host.Global).Select(l => l.Item2));
            Assert.Throws<Exception>(() => LocaleManager.GetOscLocaleId(host.Global, "Klingon"));
        }
    }
}
