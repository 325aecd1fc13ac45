/*
 * Builds single chat messages with MessageObject and inspects the WinForms table it produces. Row
 * 0 holds the title panel and row 1 a panel with one HtmlLabel text per language. The tests cover
 * the layout of agent, customer and untranslated messages, how StatusType recolours the title, and
 * how ResizeMessageTable applies a new width and font size.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ChatAddIn;
using HtmlLabel = TheArtOfDev.HtmlRenderer.WinForms.HtmlLabel;
using Xunit;

namespace Tests
{
    public class MessageObjectTests
    {
        ChatAttributes attributes;

        public MessageObjectTests()
        {
            var host = new HostSetup();
            attributes = host.Attributes(new SoapCommunicator(host.Global, "", host.Incident.RefNo));
        }

        /// <summary>
        /// Attaches an empty MessageChanged handler and then lays the table out 400 pixels wide.
        /// The last argument marks the message as untranslated.
        /// </summary>
        MessageObject Print(string agentMsg, string custMsg, Sources source, bool isHtml, bool untranslated = false)
        {
            var message = new MessageObject(attributes, new DateTime(2026, 1, 2, 3, 4, 5), agentMsg, custMsg, source, "Alice", isHtml, untranslated);
            message.MessageChanged += () => { };
            message.CreateMessageTable(400);
            return message;
        }

        /// <summary>
        /// Returns the inner panel in column 0 of the given row of message.Table: row 0 is the
        /// title and row 1 holds the texts.
        /// </summary>
        static TableLayoutPanel Part(MessageObject message, int row)
        {
            return (TableLayoutPanel)message.Table.GetControlFromPosition(0, row);
        }

        static string[] Texts(MessageObject message)
        {
            return Part(message, 1).Controls.OfType<HtmlLabel>().Select(l => l.Text).ToArray();
        }

        [Fact]
        public void AgentMessageShowsBothLanguagesAndHiddenStaticFlag()
        {
            // The agent's text comes first in black and the customer's second in dimgray, each
            // prefixed by its language name in italics. The one Label in the text panel, the flag,
            // is invisible for an agent message.
            var message = Print("Hello<span id=\"1f\"></span>", "Hallo", Sources.Agent, true);

            Assert.Equal("Alice says:", Part(message, 0).GetControlFromPosition(0, 0).Text);
            Assert.Equal(new[] {
                "<div><i><font color='black'>English: </i><font color='black'>Hello</font></div>",
                "<div><i><font color='dimgray'>German: </i><font color='dimgray'>Hallo</font></div>" }, Texts(message));
            Assert.False(Part(message, 1).Controls.OfType<Label>().Single().Visible);
        }

        [Fact]
        public void CustomerMessageGetsFlagButtonAndPlainTextIsEscaped()
        {
            var message = Print("", "a<b", Sources.Customer, false);

            // With isHtml false the text is HTML-escaped, so "<" becomes "&lt;". A customer
            // message gets exactly one Button.
            Assert.Contains("a&lt;b", Texts(message)[1]);
            Assert.Single(Part(message, 1).Controls.OfType<Button>());
        }

        [Fact]
        public void UntranslatedMessageHasOneBlackRowWithoutLanguage()
        {
            var message = Print("Be right back", "Be right back", Sources.NoTranslate, false, true);

            // An untranslated message shows a single black row with an empty language prefix.
            Assert.Equal(new[] { "<div><i><font color='black'></i><font color='black'>Be right back</font></div>" }, Texts(message));
        }

        [Fact]
        public void StatusTypeColoursTheTitle()
        {
            var message = Print("", "Hallo", Sources.Customer, true);
            // A new message starts with a LightGray title. Each StatusType then switches it to its
            // own colour.
            Assert.Equal(Color.LightGray, Part(message, 0).BackColor);

            message.StatusType = StatusTypes.Failure;
            Assert.Equal(Color.Salmon, Part(message, 0).BackColor);
            message.StatusType = StatusTypes.Attempt;
            Assert.Equal(Color.LightBlue, Part(message, 0).BackColor);
            message.StatusType = StatusTypes.Success;
            Assert.Equal(Color.YellowGreen, Part(message, 0).BackColor);
        }

        [Fact]
        public void ResizeKeepsRowsWithinTheNewWidthAndAppliesFontSize()
        {
            var message = Print("", "Hallo", Sources.Customer, true);
            try
            {
                // FontSize is a static setting shared across tests. Two values are set in turn,
                // and the finally block sets it back to 12 for the tests that follow.
                Miscellaneous.FontSize = 14;
                Miscellaneous.FontSize = 30;
                message.ResizeMessageTable(300, 80);

                // After the resize to 300, the table's maximum width is 298 and each text label's
                // is 274. The title column is 90 wide. The text labels end at font size 14, not
                // 30, while the title stays at 12.
                Assert.Equal(new Size(298, 0), message.Table.MaximumSize);
                Assert.Equal(90, Part(message, 0).ColumnStyles[0].Width);
                Assert.All(Part(message, 1).Controls.OfType<HtmlLabel>(), l => Assert.Equal(274, l.MaximumSize.Width));
                Assert.All(Part(message, 1).Controls.OfType<HtmlLabel>(), l => Assert.Equal(14, l.Font.Size));
                Assert.Equal(12, Part(message, 0).GetControlFromPosition(0, 0).Font.Size);
            }
            finally
            {
                Miscellaneous.FontSize = 12;
            }
        }
    }
}
