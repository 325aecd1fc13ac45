/*
 * Provides a chat panel that shows a transcript and lets the agent compose replies, translating
 * customer messages into the agent's language and agent replies into the customer's language
 * before they are posted. Messages from the initial load and from live MessagePosted events go
 * through ProcessMessage, which sorts control messages from chat text. Chat text becomes a
 * MessageObject through CreateMessageObject, is printed by PrintMessage, and is then translated by
 * TranslateAndUpdateStatus. The _messages list is shared by echo detection, layout sizing,
 * quality-rating lookups and the transfer when the chat concludes. DisplayInitialMessages must be
 * called once after construction.
 */
using MelroBex;
using MelroBex.SOAP;
using RightNow.AddIns.AddInViews;
using RightNow.AddIns.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Input;

namespace ChatAddIn
{
    /// <summary>
    /// Marks the control as an add-in for System.AddIn, with its version taken from
    /// Miscellaneous.version.
    /// </summary>
    [System.AddIn.AddIn("Language I/O Chat Add-In", Version = Miscellaneous.version)]
    public class ChatGui : System.Windows.Forms.UserControl
    {
        #region Private Members

        /// <summary>
        /// Display name given to the subject line's message; TranslateAndUpdateStatus also uses it
        /// to recognise that message and clear its status.
        /// </summary>
        private static string _subjectName = "Subject";
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox transcriptBox;
        private System.Windows.Forms.FlowLayoutPanel transcriptFlowLayout;
        private System.Windows.Forms.GroupBox composeBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button tasButton;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.CheckBox translateCheckBox;
        private System.Windows.Forms.ToolStripButton dockButton;
        private System.Windows.Forms.ToolStripButton plusButton;
        private System.Windows.Forms.ToolStripButton minusButton;
        private System.Windows.Forms.ToolStripLabel versionLabel;
        private System.Windows.Forms.Integration.ElementHost elementHost1;

        private IRecordContext _recordContext;
        private IGlobalContext _globalContext;
        private IChatRecordContext _chatRecordContext;
        private ChatAttributes _attributes;
        private SoapCommunicator _soap;
        /// <summary>
        /// Fallback shown as the sender name when no matching account label is found or the label
        /// is empty.
        /// </summary>
        private string _agentName = "Agent";
        /// <summary>
        /// Mirrors translateCheckBox and decides which send path tasButton_Click takes; it starts
        /// true, as the box does.
        /// </summary>
        private bool _translate = true;
        /// <summary>
        /// True while splitContainer1 is inside this control, and false while it sits in
        /// _popoutForm.
        /// </summary>
        private bool _docked = true;
        /// <summary>
        /// Every MessageObject ever created, in creation order, whether it was sent, failed or only
        /// carries a status.
        /// </summary>
        private List<MessageObject> _messages;
        private System.Windows.Forms.Form _popoutForm;
        /// <summary>
        /// Pixels subtracted from the transcript width for rating-notification labels, both when
        /// they are created and when they are resized.
        /// </summary>
        private int _notificationWidthOffset = 6;
        private System.Windows.Controls.TextBox responseTextBox;
        /// <summary>
        /// Toggled on every F8 key event in the compose box; see responseTextBox_PreviewKeyDown.
        /// </summary>
        private bool _f8keypress = false;

        /// <summary>
        /// Builds the layout: a horizontal split with the transcript above and the compose area
        /// below. The compose area is a 2-column by 4-row table: the toolstrip spans row 0, the
        /// text host fills column 0 for rows 1 to 3, and the checkbox and Send button sit in column
        /// 1 at rows 2 and 3. Layout stays suspended until every control is configured. The text
        /// host's child stays null until OverrideComponentAttributes sets it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChatGui));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.transcriptBox = new System.Windows.Forms.GroupBox();
            this.transcriptFlowLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.composeBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tasButton = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.dockButton = new System.Windows.Forms.ToolStripButton();
            this.minusButton = new System.Windows.Forms.ToolStripButton();
            this.plusButton = new System.Windows.Forms.ToolStripButton();
            this.versionLabel = new System.Windows.Forms.ToolStripLabel();
            this.translateCheckBox = new System.Windows.Forms.CheckBox();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.transcriptBox.SuspendLayout();
            this.composeBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();

            // splitContainer1                             
            this.splitContainer1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(5, 5);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;

            // Splitcontainer1.Panel1
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitContainer1.Panel1.Controls.Add(this.transcriptBox);

            // Splitcontainer1.Panel2
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitContainer1.Panel2.Controls.Add(this.composeBox);
            this.splitContainer1.Panel1MinSize = 170;
            this.splitContainer1.Size = new System.Drawing.Size(290, 330);
            this.splitContainer1.SplitterDistance = 170;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 0;

            // transcriptBox
            this.transcriptBox.AutoSize = true;
            this.transcriptBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transcriptBox.Controls.Add(this.transcriptFlowLayout);
            this.transcriptBox.Location = new System.Drawing.Point(0, 0);
            this.transcriptBox.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.transcriptBox.MinimumSize = new System.Drawing.Size(200, 100);
            this.transcriptBox.Name = "transcriptBox";
            this.transcriptBox.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.transcriptBox.Size = new System.Drawing.Size(290, 170);
            this.transcriptBox.TabIndex = 9;
            this.transcriptBox.TabStop = false;
            this.transcriptBox.Text = "Transcript";

            // transcriptFlowLayout
            this.transcriptFlowLayout.AutoScroll = true;
            this.transcriptFlowLayout.AutoSize = true;
            this.transcriptFlowLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.transcriptFlowLayout.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.transcriptFlowLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transcriptFlowLayout.Location = new System.Drawing.Point(5, 18);
            this.transcriptFlowLayout.MinimumSize = new System.Drawing.Size(0, 100);
            this.transcriptFlowLayout.Name = "transcriptFlowLayout";
            this.transcriptFlowLayout.Size = new System.Drawing.Size(280, 147);
            this.transcriptFlowLayout.TabIndex = 0;

            // composeBox
            this.composeBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.composeBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.composeBox.Controls.Add(this.tableLayoutPanel1);
            this.composeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.composeBox.Location = new System.Drawing.Point(0, 0);
            this.composeBox.MinimumSize = new System.Drawing.Size(0, 100);
            this.composeBox.Name = "composeBox";
            this.composeBox.Size = new System.Drawing.Size(290, 154);
            this.composeBox.TabIndex = 0;
            this.composeBox.TabStop = false;
            this.composeBox.Text = "Compose";

            // tableLayoutPanel1
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));

            this.tableLayoutPanel1.Controls.Add(this.tasButton, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.translateCheckBox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.elementHost1, 0, 1);

            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(100, 70);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(284, 135);
            this.tableLayoutPanel1.TabIndex = 3;

            // tasButton
            this.tasButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tasButton.AutoSize = true;
            this.tasButton.Location = new System.Drawing.Point(218, 100);
            this.tasButton.Margin = new System.Windows.Forms.Padding(5, 5, 10, 10);
            this.tasButton.Name = "tasButton";
            this.tasButton.Size = new System.Drawing.Size(56, 25);
            this.tasButton.TabIndex = 10;
            this.tasButton.Text = "Send";
            this.tasButton.UseVisualStyleBackColor = true;
            this.tasButton.Click += new System.EventHandler(this.tasButton_Click);

            // toolStrip1
            this.toolStrip1.BackColor = SystemColors.ControlLight;
            this.tableLayoutPanel1.SetColumnSpan(this.toolStrip1, 2);
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{dockButton, minusButton, plusButton, versionLabel});
            this.toolStrip1.Location = new System.Drawing.Point(10, 0);
            this.toolStrip1.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(274, 30);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";

            // dockButton
            this.dockButton.Alignment = ToolStripItemAlignment.Right;
            this.dockButton.AutoSize = false;
            this.dockButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dockButton.Image = ((System.Drawing.Image)(resources.GetObject("dockButton.Image")));
            this.dockButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.dockButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dockButton.Name = "dockButton";
            this.dockButton.Size = new System.Drawing.Size(24, 27);
            this.dockButton.Text = "Un-dock or re-dock window";
            this.dockButton.Click += new System.EventHandler(this.dockButton_Click);

            // minusButton
            this.minusButton.Alignment = ToolStripItemAlignment.Right;
            this.minusButton.AutoSize = false;
            this.minusButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.minusButton.Image = ((System.Drawing.Image)(resources.GetObject("minusButton.Image")));
            this.minusButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.minusButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.minusButton.Name = "minusButton";
            this.minusButton.Size = new System.Drawing.Size(24, 27);
            this.minusButton.Text = "Decrease font size";
            this.minusButton.Click += new System.EventHandler(this.minusButton_Click);

            // plusButton
            this.plusButton.Alignment = ToolStripItemAlignment.Right;
            this.plusButton.AutoSize = false;
            this.plusButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.plusButton.Image = ((System.Drawing.Image)(resources.GetObject("plusButton.Image")));
            this.plusButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.plusButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.plusButton.Name = "plusButton";
            this.plusButton.Size = new System.Drawing.Size(24, 27);
            this.plusButton.Text = "Increase font size";
            this.plusButton.Click += new System.EventHandler(this.plusButton_Click);

            // versionLabel
            this.versionLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.versionLabel.Font = new Font("Segoe UI", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.versionLabel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(101, 27);
            this.versionLabel.Text = "Language I/O Chat " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

            // translateCheckBox
            this.translateCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.translateCheckBox.AutoSize = true;
            this.translateCheckBox.Checked = true;
            this.translateCheckBox.CheckState = CheckState.Checked;
            this.translateCheckBox.Location = new System.Drawing.Point(211, 75);
            this.translateCheckBox.Name = "translateCheckBox";
            this.translateCheckBox.Size = new System.Drawing.Size(70, 17);
            this.translateCheckBox.TabIndex = 11;
            this.translateCheckBox.Text = "Translate";
            this.translateCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.translateCheckBox.UseVisualStyleBackColor = true;

            // elementHost1
            this.elementHost1.Dock = DockStyle.Fill;
            this.elementHost1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.elementHost1.Location = new System.Drawing.Point(3, 33);
            this.elementHost1.Name = "elementHost1";
            this.tableLayoutPanel1.SetRowSpan(this.elementHost1, 3);
            this.elementHost1.Size = new System.Drawing.Size(178, 99);
            this.elementHost1.TabIndex = 12;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = null;

            // Main UI
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = SystemColors.ControlLight;
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(300, 340);
            this.Name = "UI";
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Size = new System.Drawing.Size(300, 340);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.transcriptBox.ResumeLayout(false);
            this.transcriptBox.PerformLayout();
            this.composeBox.ResumeLayout(false);
            this.composeBox.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Private Members

        #region Constructor

        /// <summary>
        /// Wiring happens in a fixed order. Event handlers are attached first, then the agent name
        /// is resolved, then the controls are built and adjusted, and finally the message list is
        /// created. The record context must also implement IChatRecordContext, or the cast below
        /// throws InvalidCastException.
        /// </summary>
        public ChatGui(IRecordContext recordContext, IGlobalContext globalContext, ChatAttributes attributes, SoapCommunicator soap)
        {
            _recordContext = recordContext;
            _recordContext.Closing += rc_Closing;
            _globalContext = globalContext;
            _attributes = attributes;
            _soap = soap;

            // Get the agent name based on the logged in user ID.
            IList<IOptlistItem> accounts = _globalContext.GetOptlist(4);
            int id = _globalContext.AccountId;

            // The loop does not stop at the first match, so if several items share the account ID,
            // the last label wins.
            foreach (IOptlistItem item in accounts)
            {
                if (item.ID == id)
                {
                    _agentName = item.Label;
                }
            }

            // Only an empty label is replaced here; a label of null would be kept as it is.
            if (_agentName == "")
            {
                _agentName = "Agent";
            }

            _chatRecordContext = (IChatRecordContext)_recordContext;
            _chatRecordContext.MessagePosted += new EventHandler<ChatMessagePostedEventArgs>(MessagePosted);

            InitializeComponent();
            // This must follow InitializeComponent, because it configures controls that
            // InitializeComponent creates.
            OverrideComponentAttributes();

            // CreateMessageObject adds to this list, so it has to exist before
            // DisplayInitialMessages or any message processing runs.
            _messages = new List<MessageObject>();
        }

        // Initial messages must be handled after construction so that 'this' is a valid object to be returned.
        public async void DisplayInitialMessages()
        {
            IIncident workspaceRecord = (IIncident)_recordContext.GetWorkspaceRecord(WorkspaceRecordType.Incident);

            // A subject other than the default "Chat Session" is shown first as a customer message
            // named "Subject" and translated like one.
            if (workspaceRecord.Subject != "Chat Session")
            {
                MessageObject msg = CreateMessageObject(DateTime.Now, "", workspaceRecord.Subject, Sources.Customer, _subjectName, true, false);

                PrintMessage(msg);
                _globalContext.LogMessage(Properties.Resources.logPrefix + "PrintExistingChatMessages: created and printed subject");
                await TranslateAndUpdateStatus(msg);
                _globalContext.LogMessage(Properties.Resources.logPrefix + "PrintExistingChatMessages: got translation");
            }

            // History is processed before the autoresponder and the rating check. A widget
            // activation message found in the history sets enduserQualityRatingType, and the
            // rating check below relies on that value.
            await PrintExistingChatMessages();

            if (_attributes.sendAutoresponder)
            {
                await SendAutoResponder();
            }

            //Display quality-rating-instructions if available.
            if (_attributes.enduserQualityRatingType > 0)
            {
                try
                {
                    // The customer-facing rating instructions are posted into the chat. When that
                    // post comes back as an agent message, ProcessMessage drops it without
                    // printing it.
                    _attributes.enduserQualityRatingInstructions = await LandaTroCommunicator.GetConsumerInstructionContent("TRANSLATION_RATING_LABEL", _attributes.CustLocale);
                    if (!string.IsNullOrWhiteSpace(_attributes.enduserQualityRatingInstructions))
                    {
                        _chatRecordContext.PostMessage("[ALMETRA] Translation Quality Rating Instructions: " + _attributes.enduserQualityRatingInstructions);
                    }
                    // The agent-side rating instructions are fetched as well, inside the same try,
                    // so a failure in either step is only logged.
                    _attributes.GetAgentRatingInstructions();
                }
                catch (Exception e)
                {
                    _globalContext.LogMessage(Properties.Resources.logPrefix + "Failed to retrieve/send end-user facing localized translation rating instructions\r\n" + e);
                }
            }
        }

        /// <summary>
        /// Fetches a greeting in the customer's locale, sends it through a SOAP system thread, then
        /// prints it and posts it. If no greeting is returned, only a failure status is printed.
        /// </summary>
        private async Task SendAutoResponder()
        {
            _globalContext.LogMessage(ChatAddIn.Properties.Resources.logPrefix + "starting SendAutoResponder");
            // Starts empty, so a failed fetch leads to the "No autoresponder available" branch
            // below.
            string message = "";
            try
            {
                message = await LandaTroCommunicator.GetConsumerInstructionContentForTargetLocale("CHAT_GREETING", _attributes.CustLocale, true);
            }
            catch (Exception e)
            {
                _globalContext.LogMessage(ChatAddIn.Properties.Resources.logPrefix + "SendAutoResponder Error: " + e.Message);
            }

            if (message.Length > 0)
            {
                // The message is created with empty texts, and both language texts are then filled
                // from the thread's returned text, so no translation is attempted.
                var msg = CreateMessageObject(DateTime.Now, "", "", Sources.NoTranslate, _agentName, _attributes.sendAsHtml, true);
                _globalContext.LogMessage(ChatAddIn.Properties.Resources.logPrefix + "SendAutoResponder: created MessageObject");

                try
                {
                    // Creates a SOAP system thread and posts the message to the LandaTro console.
                    MelroBex.SOAP.Thread soapThread = _soap.CreateSystemThread(2, message, false, _attributes.sendAsHtml);
                    _globalContext.LogMessage(ChatAddIn.Properties.Resources.logPrefix + "SendAutoResponder: created system thread");
                    msg.AgentLangMessage = soapThread.Text;
                    msg.CustLangMessage = soapThread.Text;
                    msg.StatusType = StatusTypes.Success;
                    msg.Status = "Sent Autoresponder.";
                    PrintMessage(msg);
                    _globalContext.LogMessage(ChatAddIn.Properties.Resources.logPrefix + "SendAutoResponder: printed message");
                    // Spans are removed before posting. When this post returns as an agent
                    // message, the echo check in ProcessMessage finds the same text in _messages
                    // and drops it.
                    _chatRecordContext.PostMessage(Miscellaneous.RemoveSpans(msg.CustLangMessage), _attributes.sendAsHtml);
                    _globalContext.LogMessage(ChatAddIn.Properties.Resources.logPrefix + "SendAutoResponder: Posted Message");
                }
                catch (Exception e)
                {
                    _globalContext.LogMessage(ChatAddIn.Properties.Resources.logPrefix + "SendAutoResponder Error: " + e.Message);
                    msg.StatusType = StatusTypes.Failure;
                    msg.Status = "Error: Unable to send " + _attributes.CustLangName + " autoresponder.";
                    // A message already printed shows the new status; otherwise it is printed now.
                    if (msg.Table == null) PrintMessage(msg);
                }
            }
            else
            {
                var msg = CreateMessageObject(DateTime.Now, "", "", Sources.NoTranslate, _agentName, _attributes.sendAsHtml, true);
                msg.StatusType = StatusTypes.Failure;
                msg.Status = "No autoresponder available for " + _attributes.CustLangName + ".";
                PrintMessage(msg);
            }
        }

        /// <summary>
        /// Processes the existing messages one at a time, awaiting each, so they are printed in
        /// their original order and each translation finishes before the next message starts.
        /// </summary>
        private async Task PrintExistingChatMessages()
        {
            _globalContext.LogMessage(ChatAddIn.Properties.Resources.logPrefix + "PrintExistingChatMessages: called print existing");
            var messages = _chatRecordContext.GetMessages();

            foreach (IChatMessage msg in messages)
            {
                _globalContext.LogMessage(ChatAddIn.Properties.Resources.logPrefix + "PrintExistingChatMessages loop: before processing " + msg.Body);
                await ProcessMessage(msg);
                _globalContext.LogMessage(ChatAddIn.Properties.Resources.logPrefix + "PrintExistingChatMessages loop: after processing " + msg.Body);
            }
        }

        /// <summary>
        /// Live messages take the same path as the history, through ProcessMessage.
        /// </summary>
        private async void MessagePosted(object sender, ChatMessagePostedEventArgs e)
        {
            await ProcessMessage(e.Message);
        }

        /// <summary>
        /// End-user messages are either a disconnect notice, a widget activation, a flag command,
        /// or ordinary text that is printed and translated. Agent messages are dropped if they are
        /// rating instructions or echoes of text this control posted. Any other agent message goes
        /// to a system thread and is printed untranslated.
        /// </summary>
        private async Task ProcessMessage(IChatMessage msg)
        {
            //Disconnect message or Chatclose
            if (msg.Sender.Role == ChatEngagementRole.EndUser)
            {
                // A disconnect notice is printed without translation, and ChatClosing is then
                // called directly to disable the compose controls.
                if (msg.Body.Contains("disconnected ('C"))
                {
                    var message = CreateMessageObject(msg.PostTime.ToLocalTime(), msg.Body, "", Sources.NoTranslate, msg.Sender.DisplayName, msg.IsRichText, true);
                    PrintMessage(message);
                    ChatClosing(null, null);
                }
                else if (Regex.IsMatch(msg.Body, @"^\[ALMETRA\] ALMETRAChatTranscript v(?<widgetVersion>[\d.]+) widget activated; translation_quality_rating_type: (?<ratingTypeId>\d)$"))
                {
                    // For example, "... widget activated; translation_quality_rating_type: 1" sets
                    // the rating type to 1. From then on, translated sends carry an ID prefix and
                    // the rating instructions are fetched.
                    try
                    {
                        System.Text.RegularExpressions.GroupCollection groups = Regex.Match(msg.Body, @"^\[ALMETRA\] ALMETRAChatTranscript v(?<widgetVersion>[\d.]+) widget activated; translation_quality_rating_type: (?<ratingTypeId>\d)$").Groups;
                        _attributes.enduserQualityRatingType = int.Parse(groups["ratingTypeId"].Value);
                    }
                    catch (Exception ee)
                    {
                        _globalContext.LogMessage(Properties.Resources.logPrefix + "Failed to parse end-user widget information:\r\n" + ee);
                    }
                }
                else if (Regex.IsMatch(msg.Body, @"^\[ALMETRA\] end-user (?<action>(?:un-)?flagged) message \{(?<translationId>\d+)\} translation$"))
                {
                    // End-user has flagged or un-flagged a message translation (End-user widget only)
                    await HandleQualityRatingCommand(msg);
                }
                else
                {
                    // customer message
                    var message = CreateMessageObject(msg.PostTime.ToLocalTime(), "", msg.Body, Sources.Customer, msg.Sender.DisplayName, msg.IsRichText);
                    PrintMessage(message);
                    await TranslateAndUpdateStatus(message);
                }
            }
            else // outgoing agent message
            {
                // Matches the rating-instructions post made in DisplayInitialMessages.
                if (Regex.IsMatch(msg.Body, @"^\[ALMETRA\] Translation Quality Rating Instructions: .*$"))
                {
                    // don't print out quality rating instructions agent-side
                    return;
                }
                // Messages this control posts come back through MessagePosted as agent messages. A
                // body that, without its "[ALMETRA::<id>] " prefix, matches a known customer-language
                // text with spans removed is such an echo, so it is dropped rather than printed a
                // second time and sent to a second system thread.
                if (_messages != null && _messages.Count > 0)
                {
                    string body = Regex.Replace(msg.Body, @"^\[ALMETRA\:\:\d+\] ", "");
                    // The scan runs from the newest message backwards and stops at the first
                    // match.
                    for (int i = _messages.Count - 1; i >= 0; i--)
                    {
                        if (_messages[i].CustLangMessage.RemoveSpans().Equals(body))
                        {
                            return;
                        }
                    }
                }
                // Agent text that did not come from this control, such as text posted elsewhere in
                // the console, is recorded through a system thread and printed as untranslated.
                _soap.CreateSystemThread(2, msg.Body, true, msg.IsRichText);
                var message = CreateMessageObject(msg.PostTime.ToLocalTime(), msg.Body, "", Sources.NoTranslate, msg.Sender.DisplayName, msg.IsRichText, true);
                PrintMessage(message);
            }
        }

        /// <summary>
        /// Creates the message, subscribes its changes to a re-layout, and records it in _messages.
        /// The message is not shown until PrintMessage is called.
        /// </summary>
        private MessageObject CreateMessageObject(DateTime time, string agentMsg, string custMsg, Sources source, string name, bool isRichText, bool isInitialOrNonTranslatable = false)
        {
            MessageObject msg;
            // Agent text prefixed as "[ALMETRA::<id>] " has the prefix removed for display. For
            // example "[ALMETRA::42] Hello" is shown as "Hello".
            if (Regex.IsMatch(agentMsg, @"^\[ALMETRA\:\:(?<translationId>\d+)\] (?<translationContent>.*)$"))
            {
                string displayMsg = Regex.Match(agentMsg, @"^\[ALMETRA\:\:(?<translationId>\d+)\] (?<translationContent>.*)$").Groups["translationContent"].Value;
                msg = new MessageObject(_attributes, time, displayMsg, custMsg, source, name, isRichText, isInitialOrNonTranslatable);
            }
            else
            {
                msg = new MessageObject(_attributes, time, agentMsg, custMsg, source, name, isRichText, isInitialOrNonTranslatable);
            }

            // Any change to the message, such as a new status or translation, re-runs AdjustSizes
            // so the transcript layout follows the new content.
            msg.MessageChanged += AdjustSizes_Event;
            // Every created message is kept, and later used by echo detection, width measurement,
            // rating lookup and ChatConcluded.
            _messages.Add(msg);

            return msg;
        }

        /// <summary>
        /// Three checks run in order, and each can override the status set by the one before. First
        /// the translation result is recorded, then an empty agent translation is marked as a
        /// failure, then identical source and target texts are marked Unknown. tasButton_Click
        /// posts only when the final status is Success.
        /// </summary>
        private async Task TranslateAndUpdateStatus(MessageObject msg)
        {
            msg.StatusType = StatusTypes.Attempt;
            msg.Status = "Attempting translation...";

            try
            {
                await msg.GetTranslation();

                msg.StatusType = StatusTypes.Success;
                msg.Status = "Translation succeeded.";
            }
            catch (Exception e)
            {
                msg.StatusType = StatusTypes.Failure;
                msg.Status = e.Message;

                if (msg.Source == Sources.Agent)
                {
                    msg.Status += " No message has been sent.";
                }

                _globalContext.LogMessage(Properties.Resources.logPrefix + "Translation failed: " + e.Message);
            }
            // For example, if an agent's "Hello" comes back as "", the status changes from Success
            // to Failure and nothing is posted. An existing error message from an exception is
            // kept rather than replaced.
            if (msg.Source == Sources.Agent && msg.CustLangMessage == "")
            {
                _globalContext.LogMessage(Properties.Resources.logPrefix + "Returned translation was empty.");
                msg.StatusType = StatusTypes.Failure;
                if (msg.Status.Contains("Attempting translation") || msg.Status.Contains("Translation succeeded"))
                {
                    msg.Status = "No message will be sent: returned translation was empty. Please contact your Langauge I/O representative.";
                }
            }
            // For example, if "Hola" comes back unchanged, the status becomes Unknown. For an
            // agent message that status also blocks sending. The subject line gets an empty status
            // instead of a warning.
            if (msg.AgentLangMessage == msg.CustLangMessage)
            {
                msg.StatusType = StatusTypes.Unknown;
                if (msg.Name == _subjectName)
                {
                    msg.Status = "";
                }
                else
                {
                    _globalContext.LogMessage(Properties.Resources.logPrefix + "Returned content matched source content.");
                    msg.Status = "The source and target messages are the same. Please verify that your customer language field is set properly.";

                    if (msg.Source == Sources.Agent)
                    {
                        msg.Status += " If you would like to send content that is already in the customer's language, make sure the \"Translate\" box is unchecked.";
                    }
                }
            }
        }

        /// <summary>
        /// For example, "[ALMETRA] end-user flagged message {42} translation" gives ID 42 and the
        /// action "flagged". Exactly one agent message with translationID 42 must exist. Zero or
        /// several matches throw, and the exception is caught and logged, so no notification or
        /// rating change happens.
        /// </summary>
        private async Task HandleQualityRatingCommand(IChatMessage commandMsg)
        {
            System.Text.RegularExpressions.GroupCollection groups = Regex.Match(commandMsg.Body, @"^\[ALMETRA\] end-user (?<action>(?:un-)?flagged) message \{(?<translationId>\d+)\} translation$").Groups;
            try
            {
                int translationId = int.Parse(groups["translationId"].Value);
                string action = groups["action"].Value;

                List<MessageObject> possibleMessages = _messages.FindAll((m) => m.translationID == translationId && m.Source == Sources.Agent);
                if (possibleMessages.Count != 1)
                {
                    throw new Exception((possibleMessages.Count == 0 ? "No" : "Multiple") + " matching agent messages for extracted translation ID");
                }
                MessageObject targetMessage = possibleMessages[0];
                bool done = false;

                // Only "flagged" and "un-flagged" can reach here because of the regex. Flagging
                // stores FLAG_ON and un-flagging stores FLAG_OFF.
                switch (action.ToLower())
                {
                    case "flagged":
                        // The notification is shown before the rating update is awaited, so it
                        // appears even when the update does not succeed.
                        DisplayRatingNotification(_attributes.endUserFlaggedMessageText.Replace("{customer}", commandMsg.Sender.DisplayName), targetMessage);
                        done = await targetMessage.SetQualityRatingPoints((int)TRANSLATION_QUALITY_RATING_APPROVED.FLAG_ON);
                        break;
                    case "un-flagged":
                        DisplayRatingNotification(_attributes.endUserUnFlaggedMessageText.Replace("{customer}", commandMsg.Sender.DisplayName), targetMessage);
                        done = await targetMessage.SetQualityRatingPoints((int)TRANSLATION_QUALITY_RATING_APPROVED.FLAG_OFF);
                        break;
                }

                // The flag icon changes only when SetQualityRatingPoints reports success.
                if (done)
                    targetMessage.ToggleStaticRatingFlagVisibility();
            }
            catch (Exception e)
            {
                _globalContext.LogMessage(Properties.Resources.logPrefix + "Failed to handle quality rating command from end-user widget: " + e.Message);
            }
        }

        /// <summary>
        /// Builds the message's table at the current transcript width, adds it, and scrolls to it.
        /// AdjustSizes then realigns all messages. Each message should be printed once, because
        /// every call adds its Table to the transcript.
        /// </summary>
        private void PrintMessage(MessageObject msg)
        {
            msg.CreateMessageTable(this.transcriptFlowLayout.Width);
            this.transcriptFlowLayout.Controls.Add(msg.Table);
            this.transcriptFlowLayout.ScrollControlIntoView(msg.Table);
            AdjustSizes();
        }

        /// <summary>
        /// Disables sending, the Translate box and the compose box. It runs on the chat Closing
        /// event, and is also called directly with null arguments for a customer disconnect.
        /// </summary>
        private void ChatClosing(object sender, System.EventArgs e)
        {
            tasButton.Enabled = false;
            translateCheckBox.Enabled = false;
            responseTextBox.IsEnabled = false;
        }

        /// <summary>
        /// When the chat concludes, every recorded message and the chat attributes are passed to
        /// TransferContentToOscIncident.
        /// </summary>
        private void ChatConcluded(object sender, System.EventArgs e)
        {
            this._soap.TransferContentToOscIncident(_attributes, _messages);
        }

        private void OverrideComponentAttributes()
        {
            // The transcript is double-buffered, and flows top-down without wrapping, so messages
            // stack vertically.
            Miscellaneous.DoubleBuffer(this.transcriptFlowLayout);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HorizontalScroll.Enabled = false;
            this.transcriptFlowLayout.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.transcriptFlowLayout.WrapContents = false;
            this.transcriptFlowLayout.AutoScroll = true;
            this.transcriptFlowLayout.SizeChanged += new System.EventHandler(this.flowLayout_SizeChanged);
            this.translateCheckBox.CheckedChanged += new System.EventHandler(this.translateCheckBox_CheckedChanged);
            this.toolStrip1.Renderer = new ToolstripRenderer();
            this._chatRecordContext.Closing += new System.ComponentModel.CancelEventHandler(ChatClosing);
            this._chatRecordContext.Concluded += new System.EventHandler(ChatConcluded);

            // The compose box is a WPF TextBox hosted in elementHost1, which gives it spell
            // checking and multi-line input.
            responseTextBox = new System.Windows.Controls.TextBox();
            this.responseTextBox.SpellCheck.IsEnabled = true;
            this.elementHost1.Child = responseTextBox;
            this.responseTextBox.AcceptsReturn = true;
            this.responseTextBox.TextWrapping = System.Windows.TextWrapping.Wrap;
            this.responseTextBox.HorizontalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Disabled;
            this.responseTextBox.PreviewKeyDown += responseTextBox_PreviewKeyDown;

        }

        /// <summary>
        /// Adds a clickable label to the transcript that scrolls to the rated message. The label's
        /// Tag holds that message. AdjustSizes uses a non-null Tag to recognise these labels, and
        /// Notification_Click uses it to find the target.
        /// </summary>
        private void DisplayRatingNotification(string instruction, MessageObject message)
        {
            System.Windows.Forms.Label notification = new System.Windows.Forms.Label
            {
                Text = instruction + "  [" + _attributes.goToMessageText + "]",
                Width = transcriptFlowLayout.Width - _notificationWidthOffset,
                Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
                BackColor = Color.Transparent,
                ForeColor = Color.Black,
                BorderStyle = BorderStyle.None,
                TextAlign = ContentAlignment.MiddleCenter,
                Tag = message
            };
            // One bold font per notification serves every hover and is released with the label.
            Font hoverFont = new Font(System.Windows.Forms.Control.DefaultFont, FontStyle.Bold);
            // The bold font is disposed together with the label, so it is not leaked once per
            // notification.
            notification.Disposed += (object sender, EventArgs e) => hoverFont.Dispose();
            notification.MouseEnter += (object sender, EventArgs e) =>
            {
                notification.ForeColor = Color.DarkBlue;
                notification.Cursor = System.Windows.Forms.Cursors.Hand;
                notification.Font = hoverFont;
            };
            notification.MouseLeave += (object sender, EventArgs e) =>
            {
                notification.ForeColor = Color.Black;
                notification.Cursor = DefaultCursor;
                notification.Font = System.Windows.Forms.Control.DefaultFont;
            };
            notification.Click += new EventHandler(Notification_Click);
            transcriptFlowLayout.Controls.Add(notification);
            transcriptFlowLayout.ScrollControlIntoView(notification);
        }

        #endregion Constructor

        #region Event Methods

        /// <summary>
        /// Sends the composed text. With Translate on, the message is printed first so its status
        /// is visible while translation runs, and it is posted only on Success. With Translate off,
        /// the text goes through a system thread and is posted as returned.
        /// </summary>
        private async void tasButton_Click(object sender, System.EventArgs e)
        {
            string responseTxt = responseTextBox.Text;

            // Only exactly empty text is ignored; whitespace-only text is still sent.
            if (responseTxt == "")
            {
                return;
            }

            if (_translate)
            {
                MessageObject thisMessage = CreateMessageObject(DateTime.Now, responseTxt, "", Sources.Agent, _agentName, _attributes.sendAsHtml);
                PrintMessage(thisMessage);
                await TranslateAndUpdateStatus(thisMessage);

                if (thisMessage.StatusType == StatusTypes.Success)
                {
                    if (_attributes.enduserQualityRatingType > 0)
                    {
                        // For example, translation ID 42 and the text "Hola" are posted as
                        // "[ALMETRA::42] Hola". The ID lets a later flag command find this
                        // message, and the echo check removes the prefix before comparing.
                        _chatRecordContext.PostMessage(string.Format("[ALMETRA::{0}] ", thisMessage.translationID) + thisMessage.CustLangMessage.RemoveSpans(), _attributes.sendAsHtml);
                    }
                    else
                    {
                        _chatRecordContext.PostMessage(thisMessage.CustLangMessage.RemoveSpans(), _attributes.sendAsHtml);
                    }

                    // The compose box is cleared only after a post, so after a failure the agent
                    // can edit the text and send it again.
                    responseTextBox.Text = "";
                }
            }
            else
            {
                try
                {
                    // Creates a SOAP system thread and posts the message to the LandaTro console.
                    MelroBex.SOAP.Thread soapThread = _soap.CreateSystemThread(2, responseTxt, false, _attributes.sendAsHtml);

                    // The thread's returned text is used for both languages, so the echo check
                    // matches the posted text.
                    var msg = CreateMessageObject(DateTime.Now, soapThread.Text, soapThread.Text, Sources.NoTranslate, _agentName, _attributes.sendAsHtml, true);
                    PrintMessage(msg);
                    _chatRecordContext.PostMessage(msg.AgentLangMessage.RemoveSpans(), _attributes.sendAsHtml);
                    responseTextBox.Text = "";
                }
                catch (Exception ex)
                {
                    // A failed send is logged, and the text stays in the compose box to send again.
                    _globalContext.LogMessage(Properties.Resources.logPrefix + "Failed to send untranslated message: " + ex.Message);
                }
            }
        }

        private void responseTextBox_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // The flag flips on each F8 key event, and the hotkey dialog opens only when an F8
            // press leaves the flag set.
            if (e.Key == Key.F8) _f8keypress = !_f8keypress;
            if (e.Key == Key.F8 && _f8keypress)
            {
                StandardTextHotkeyDialog stdTextDialog = new StandardTextHotkeyDialog(_globalContext, responseTextBox, _soap);
                stdTextDialog.ShowDialog();
            }

            // Shift with Return is left to the TextBox, which accepts returns and inserts a line
            // break.
            if ((e.Key == Key.Return && Keyboard.IsKeyDown(Key.LeftShift)) ||
                (e.Key == Key.Return && System.Windows.Input.Keyboard.IsKeyDown(System.Windows.Input.Key.RightShift)))
            {
                return;
            }
            if (e.Key == Key.Return)
            {
                // Marking the key as handled stops a line break from being added before the
                // message is sent.
                e.Handled = true;
                tasButton.PerformClick();
            }
        }

        private void flowLayout_SizeChanged(object sender, System.EventArgs e)
        {
            AdjustSizes();
        }

        private void AdjustSizes_Event()
        {
            AdjustSizes();
        }

        /// <summary>
        /// Recomputes widths across the whole transcript. With resizeFont set, it first changes the
        /// shared font size by 2 points, down by default or up when increase is true. It then
        /// measures the widest "&lt;name&gt; says:" label over all messages, resizes every message
        /// table and notification, and scrolls to the newest message.
        /// </summary>
        private void AdjustSizes(bool resizeFont = false, bool increase = false)
        {
            int lineWidth = this.transcriptFlowLayout.Width;

            if (this.transcriptFlowLayout.VerticalScroll.Visible)
            {
                // The scrollbar's width is subtracted when it is visible, so content does not run
                // under it.
                lineWidth -= System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
            }

            transcriptFlowLayout.SuspendLayout();

            if (resizeFont)
            {
                if (!increase)
                {
                    Miscellaneous.FontSize -= 2;
                }
                else
                {
                    Miscellaneous.FontSize += 2;
                }
                responseTextBox.FontSize = Miscellaneous.FontSize;
            }

            int labelWidth = 0;
            int newLabelWidth = 0;

            // For example, with the names "Agent" and "Subject", the width of "Subject says:" in
            // Arial at the current size is used for every message, so the text columns line up.
            foreach (MessageObject msg in _messages)
            {
                using (var font = new System.Drawing.Font("Arial", Miscellaneous.FontSize))
                    newLabelWidth = System.Windows.Forms.TextRenderer.MeasureText(msg.Name + " says:", font).Width;

                if (newLabelWidth > labelWidth)
                {
                    labelWidth = newLabelWidth;
                }
            }

            foreach (MessageObject msg in _messages)
            {
                msg.ResizeMessageTable(lineWidth, labelWidth);
            }

            // Resize all the notifications in the transcript.
            foreach (var control in transcriptFlowLayout.Controls)
            {
                // Only labels with a Tag, meaning rating notifications, are resized; any other
                // control is left as it is.
                if (control.GetType() == typeof(System.Windows.Forms.Label) && (control as System.Windows.Forms.Label).Tag != null)
                {
                    (control as System.Windows.Forms.Label).Width = (lineWidth - _notificationWidthOffset);
                }
            }

            transcriptFlowLayout.ResumeLayout();

            // The view scrolls to the table of the last created message, which is the newest in
            // the transcript.
            if (_messages != null && _messages.Count > 0)
            {
                transcriptFlowLayout.ScrollControlIntoView(_messages[_messages.Count - 1].Table);
            }
        }

        private void translateCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            _translate = translateCheckBox.Checked;
        }

        #endregion Event Methods

        #region Button Methods

        private void minusButton_Click(object sender, System.EventArgs e)
        {
            AdjustSizes(true);
        }

        private void plusButton_Click(object sender, System.EventArgs e)
        {
            AdjustSizes(true, true);

        }

        /// <summary>
        /// Undocking moves splitContainer1 into a new window; adding a control to another parent
        /// removes it from its current one. Re-docking first moves the container back, and then
        /// closes the window.
        /// </summary>
        private void dockButton_Click(object sender, System.EventArgs e)
        {
            if (_docked)
            {
                _popoutForm = new System.Windows.Forms.Form();
                Miscellaneous.DoubleBuffer(_popoutForm);
                _popoutForm.FormClosing += redock;
                _popoutForm.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
                _popoutForm.Show();
                _popoutForm.BringToFront();
                _popoutForm.Size = new System.Drawing.Size(600, 400);
                _popoutForm.MinimumSize = new System.Drawing.Size(500, 350);
                // The size is set after Show, so the window appears at its default size first and
                // then takes 600 by 400.
                _popoutForm.Controls.Add(splitContainer1);
                _docked = false;
            }
            else
            {
                // The container is moved back before Close, so it is not closed together with the
                // window. Close also raises FormClosing, which runs redock a second time.
                redock(null, null);
                _popoutForm.Close();
            }
        }

        /// <summary>
        /// Runs when the window is closed from the Dock button or from the window's own close box.
        /// In both cases the container returns to this control before the window goes away.
        /// </summary>
        private void redock(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            this.Controls.Add(splitContainer1);
            _docked = true;
        }

        /// <summary>
        /// When the record closes, an open pop-out window is closed, and its FormClosing handler
        /// moves the transcript back.
        /// </summary>
        private void rc_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_popoutForm != null && _popoutForm.Visible)
            {
                _popoutForm.Close();
            }
        }

        private void Notification_Click(object sender, EventArgs e)
        {
            // Only notification labels are wired to this handler, so the Tag holds the
            // MessageObject set in DisplayRatingNotification.
            MessageObject message = (sender as System.Windows.Forms.Label).Tag as MessageObject;
            transcriptFlowLayout.ScrollControlIntoView(message.Table);
        }
        #endregion Button Methods
    }
}
