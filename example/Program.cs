// Starts the add-in as the agent desktop does, against the stand-in servers: the factory gets
// its server configuration (each setting's declared default, with the translation server pointed
// at the stand-in), Initialize and CreateControl, and the control is shown until its window closes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ChatAddIn;
using RightNow.AddIns.AddInViews;
using RightNow.AddIns.Host;
using StandIns;

static class Program
{
    /// <summary>
    /// The same constant is given to the translation server and set as the factory's translation
    /// login, so the two agree.
    /// </summary>
    const string TranslationLogin = "lingo:secret";

    /// <summary>
    /// Windows Forms needs a single-threaded apartment on the UI thread.
    /// </summary>
    [STAThread]
    static void Main()
    {
        // Both servers are disposed only after Application.Run returns, so they keep serving while
        // the window is open.
        using (var connect = new ConnectServer())
        using (var translation = new TranslationServer(TranslationLogin))
        {
            // Locale keys are the string forms of the language IDs 1 and 2 listed below; the
            // incident uses LangID 2.
            translation.Locales.UnionWith(new[] { "1", "2" });
            translation.Instructions["1"] = new Dictionary<string, string> { { "TRANSLATION_RATING_LABEL", "Flag a poor translation" } };
            translation.Instructions["2"] = new Dictionary<string, string> { { "CHAT_GREETING", "Hallo! Ihre Nachrichten werden übersetzt." } };

            var languages = new List<IOptlistItem> { new OptlistItem(1, "English"), new OptlistItem(2, "German") };
            var global = new GlobalContext { SoapUrl = connect.Url, AccountId = 7, InterfaceURL = "http://127.0.0.1/", ProfileName = "Agents" };
            global.Optlists[22] = languages;
            global.Optlists[92] = new List<IOptlistItem> { new OptlistItem(10, "ln_status") };
            global.Optlists[4] = new List<IOptlistItem> { new OptlistItem(7, "Alice Agent") };

            // The incident is first stored on the connect server, so the ID and RefNo handed to
            // the record refer to something it holds.
            StoredIncident stored = connect.AddIncident();
            var incident = new Incident { ID = (int)stored.ID, RefNo = stored.RefNo, Subject = "Chat Session", LangID = 2 };
            var record = new ChatRecordContext(incident, new Contact { ID = 3 }, new Chat());

            var factory = new LauncherFactory();
            ServerConfiguration.ApplyDefaults(factory);
            // These assignments follow ApplyDefaults, so they replace the defaults for these two
            // settings.
            factory.Site_LandaTroUrl = translation.Url;
            factory.Site_LandaTroLogin = TranslationLogin;

            factory.Initialize(global);
            IWorkspaceComponent2 component = factory.CreateControl(false, record);

            var window = new Form { Text = factory.Text, Size = new Size(420, 360) };
            window.Controls.Add(component.GetControl());
            // Blocks until the window closes.
            Application.Run(window);
        }
    }
}
