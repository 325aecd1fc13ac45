/*
 * Represents one chat message shown in both languages. When asked, it gets the message translated
 * and records the translation's quality rating. GetTranslation posts the original text as an
 * incident thread and sends it to the translation service. The result then goes into the other
 * language slot and is posted as a second thread. CreateMessageTable builds a title bar and a
 * message area. After that, each change to a message text, Status or StatusType updates the
 * controls at once, and text changes raise MessageChanged. Customer messages get a clickable flag
 * for rating the translation. Agent messages get a hidden flag that the caller can toggle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using MelroBex;
using MelroBex.SOAP;
using System.Net;

namespace ChatAddIn
{
    public class MessageObject : IDisposable
    {
        /// <summary>
        /// Stays -1 until GetTranslation creates the incident thread; its ID then becomes the
        /// request's consumerSourceId.
        /// </summary>
        long _sysThreadID = -1;
        public DateTime Timestamp { get; private set; }

        /// <summary>
        /// Null until a translation succeeds; the flag click and SetQualityRatingPoints both use
        /// it.
        /// </summary>
        TranslationQualityRating rating;
        public string translatedMessage = "";
        private string _agentLangMessage;
        private string _custLangMessage;
        /// <summary>
        /// 0 until GetTranslation runs; it holds 1 or 3 while the thread is created, then 2 or 4 in
        /// the request.
        /// </summary>
        public int threadType = 0;
        /// <summary>
        /// When set, WrapText shows the agent-side text without a language prefix and in black.
        /// </summary>
        private bool _isAutoOrUntranslatableMessage;

        public int translationID;
        public int wordCount;

        ChatAttributes _attributes;

        public bool IsHtml { get; private set; }

        private string _status;
        private StatusTypes _statusType;
        /// <summary>
        /// Subtracted from the given width so tables and messages fit inside the container; w = 400
        /// gives 398.
        /// </summary>
        private static int _widthPadding = 2;

        private TableLayoutPanel _titleTable;
        private TableLayoutPanel _messagesTable;
        private List<Label> _labels;
        private List<TheArtOfDev.HtmlRenderer.WinForms.HtmlLabel> _messages;

        private Label ratingFlag;

        public event Action MessageChanged;

        public TableLayoutPanel Table { get; private set; }

        // This constructor is used to create message objects from retreived threads.
        public MessageObject(ChatAttributes attributes, DateTime timestamp, string agentMessage, string custMessage, Sources source, string name, bool isHtml, bool initialOrNonTranslatable = false)
        {
            _attributes = attributes;
            Timestamp = timestamp;
            // Table is still null here, so these setters only store the trimmed text and raise no
            // event; a null text throws in Trim.
            AgentLangMessage = agentMessage;
            CustLangMessage = custMessage;
            Source = source;
            Name = name;
            IsHtml = isHtml;

            _isAutoOrUntranslatableMessage = initialOrNonTranslatable;

            _sysThreadID = -1;
            StatusType = StatusTypes.Unknown;
            Status = "";
        }

        /// <summary>
        /// Only Agent and Customer messages can be translated; every other source throws before any
        /// thread is created.
        /// </summary>
        public async System.Threading.Tasks.Task GetTranslation()
        {
            threadType = 0;
            string messageToTranslate = "";

            if (Source == Sources.Agent)
            {
                threadType = 1;
                messageToTranslate = AgentLangMessage;
            }
            else if (Source == Sources.Customer)
            {
                threadType = 3;
                messageToTranslate = CustLangMessage;
            }
            else
            {
                throw new Exception("Translation will not be attempted.");
            }

            // Wrap hyperlinks with notranslate span tags
            messageToTranslate = HtmlParser.ParseHyperlinks(messageToTranslate);
            // The text is marked up before the thread is created, so both the thread and the
            // request carry it.
            messageToTranslate = HtmlParser.ParseVariables(messageToTranslate);

            // Create a system thread containing the message being translated.
            var systemThread = _attributes.soap.CreateSystemThread(threadType, messageToTranslate, false, IsHtml);

            if (systemThread == null || systemThread.Text.Length < 1)
            {
                throw new Exception("Unable to create incident thread for the message.");
            }

            _sysThreadID = systemThread.ID.id;
            // The text stored by the thread replaces the local copy and is sent for translation as
            // it is, with its spans. Only the agent's displayed copy has its spans removed.
            messageToTranslate = systemThread.Text;

            if (Source == Sources.Agent)
            {
                AgentLangMessage = Miscellaneous.RemoveSpans(messageToTranslate);
            }
            else
            {
                CustLangMessage = messageToTranslate;
            }

            // The locales are read again just before the request, so a customer language changed
            // since construction is used; unusable locales throw here.
            _attributes.SetLanguages();

            // Create the request and populate it with information.
            TranslationRequest request = new TranslationRequest();

            // The source and target locales follow the message's direction: a customer message
            // goes from CustLocale to AgentLocale, and an agent message the other way.
            if (Source == Sources.Customer)
            {
                request.sourceLocale = _attributes.CustLocale;
                request.targetLocale = _attributes.AgentLocale;
            }
            else
            {
                request.sourceLocale = _attributes.AgentLocale;
                request.targetLocale = _attributes.CustLocale;
            }

            // The type given to the first thread is raised by one for the request: 1 becomes 2 and
            // 3 becomes 4.
            if (threadType == 1) threadType = 2;
            if (threadType == 3) threadType = 4;

            request.crmThreadType = threadType;
            request.consumerSourceId = _sysThreadID.ToString();
            request.contentTypeName = "chat";
            request.incidentId = _attributes.incidentID.ToString();
            // The project ID from an earlier response in this chat is reused, so successive
            // requests share it.
            if (_attributes.rnResponseProjectId.HasValue) request.rnResponseProjectId = _attributes.rnResponseProjectId.Value;
            request.sourceContent = messageToTranslate;
            request.translationType = _attributes.translationType;
            request.textType = "html";

            // Only customer messages, and only when a rating type above zero is set, are marked as
            // eligible for a quality rating.
            if (Source == Sources.Customer && _attributes.qualityRatingType > 0)
                request.translationEligibilityTypeIds.Add(1);

            try
            {
                // Serialize the request to JSON and post to the translation service
                string JSONTranslationRecord = LandaTroCommunicator.ObjectToJSON(request);
                string postResult = await LandaTroCommunicator.PostToWebService("v1/translate/", JSONTranslationRecord);
                _attributes.globalContext.LogMessage(Properties.Resources.logPrefix + "Requested translation.");

                ReturnedTranslation result = new ReturnedTranslation();
                // A reply that can't be read as a ReturnedTranslation throws, and so does an error
                // in the response, so the fields below are set only on success.
                result = LandaTroCommunicator.JSONToObject(postResult, result) as ReturnedTranslation ?? throw new Exception("The translation service returned no translation.");

                if (result?.error != null)
                {
                    throw new Exception(result.error.message);
                }
                else
                {
                    // This is stored on the shared attributes, so every later message in this chat
                    // sends the project ID in its request.
                    _attributes.rnResponseProjectId = result.rnResponseProjectId;
                    rating = new TranslationQualityRating(result.translationId, _attributes.qualityRatingType);

                    translationID = result.translationId;
                    wordCount = result.wordCount;
                    translatedMessage = result.translatedText;

                    // For plain-text sending, entities in the translation are decoded; for
                    // example, "&amp;" becomes "&".
                    if (!_attributes.sendAsHtml) translatedMessage = WebUtility.HtmlDecode(translatedMessage);

                    // The translation fills the other language slot and is posted as a second
                    // thread of type 2 for an agent message and type 1 for a customer message.
                    if (Source == Sources.Agent)
                    {
                        CustLangMessage = translatedMessage;
                        _attributes.soap.CreateSystemThread(2, translatedMessage, true, IsHtml);
                    }
                    else
                    {
                        AgentLangMessage = translatedMessage;
                        _attributes.soap.CreateSystemThread(1, translatedMessage, true, IsHtml);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the whole layout for width w. Table has two rows, the title bar at row 0 and the
        /// messages at row 1. The title has three columns: name, status and time. The messages area
        /// has a text column and a 24-pixel flag column. Both language texts are filled in, but a
        /// NoTranslate message shows only the first. ResizeMessageTable runs last to fit the
        /// columns and fonts.
        /// </summary>
        public void CreateMessageTable(int w)
        {
            Padding zero = new Padding(0, 0, 0, 0);

            _labels = new List<Label>();
            // Label 0 holds the speaker, label 1 the status and label 2 the timestamp; message 0
            // is the agent language and message 1 the customer language.
            for (int j = 0; j < 3; j++) _labels.Add(new Label());

            _messages = new List<TheArtOfDev.HtmlRenderer.WinForms.HtmlLabel>();
            for (int j = 0; j < 2; j++) _messages.Add(new TheArtOfDev.HtmlRenderer.WinForms.HtmlLabel());

            Table = new System.Windows.Forms.TableLayoutPanel();
            Miscellaneous.DoubleBuffer(Table);
            Table.RowCount = 2;
            Table.AutoSize = false;
            Table.Size = new Size(w - _widthPadding, 0);
            Table.Padding = zero;
            Table.Margin = new Padding(0, 0, 0, 10);

            _titleTable = new System.Windows.Forms.TableLayoutPanel();
            Miscellaneous.DoubleBuffer(_titleTable);
            _titleTable.ColumnCount = 3;
            _titleTable.BackColor = Color.LightGray;
            _titleTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50));
            _titleTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            _titleTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50));
            _titleTable.Margin = zero;
            _titleTable.Padding = zero;
            Table.Controls.Add(_titleTable, 0, 0);

            _messagesTable = new System.Windows.Forms.TableLayoutPanel();
            Miscellaneous.DoubleBuffer(_messagesTable);
            // RowCount is set before the flag controls are made, because they span every row of
            // this table.
            _messagesTable.RowCount = Source == Sources.NoTranslate ? 1 : 2;
            for (int j = 0; j < _messagesTable.RowCount; j++) _messagesTable.RowStyles.Add(new RowStyle());
            _messagesTable.ColumnCount = 2;
            _messagesTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            _messagesTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24));

            if (Source == Sources.Customer)
            {
                // Only customer messages get a clickable flag; agent messages get a hidden static
                // flag instead, and other sources get none.
                SetupQualityRating(_attributes.qualityRatingType, _attributes.qualityRatingInstructions);
            }
            else if (Source == Sources.Agent)
            {
                CreateStaticRatingFlag();
            }

            _messagesTable.AutoSize = false;
            _messagesTable.Size = new Size(w - _widthPadding, 0);
            _messagesTable.Margin = zero;
            _messagesTable.Padding = zero;
            Table.Controls.Add(_messagesTable, 0, 1);

            for (int j = 0; j < 3; j++)
            {
                _labels[j].Margin = zero;
                _labels[j].Padding = zero;
                _labels[j].AutoSize = true;
                _labels[j].Font = new Font("Arial", Miscellaneous.FontSize - 2);
            }

            for (int j = 0; j < 2; j++)
            {
                _messages[j].BaseStylesheet = Miscellaneous.labelCSS;
                _messages[j].MaximumSize = new Size(w - _widthPadding, 0);
                _messages[j].Padding = zero;
                _messages[j].Margin = zero;
            }

            // A message named "Subject" is titled as the chat subject rather than as something a
            // person said.
            if (Name == "Subject")
            {
                _labels[0].Text = "Chat Subject:";
            }
            else
            {
                _labels[0].Text = Name + " says:";
            }

            _labels[0].TextAlign = ContentAlignment.MiddleLeft;
            _titleTable.Controls.Add(_labels[0], 0, 0);

            _labels[2].Text = Timestamp.ToString();
            _labels[2].TextAlign = ContentAlignment.MiddleRight;
            _titleTable.Controls.Add(_labels[2], 2, 0);

            _labels[1].Text = _status;
            _labels[1].Dock = DockStyle.Fill;
            // This applies the stored status type's color to the new title bar.
            StatusType = _statusType;
            _labels[1].TextAlign = ContentAlignment.MiddleLeft;
            _labels[1].Padding = new Padding(0, 0, 10, 0);

            _titleTable.Controls.Add(_labels[1], 1, 0);

            // Both texts are filled in for every source, even though a NoTranslate message adds
            // only the first to the table.
            _messages[0].Text = WrapText(Sources.Agent);
            _messages[1].Text = WrapText(Sources.Customer);

            if (Source == Sources.Agent || Source == Sources.Customer)
            {
                _messagesTable.Controls.Add(_messages[0], 0, 0);
                _messagesTable.Controls.Add(_messages[1], 0, 1);
            }
            else if (Source == Sources.NoTranslate)
            {
                _messagesTable.Controls.Add(_messages[0], 0, 0);
            }

            // Zero makes the first column fit this message's own name label.
            ResizeMessageTable(w, 0);
        }

        /// <summary>
        /// Builds the HTML for one language slot. For example, with CustLangName "French", color
        /// "blue" and text "Bonjour", the customer slot gives &lt;div&gt;&lt;i&gt;&lt;font
        /// color='blue'&gt;French: &lt;/i&gt;&lt;font
        /// color='blue'&gt;Bonjour&lt;/font&gt;&lt;/div&gt;. An empty language name leaves out the
        /// prefix.
        /// </summary>
        string WrapText(Sources s)
        {
            string locale = "";
            string message = "";
            string color = "black";
            
            if (s == Sources.Customer)
            {
                if (_attributes.CustLangName.Length > 0) locale = _attributes.CustLangName + ": ";
                message = CustLangMessage;
                color = _attributes.CustLangColor;
            }
            else if(_isAutoOrUntranslatableMessage)
            {
                message = AgentLangMessage;
            }
            else if (s == Sources.Agent)
            {
                if (_attributes.AgentLangName.Length > 0) locale = _attributes.AgentLangName + ": ";
                message = AgentLangMessage;
                color = _attributes.AgentLangColor;
            }

            // Spans are stripped only for display; the stored message keeps them.
            message = Miscellaneous.RemoveSpans(message);

            // For plain text, angle brackets are escaped so they show literally; for example,
            // "a<b" becomes "a&lt;b".
            if (!IsHtml)
            {
                message = message.Replace("<", "&lt;");
                message = message.Replace(">", "&gt;");
            }

            return "<div><i><font color='" + color + "'>" + locale + "</i><font color='" + color + "'>" + message + "</font></div>";
        }

        string FixString(string value)
        {
            //This is used now only to strip off any leading/trailing whitespace.
            value = value.Trim();
            return value;
        }

        /// <summary>
        /// Fits an already built table to width w and reapplies the current FontSize. A widestLabel
        /// above zero sets the name column to that width plus 10, so several messages can line up.
        /// Zero measures this message's own name label. Before CreateMessageTable runs, Table is
        /// null and nothing happens.
        /// </summary>
        public void ResizeMessageTable(int w, int widestLabel)
        {
            if (Table != null)
            {
                try
                {
                    Table.Width = w;
                    _titleTable.Width = w;
                    _messagesTable.Width = w;

                    foreach (var message in _messages)
                    {
                        message.BaseStylesheet = Miscellaneous.labelCSS;
                        message.Font = new Font(message.Font.FontFamily, Miscellaneous.FontSize);
                    }

                    foreach (var label in _labels)
                    {
                        // The label fonts are this table's own, so the replaced one is released.
                        Font oldFont = label.Font;
                        label.Font = new Font(label.Font.FontFamily, Miscellaneous.FontSize - 2);
                        oldFont.Dispose();
                    }

                    if (widestLabel == 0)
                    {
                        Size labelSize = TextRenderer.MeasureText(_labels[0].Text, _labels[0].Font);
                        _labels[0].Size = labelSize;
                        _titleTable.ColumnStyles[0].Width = labelSize.Width + 10;
                    }
                    else
                    {
                        _titleTable.ColumnStyles[0].Width = widestLabel + 10;
                    }

                    var dateSize = TextRenderer.MeasureText(_labels[2].Text, _labels[2].Font);
                    _labels[2].Size = dateSize;
                    _labels[2].TextAlign = ContentAlignment.MiddleRight;
                    // The date column is exactly as wide as the measured timestamp.
                    _titleTable.ColumnStyles[2].Width = dateSize.Width;
                    Size maxSize = new Size(w - _widthPadding, 0);
                    Table.MaximumSize = maxSize;
                    _titleTable.MinimumSize = maxSize;
                    _titleTable.MaximumSize = maxSize;
                    _messagesTable.MinimumSize = maxSize;
                    _messagesTable.MaximumSize = maxSize;

                    var maxMessageSize = new Size(maxSize.Width, 0);
                    // Every column after the first is taken from the message width; with the
                    // 24-pixel flag column and w = 400 this gives 398 - 24 = 374.
                    for (int j = 1; j < _messagesTable.ColumnCount; j++) maxMessageSize.Width -= (int)_messagesTable.ColumnStyles[j].Width;
                    foreach (var message in _messages) message.MaximumSize = maxMessageSize;

                    // AutoSize is turned on only after the maximum sizes are set, so the tables
                    // grow in height but not past width w.
                    Table.AutoSize = true;
                    _titleTable.AutoSize = true;
                    _messagesTable.AutoSize = true;
                }
                catch
                {
                    ; // eat exceptions from screwing with the tables
                }
            }
        }

        private void SetupQualityRating(int ratingType, string ratingInstructions)
        {
            // Only the flag rating type creates controls. Any other value leaves the flag column empty.
            if (ratingType == (int)TRANSLATION_QUALITY_RATING_TYPE_IDS.FLAG_RATING)
            {
                CreateQualityRatingControls_Flag(ratingInstructions);
            }
        }

        void CreateQualityRatingControls_Flag(string ratingInstructions)
        {
            // The 24 by 24 size matches the absolute width of the flag column.
            var ratingFlagButton = new Button
            {
                FlatStyle = FlatStyle.Flat,
                BackColor = Color.Transparent,
                AutoSize = false,
                Width = 24,             // the width of the control
                Height = 24,
                Padding = new Padding(4),
                Image = Properties.Resources.flag_inactive,
                ImageAlign = ContentAlignment.MiddleCenter
            };
            ratingFlagButton.FlatAppearance.BorderSize = 0;
            ratingFlagButton.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            ratingFlagButton.FlatAppearance.MouseDownBackColor = Color.AliceBlue;
            ratingFlagButton.Click += QualityRatingFlag_Click;

            var ratingFlagTooltip = new ToolTip();
            ratingFlagTooltip.SetToolTip(ratingFlagButton, ratingInstructions);
            // The button sits in the flag column, spans all message rows, and shows the rating
            // instructions as its tooltip.
            _messagesTable.Controls.Add(ratingFlagButton, 1, 0);
            _messagesTable.SetRowSpan(ratingFlagButton, _messagesTable.RowCount);
        }

        private void CreateStaticRatingFlag()
        {
            this.ratingFlag = new Label
            {
                FlatStyle = FlatStyle.Flat,
                BackColor = Color.Transparent,
                AutoSize = false,
                Width = 24,             // the width of the control
                Height = 24,
                Padding = new Padding(4),
                Image = Properties.Resources.flag_static,
                ImageAlign = ContentAlignment.MiddleCenter,
                Visible = false         // Show or hide static flag depending on whether or not the consumer has flagged the message.
            };

            // The label is hidden at first, and only ToggleStaticRatingFlagVisibility shows it.
            _messagesTable.Controls.Add(this.ratingFlag, 1, 0);
            _messagesTable.SetRowSpan(this.ratingFlag, _messagesTable.RowCount);
        }

        public void ToggleStaticRatingFlagVisibility()
        {
            // Only agent messages have a static flag, so for any other message this does nothing.
            if (this.ratingFlag != null)
            {
                this.ratingFlag.Visible = !this.ratingFlag.Visible;
            }
        }

        private async void QualityRatingFlag_Click(object sender, EventArgs e)
        {
            var ratingFlagButton = sender as Button;
            // Clicks are ignored until a translation has produced a rating with a positive ID.
            if (this.rating == null || this.rating.TranslationId <= 0) return; // security check for if the click event handle gets hooked up but the translation object is not properly setup

            // Update the image immediately
            QualityRatingFlag_UpdateImage(ratingFlagButton);

            try
            {
                await rating.ToggleFlagRating();
            }
            catch (Exception ex)
            {
                _attributes.globalContext.LogMessage(Properties.Resources.logPrefix + "Failed to rate translation: " + ex.Message);
            }

            // In case it wasn't updated already or if the update action returned an error
            QualityRatingFlag_UpdateImage(ratingFlagButton);
        }

        private void QualityRatingFlag_UpdateImage(Button ratingFlagButton)
        {
            // Only RatingPoints equal to FLAG_ON counts as flagged.
            ratingFlagButton.Image = this.rating.RatingPoints.HasValue && this.rating.RatingPoints.Value == (int)TRANSLATION_QUALITY_RATING_APPROVED.FLAG_ON ? Properties.Resources.flag_active : Properties.Resources.flag_inactive;
            ratingFlagButton.Refresh();
        }

        /// <summary>
        /// Creates the rating while it has no positive ID and updates it afterwards. Returns false
        /// on any exception, including when no translation has set up a rating yet.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> SetQualityRatingPoints(int ratingPoints)
        {
            try
            {
                if (!rating.RatingId.HasValue || rating.RatingId <= 0)
                {
                    return await rating.CreateRating(ratingPoints);
                }
                else
                {
                    return await rating.UpdateRating(ratingPoints);
                }
            }
            catch (Exception ex)
            {
                _attributes.globalContext.LogMessage(Properties.Resources.logPrefix + "Failed to rate translation: " + ex.Message);
            }

            return false;
        }




        public string Name { get; }

        /// <summary>
        /// Once Table exists, setting this refreshes the agent slot and raises MessageChanged
        /// directly, so a handler must already be subscribed.
        /// </summary>
        public string AgentLangMessage
        {
            get
            {
                return _agentLangMessage;
            }
            set
            {
                _agentLangMessage = this.FixString(value);

                if (Table != null)
                {
                    _messages[0].Text = this.WrapText(Sources.Agent);
                    MessageChanged();
                }
            }
        }

        /// <summary>
        /// Once Table exists, setting this refreshes the customer slot and raises MessageChanged
        /// directly, so a handler must already be subscribed.
        /// </summary>
        public string CustLangMessage
        {
            get
            {
                return _custLangMessage;
            }
            set
            {
                _custLangMessage = this.FixString(value);

                if (Table != null)
                {
                    _messages[1].Text = this.WrapText(Sources.Customer);
                    MessageChanged();
                }
            }
        }

        public Sources Source { get; }

        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
                // After the table exists the label shows a leading space; text set before that is
                // shown without it by CreateMessageTable.
                if (Table != null) _labels[1].Text = " " + _status;
            }
        }

        /// <summary>
        /// Failure shows salmon, Attempt light blue and Success yellow-green; any other value shows
        /// light gray. Before the title bar exists the value is only stored.
        /// </summary>
        public StatusTypes StatusType
        {
            get
            {
                return _statusType;
            }
            set
            {
                _statusType = value;

                Color color;
                switch (_statusType)
                {
                    case StatusTypes.Failure:
                        color = Color.Salmon;
                        break;

                    case StatusTypes.Attempt:
                        color = Color.LightBlue;
                        break;

                    case StatusTypes.Success:
                        color = Color.YellowGreen;
                        break;

                    default:
                        color = Color.LightGray;
                        break;
                }

                if (_titleTable != null) _titleTable.BackColor = color;
            }
        }

        /// <summary>
        /// Only the panels are disposed here, and CreateMessageTable must have run first or these
        /// calls throw.
        /// </summary>
        public void Dispose()
        {
            _titleTable.Dispose();
            _messagesTable.Dispose();
            Table.Dispose();
        }
    }
}
