using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ChatAddIn;
using MelroBex;
using MelroBex.SOAP;
using StandIns;
using Xunit;
using HtmlLabel = TheArtOfDev.HtmlRenderer.WinForms.HtmlLabel;

namespace Tests
{
    /// <summary>
    /// A loaded chat, as Launcher.CreateWSControl leaves it, whose messages go through the
    /// classes ChatGui calls, in ChatGui's order.
    /// </summary>
    [Collection("servers")]
    public class ChatTests
    {
        StandInServers servers;
        HostSetup host;
        StoredIncident real;
        SoapCommunicator soap;
        ChatAttributes attributes;

        public ChatTests(StandInServers servers)
        {
            // No message loop runs here to resume awaits on a WinForms context.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            this.servers = servers;
            host = servers.Host();
            // Each test gets a fresh incident, so assertions on its threads and custom fields see
            // only this test's writes; its reference number is handed to the host's incident and
            // to the communicator.
            real = servers.Connect.AddIncident();
            host.Incident.RefNo = real.RefNo;
            soap = new SoapCommunicator(host.Global, "", host.Incident.RefNo);
            soap.CreateIncident(host.Global.AccountId, host.Contact);
            attributes = host.Attributes(soap);
        }

        List<MelroBex.SOAP.Thread> Threads { get { return servers.Connect.Incidents[soap.AlmetraIncID].Threads; } }

        /// <summary>ChatGui.CreateMessageObject and PrintMessage.</summary>
        MessageObject Print(string agentMsg, string custMsg, Sources source, string name, bool untranslated = false)
        {
            var message = new MessageObject(attributes, DateTime.Now, agentMsg, custMsg, source, name, attributes.sendAsHtml, untranslated);
            message.MessageChanged += () => { };
            message.CreateMessageTable(280);
            return message;
        }

        [Fact]
        public async Task CustomerMessageIsStoredTranslatedAndShownInBothLanguages()
        {
            MessageObject message = Print("", "Hallo Welt", Sources.Customer, "Klaus");
            await message.GetTranslation();

            // One customer message gives two threads: first the original (entry type 3), then its
            // translation (entry type 1), as the text checks below show.
            Assert.Equal(new long[] { 3, 1 }, Threads.Select(t => t.EntryType.ID.id));
            Assert.StartsWith("Hallo Welt<span id=\"", Threads[0].Text);
            Assert.Equal("[1] " + Threads[0].Text, Threads[1].Text);

            TranslationRequest sent = servers.Translation.Translations[message.translationID];
            Assert.Equal(new[] { "2", "1", "4", Threads[0].ID.id.ToString() }, new[] { sent.sourceLocale, sent.targetLocale, sent.crmThreadType.ToString(), sent.consumerSourceId });
            Assert.Equal(new[] { 1 }, sent.translationEligibilityTypeIds);
            Assert.Null(sent.rnResponseProjectId);
            Assert.Equal(2, message.wordCount);

            string[] shown = message.Table.Controls[1].Controls.OfType<HtmlLabel>().Select(l => l.Text).ToArray();
            Assert.Contains("English: </i><font color='black'>[1] Hallo Welt</font>", shown[0]);
            Assert.Contains("German: </i><font color='dimgray'>Hallo Welt</font>", shown[1]);
        }

        [Fact]
        public async Task AgentMessageIsTranslatedForCustomerInTheSameProject()
        {
            await Print("", "Hallo", Sources.Customer, "Klaus").GetTranslation();
            // This is the project ID taken from the customer translation's response.
            int? project = attributes.rnResponseProjectId;

            MessageObject message = Print("Hello $name", "", Sources.Agent, "Alice Agent");
            await message.GetTranslation();

            TranslationRequest sent = servers.Translation.Translations[message.translationID];
            Assert.Equal(project, sent.rnResponseProjectId);
            Assert.Equal(new[] { "1", "2", "2" }, new[] { sent.sourceLocale, sent.targetLocale, sent.crmThreadType.ToString() });
            Assert.Empty(sent.translationEligibilityTypeIds);
            // $name is wrapped in a notranslate span before sending, and a span with an id follows
            // the text, as in the stored customer thread.
            Assert.StartsWith("Hello <span class=\"notranslate\">$name</span><span id=", sent.sourceContent);
            // The customer's pair (3, 1) comes first, then the agent's two threads (1, 2).
            Assert.Equal(new long[] { 3, 1, 1, 2 }, Threads.Select(t => t.EntryType.ID.id));
            Assert.Equal("Hello $name", message.AgentLangMessage);
            Assert.Equal("[2] Hello $name", message.CustLangMessage.RemoveSpans());
        }

        [Fact]
        public void UntranslatedAgentMessageIsStoredAsWritten()
        {
            MelroBex.SOAP.Thread thread = soap.CreateSystemThread(2, "Bin gleich zurück", false, attributes.sendAsHtml);
            MessageObject message = Print(thread.Text, thread.Text, Sources.NoTranslate, "Alice Agent", true);

            // Single() fails if Print stored a thread of its own, so an untranslated message adds
            // nothing beyond the system thread.
            Assert.Equal(2, Threads.Single().EntryType.ID.id);
            Assert.Equal("Bin gleich zurück", message.AgentLangMessage.RemoveSpans());
        }

        [Fact]
        public async Task TranslationRulesAndFailures()
        {
            // A NoTranslate message refuses to translate before making any request.
            var e = await Assert.ThrowsAsync<Exception>(() => Print("hi", "hi", Sources.NoTranslate, "Alice Agent").GetTranslation());
            Assert.Equal("Translation will not be attempted.", e.Message);
            // Entry type 8 is refused, and the next line checks that neither this refusal nor the
            // one above stored a thread.
            Assert.Throws<Exception>(() => soap.CreateSystemThread(8, "x", true, true));
            Assert.Empty(Threads);

            // The customer's language is re-read for each message.
            host.Incident.LangID = 4;
            e = await Assert.ThrowsAsync<Exception>(() => Print("", "Konnichiwa", Sources.Customer, "Klaus").GetTranslation());
            Assert.Equal("Unsupported locale pair 4 to 1", e.Message);
            // The original is stored before the translation is requested, so it stays even though
            // the translation failed.
            Assert.Equal(new long[] { 3 }, Threads.Select(t => t.EntryType.ID.id));

            host.Incident.LangID = 2;
            // With attributes rebuilt with false, the agent's "&amp;" reaches the customer's text
            // as "&".
            attributes = host.Attributes(soap, false);
            MessageObject plain = Print("Fish &amp; chips", "", Sources.Agent, "Alice Agent");
            await plain.GetTranslation();
            Assert.Equal("[2] Fish & chips", plain.CustLangMessage.RemoveSpans());
        }

        [Fact]
        public async Task WidgetFlagsAndUnflagsAgentMessage()
        {
            MessageObject message = Print("Hello", "", Sources.Agent, "Alice Agent");
            // Before GetTranslation the message has no translation to rate, so the call returns
            // false and logs the failure instead of throwing.
            Assert.False(await message.SetQualityRatingPoints(1));
            Assert.Contains(host.Global.Log, line => line.StartsWith("ALMETRA Chat: Failed to rate translation"));

            await message.GetTranslation();
            Assert.True(await message.SetQualityRatingPoints(1));
            message.ToggleStaticRatingFlagVisibility();
            int ratingId = servers.Translation.Ratings.Single(r => r.Value.TranslationId == message.translationID).Key;
            Assert.Equal(1, servers.Translation.Ratings[ratingId].RatingPoints);
            Assert.True(message.Table.Controls[1].Controls.OfType<Label>().Single().Visible);

            // Unflagging must update the same rating; had it created another one, the first would
            // still hold 1 point and the next line would fail.
            Assert.True(await message.SetQualityRatingPoints(0));
            Assert.Equal(0, servers.Translation.Ratings[ratingId].RatingPoints);
        }

        [Fact]
        public async Task AgentFlagButtonTogglesCustomerMessageRating()
        {
            MessageObject message = Print("", "Hallo", Sources.Customer, "Klaus");
            await message.GetTranslation();
            Button flag = message.Table.Controls[1].Controls.OfType<Button>().Single();
            // SingleOrDefault also fails if a click adds a second rating for this translation
            // instead of updating the first.
            Func<int?> points = () => servers.Translation.Ratings.Values.SingleOrDefault(r => r.TranslationId == message.translationID)?.RatingPoints;

            // The first click flags the message (1 point) and the second unflags it (0), both on
            // the same rating.
            foreach (int expected in new[] { 1, 0 })
            {
                // The click shows its image at once and again when the rating is stored.
                flag.PerformClick();
                System.Drawing.Image shown = flag.Image;
                // The image read right after the click is the immediate one; the next change marks
                // the stored rating, and only then are the points read.
                await LauncherTests.WaitFor(() => flag.Image != shown);
                Assert.Equal(expected, points());
            }
        }

        [Fact]
        public async Task GreetingAndRatingInstructionsForTheLocales()
        {
            // The greeting is fetched in the customer's locale and stored as a system thread, and
            // that thread's text, spans included, becomes both sides of an untranslated message.
            string greeting = await LandaTroCommunicator.GetConsumerInstructionContentForTargetLocale("CHAT_GREETING", attributes.CustLocale, true);
            MelroBex.SOAP.Thread thread = soap.CreateSystemThread(2, greeting, false, attributes.sendAsHtml);
            MessageObject message = Print("", "", Sources.NoTranslate, "Alice Agent", true);
            message.AgentLangMessage = thread.Text;
            message.CustLangMessage = thread.Text;
            Assert.Equal("Hallo! Ihre Nachrichten werden übersetzt.", Miscellaneous.RemoveSpans(message.CustLangMessage));

            Assert.Equal("Schlechte Übersetzung markieren", await LandaTroCommunicator.GetConsumerInstructionContent("TRANSLATION_RATING_LABEL", attributes.CustLocale));

            // GetAgentRatingInstructions fills its texts asynchronously; the test waits on
            // goToMessageText and then expects the other two texts to be set as well.
            attributes.GetAgentRatingInstructions();
            await LauncherTests.WaitFor(() => attributes.goToMessageText == "Show message");
            Assert.Equal("{customer} flagged your message", attributes.endUserFlaggedMessageText);
            Assert.Equal("{customer} has un-flagged a translated message", attributes.endUserUnFlaggedMessageText);
        }

        [Fact]
        public async Task ChatEndMovesTranscriptAndReportsIntoRealIncident()
        {
            MessageObject customer = Print("", "Hallo", Sources.Customer, "Klaus");
            await customer.GetTranslation();
            MessageObject agent = Print("Hello", "", Sources.Agent, "Alice Agent");
            await agent.GetTranslation();
            MessageObject aside = Print("brb", "brb", Sources.NoTranslate, "Alice Agent", true);
            int before = servers.Connect.GenericObjects.Count;

            // Ends the chat with three messages: a customer one, an agent one and an untranslated
            // aside.
            soap.TransferContentToOscIncident(attributes, new List<MessageObject> { customer, agent, aside });

            Assert.False(servers.Connect.Incidents.ContainsKey(soap.AlmetraIncID));
            // A single thread on real holds the whole transcript, with each message written as
            // "name: text<br>", the customer's line in the agent's language and the aside as
            // written.
            Assert.Equal("Klaus: [1] Hallo<br>Alice Agent: Hello<br>Alice Agent: brb<br>", real.Threads.Single().Text);
            Assert.Equal("Translated Chat Conversation", real.CustomFields["ln_status"]);

            List<GenericObject> lnThreads = servers.Connect.GenericObjects.Skip(before).ToList();
            Assert.Equal(new[] { "LNThread", "LNThread" }, lnThreads.Select(o => o.ObjectType.TypeName));
            Func<GenericObject, string, object> field = (o, name) => o.GenericFields.Single(f => f.name == name).DataValue.Items[0];
            Assert.Equal(customer.translatedMessage, field(lnThreads[0], "text"));
            // threadType 4 matches the crmThreadType the customer translation was sent with, and
            // sourceLNProjectID is the session's project.
            Assert.Equal(new object[] { 4, customer.translationID, customer.wordCount, attributes.rnResponseProjectId, 3 },
                new[] { "threadType", "translationID", "wordCount", "sourceLNProjectID", "contentType" }.Select(name => field(lnThreads[0], name)));
            // incidentID links each LNThread to real, not to the temporary incident.
            Assert.Equal(real.ID, ((NamedID)field(lnThreads[1], "incidentID")).ID.id);
            Assert.Equal(agent.translatedMessage, field(lnThreads[1], "text"));
            Assert.Contains("ALMETRA Chat: Finalized transcripts.", host.Global.Log);
        }

        [Fact]
        public async Task ChatEndKeepsTemporaryIncidentWhenTranscriptIsRefused()
        {
            MessageObject customer = Print("", "Hallo", Sources.Customer, "Klaus");
            await customer.GetTranslation();
            servers.Connect.ReadOnly.Add(real.ID);
            int before = servers.Connect.GenericObjects.Count;

            // The failure is shown in a dialog, closed once it is open, on a thread of its own so
            // that its message loop leaves nothing behind for other tests.
            var chatEnd = new System.Threading.Thread(() =>
            {
                // A WinForms Timer ticks only through the message loop of the thread that created
                // it, so here it fires only while the error dialog's modal loop runs, closing
                // every open form every 200 ms.
                using (var closer = new Timer { Interval = 200 })
                {
                    closer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(form => form.Close());
                    closer.Start();
                    soap.TransferContentToOscIncident(attributes, new List<MessageObject> { customer });
                }
            });
            chatEnd.Start();
            chatEnd.Join();

            // After the refusal the temporary incident is kept and no LNThread is created, so the
            // chat's content remains on the temporary incident.
            Assert.True(servers.Connect.Incidents.ContainsKey(soap.AlmetraIncID));
            Assert.Equal(before, servers.Connect.GenericObjects.Count);
            Assert.Contains("ALMETRA Chat: Transcript finalization failed: Unable to save translation transcript.", host.Global.Log);
        }
    }
}
