/*
 * The add-in factory reads server configuration properties, points the shared translation server
 * object at the configured URL and credentials during Initialize, and starts an asynchronous fetch
 * of rating instructions that Initialize does not wait for. Each CreateControl call logs the
 * settings and packs them, along with whatever instructions have arrived by then, into a
 * LauncherConfig for a new Launcher panel. The Launcher shows a load button, unless IIConnect is
 * off, in which case it disposes itself. When CreateWSControl runs, it requires a workspace
 * incident and has SoapCommunicator create a temporary incident. It writes that incident's ID to
 * the chat record, then builds ChatAttributes and ChatGui from the config and finally removes the
 * button.
 */
using System;
using System.AddIn;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelroBex;
using RightNow.AddIns.AddInViews;
using RightNow.AddIns.Common;
using ChatAddIn.Properties;

namespace ChatAddIn
{
    /// <summary>
    /// Type of communication, e.g. customer to agent vs agent to agent
    /// </summary>
    public enum Sources
    {
        NoTranslate, // sentTypeNone
        Agent, // sentTypeAgent
        Customer  // sentTypeCustomer
    };

    /// <summary>
    /// Type of status, formally known as code
    /// </summary>
    public enum StatusTypes
    {
        Unknown,
        Failure,
        Attempt,
        Success
    };

    /// <summary>
    /// The version comes from the constant Miscellaneous.version, and the display name matches the
    /// Text property below.
    /// </summary>
    [AddIn("Lingo Bridge Chat", Version = Miscellaneous.version)]
    public class LauncherFactory : IWorkspaceComponentFactory2
    {
        #region AddIn Configuration Properties

        /// <summary>
        /// Each attribute argument is the default used for the property, so strings such as "true"
        /// and "1" are the defaults for the bool and int properties.
        /// </summary>
        [ServerConfigProperty("Black")]
        public string Color_AgentLanguage { get; set; }

        [ServerConfigProperty("DimGray")]
        public string Color_CustomerLanguage { get; set; }

        [ServerConfigProperty("true")]
        public bool Config_SendAsHtml { get; set; }

        [ServerConfigProperty("false")]
        public bool Config_SendAutoresponder { get; set; }

        [ServerConfigProperty("default")]
        public string Site_IncidentLocaleField { get; set; }

        [ServerConfigProperty("false")]
        public bool Site_IncidentLocaleField_UseLabels { get; set; }

        [ServerConfigProperty("")]
        public string Site_LandaTroLogin { get; set; }

        /// <summary>
        /// Initialize passes this value to the Uri constructor, which throws on an empty or
        /// malformed string.
        /// </summary>
        [ServerConfigProperty("https://translation-service.example/api/resources/")]
        public string Site_LandaTroUrl { get; set; }

        [ServerConfigProperty("")]
        public string Site_OscSoapLogin { get; set; }

        [ServerConfigProperty("machine")]
        public string Translation_PreferredType { get; set; }

        /// <summary>
        /// Used as the locale of the rating instructions fetched in LoadTranslationInstructions and
        /// copied into every LauncherConfig.
        /// </summary>
        [ServerConfigProperty("1")]
        public string Translation_SupportLocale { get; set; }

        [ServerConfigProperty("1")]
        public int Translation_QualityRatingType { get; set; }

        #endregion

        /// <summary>
        /// Set in Initialize, which must run before CreateControl because CreateControl logs
        /// through it straight away.
        /// </summary>
        IGlobalContext _globalContext;
        /// <summary>
        /// Starts empty and is replaced only when the fetch started by Initialize succeeds. A
        /// control created before the fetch completes, or after it fails, receives the empty
        /// string, since the config takes the value current at creation time.
        /// </summary>
        string _translationInstructions = "";

        public IWorkspaceComponent2 CreateControl(bool inDesignMode, IRecordContext recordContext)
        {
            // The two credential settings are logged through HtmlParser.GetUsernameFromCredentials
            // rather than as their raw strings.
            _globalContext.LogMessage(Resources.logPrefix + "Launching in workspace with these settings:"
                + "\nAdd-In Version: " + Assembly.GetExecutingAssembly().GetName().Version.ToString()
                + "\nConfig_SendAsHtml: " + Config_SendAsHtml.ToString()
                + "\nConfig_SendAutoresponder: " + Config_SendAutoresponder.ToString()
                + "\nSite_IncidentLocaleField: " + Site_IncidentLocaleField
                + "\nSite_IncidentLocaleField_UseLabels: " + Site_IncidentLocaleField_UseLabels.ToString()
                + "\nSite_LandaTroLogin username: " + HtmlParser.GetUsernameFromCredentials(Site_LandaTroLogin)
                + "\nSite_LandaTroUrl: " + Site_LandaTroUrl
                + "\nSite_OscSoapLogin username: " + HtmlParser.GetUsernameFromCredentials(Site_OscSoapLogin)
                + "\nTranslation_PreferredType: " + Translation_PreferredType
                + "\nTranslation_SupportLocale: " + Translation_SupportLocale
                + "\nTranslation_QualityRatingType: " + Translation_QualityRatingType.ToString()
                + "\n---"
                + "\nSite URL: " + _globalContext.InterfaceURL
                + "\nAgent Profile: " + _globalContext.ProfileName);

            // Serialize config
            LauncherConfig c = new LauncherConfig(Site_OscSoapLogin, 
                Config_SendAutoresponder, 
                Config_SendAsHtml, 
                Translation_PreferredType, 
                Site_IncidentLocaleField_UseLabels, 
                Translation_SupportLocale, 
                Site_IncidentLocaleField, 
                Color_AgentLanguage, 
                Color_CustomerLanguage, 
                Translation_QualityRatingType, 
                _translationInstructions);

            // Create UI with config.
            return new Launcher(recordContext, _globalContext, c);
        }

        #region Plugin-Specific Properties

        /// <summary>
        /// Icon, caption and tooltip that the host shows for the component.
        /// </summary>
        public Image Image16 { get { return Resources.black_icon_16x16; } }
        public string Text { get { return "Lingo Bridge Chat"; } }
        public string Tooltip { get { return "Lingo Bridge Chat automates translation of incoming and outgoing chat messages."; } }

        #endregion

        /// <summary>
        /// Begins Server Configuration and establishes globalContext.
        /// </summary>
        /// <param name="globalContext">IGlobal context</param>
        /// <returns>Returns True.</returns>
        public bool Initialize(IGlobalContext globalContext)
        {
            // Assigned first because the logging below, the catch in LoadTranslationInstructions
            // and every later CreateControl call all use it.
            _globalContext = globalContext;
            _globalContext.LogMessage(Resources.logPrefix + "Add-In Version: " +
                Assembly.GetExecutingAssembly().GetName().Version.ToString());

            // Initialize ALMETRA Server
            ALMETRAServer.Instance.Server    = new Uri(Site_LandaTroUrl);
            // ALMETRAServer.Instance is a single shared object, so each Initialize call overwrites
            // its server and credentials for all users of it.
            ALMETRAServer.Instance.Credentials = Site_LandaTroLogin;

            // The returned task is not awaited, so Initialize returns before the instructions
            // arrive, and the returned bool is never read.
            LoadTranslationInstructions();

            // Returns true even if the instruction fetch later fails, because that failure is only
            // logged.
            return true;
        }

        /// <summary>
        /// Get translation instructions for star rating popup
        /// </summary>
        /// <returns>Instructions in string form</returns>
        private async Task<bool> LoadTranslationInstructions()
        {
            try
            {
                // Requests the content under the key "TRANSLATION_RATING_LABEL" for the configured
                // support locale, using the same URL and login given to the server object.
                _translationInstructions = await LandaTroCommunicator.GetConsumerInstructionContent(
                    Site_LandaTroUrl,
                    Site_LandaTroLogin,
                    "TRANSLATION_RATING_LABEL",
                    Translation_SupportLocale,
                    false);
            }
            catch (Exception e)
            {
                // On any failure _translationInstructions keeps its previous value, which is the
                // empty string the first time.
                _globalContext.LogMessage(Resources.logPrefix + "Failed to get translation instructions: "
                    + e.Message);
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// A panel whose Controls hold first the load button and later the chat GUI, with the config
    /// supplied by the factory.
    /// </summary>
    public class Launcher : Panel, IWorkspaceComponent2, IAddInControl
    {
        LoadButton _loadButton;
        IRecordContext _recordContext;
        IGlobalContext _globalContext;

        LauncherConfig _config;

        /// <summary>
        /// Constructor adds a Load Button.
        /// </summary>
        /// <param name="recordContext">A reference to the current Agent Desktop application.</param>
        public Launcher(IRecordContext recordContext, IGlobalContext globalContext, LauncherConfig launcherConfig)
        {
            _recordContext = recordContext;
            _globalContext = globalContext;
            // The contexts and config are stored before the IIConnect check, so they are set even
            // when the panel is destroyed right away.
            _config = launcherConfig;
            // The panel is disposed here when IIConnect is off, and no load button is added.
            if (!_globalContext.IIConnectEnabled)
            {
                globalContext.LogMessage(Resources.logPrefix + " IIConnect not enabled.");
                MessageBox.Show(this, "Cannot load Lingo Bridge Chat: IIConnect not enabled.");
                // Disposes the panel and returns, leaving _loadButton unset, so nothing can start
                // the chat setup from this panel.
                DestroyWSControl();
                return;
            }
            // The button receives this panel as its owner.
            _loadButton = new LoadButton(this);
            Controls.Add(_loadButton);
        }

        /// <summary>
        /// Creates a temporary incident and then creates chat workspace. 
        /// </summary>
        public void CreateWSControl()
        {
            try
            {
                // Attain current customer and incident
                IContact contact = (_recordContext.GetWorkspaceRecord(WorkspaceRecordType.Contact) as IContact);
                // The as-casts give null when the workspace has no such record, and only the
                // incident is checked before use.
                IIncident oscIncident = (_recordContext.GetWorkspaceRecord(WorkspaceRecordType.Incident) as IIncident);
                
                // Check that incident is found
                if (oscIncident == null)
                    throw new Exception("Could not find OSC incident. An incident is needed to push translations. " +
                        "Please modify the workspace to open a new incident at the beginning of the chat.");

                // Create temp internal incident
                SoapCommunicator soapCommunicator = new SoapCommunicator(_globalContext, _config.SoapLogin, oscIncident.RefNo);
                // Creates the temporary incident assigned to the current agent account. On failure
                // it throws an exception whose message names the credential setting involved, and
                // the catch below shows that message.
                soapCommunicator.CreateIncident(_globalContext.AccountId, contact);
                IChat chat = _recordContext.GetWorkspaceRecord(WorkspaceRecordType.Chat) as IChat;
                // AlmetraIncID converts the long temporary incident ID to int for the chat record.
                chat.IId = soapCommunicator.AlmetraIncID;
                
                // Attributes
                ChatAttributes chatAttributes = new ChatAttributes(_recordContext,
                                                                   _globalContext,
                                                                   soapCommunicator,
                                                                   _config.SendAutoresponder,
                                                                   _config.SendAsHtml,
                                                                   _config.TranslationType,
                                                                   _config.UseLocaleLabels,
                                                                   _config.SupportLocale,
                                                                   _config.IncidentLocaleField,
                                                                   _config.AgentLanguageColor,
                                                                   _config.CustomerLanguageColor,
                                                                   _config.QualityRatingType,
                                                                   _config.QualityRatingInstructions
                                    );

                // GUI
                ChatGui chatGui = new ChatGui(_recordContext, 
                                              _globalContext, 
                                              chatAttributes, 
                                              soapCommunicator);
                // The GUI is added to the panel before its initial messages are displayed.
                Controls.Add(chatGui);
                chatGui.DisplayInitialMessages();

                // remove button
                _loadButton.Dispose();
            }
            catch (Exception ex) // When something goes wrong!
            {
                // Any exception thrown before the final step leaves the load button in place,
                // because its Dispose call is the last statement of the try block.
                string msg = "Cannot load Lingo Bridge Chat: " + ex.Message;
                _globalContext.LogMessage(Resources.logPrefix + msg);
                MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Destroys workspace control.
        /// </summary>
        public void DestroyWSControl()
        {
            foreach (Control c in Controls)
                c.Dispose();
            // The panel itself is disposed after its child controls.
            Dispose();
        }

        #region IWorkspaceComponent2 members

        /// <summary>
        /// The host sets this property, and the panel does not read it.
        /// </summary>
        public bool ReadOnly { get; set; }

        /// <summary>
        /// Workspace rule actions are ignored, and rule conditions always return the empty string.
        /// </summary>
        public void RuleActionInvoked(string actionName) { }

        public string RuleConditionInvoked(string conditionName) { return ""; }

        #endregion

        #region IAddinControl members

        public Control GetControl()
        {
            // Docking to fill makes the panel take the whole area the workspace gives the add-in.
            this.Dock = DockStyle.Fill;
            return this;
        }

        #endregion
    }
}
