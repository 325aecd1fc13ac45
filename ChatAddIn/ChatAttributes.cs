/*
 * Holds the per-chat translation settings that every message of one incident chat shares: the SOAP
 * communicator, the two locales with their display names and colors, and the rating options and
 * texts. The constructor stores the settings and normalizes both colors. It then takes the
 * incident ID from the communicator, fetches the incident record and calls SetLanguages last, so
 * construction throws when the locales can't be used. SetLanguages can be run again later to
 * reread the customer locale. GetAgentRatingInstructions depends on the AgentLocale that
 * SetLanguages sets.
 */
using MelroBex;
using MelroBex.SOAP;
using RightNow.AddIns.AddInViews;
using System;
using Crm = RightNow.AddIns.Common;


namespace ChatAddIn
{
    public class ChatAttributes
    {
        public readonly IGlobalContext globalContext;
        IRecordContext recordContext;
        public readonly SoapCommunicator soap;
        IIncident incident;

        public readonly string translationType;
        public readonly bool useLocaleLabels;
        public readonly string localeField;
        public readonly string supportLocale;
        /// <summary>
        /// Null until a translation response supplies a value; from then on every translation
        /// request built with these attributes carries it.
        /// </summary>
        public int? rnResponseProjectId = null;
        public readonly bool sendAutoresponder;
        public readonly bool sendAsHtml;

        // Rating settings to appear on Consumer translation messages
        public int enduserQualityRatingType;
        public readonly int incidentID = -1;

        /// <summary>
        /// "0" is the value that means no usable locale; SetLanguages replaces both locales
        /// together, and only after every check passes.
        /// </summary>
        public string AgentLocale { get; private set; } = "0";
        public string CustLocale { get; private set; } = "0";
        public string AgentLangName { get; private set; } = "";
        public string CustLangName { get; private set; } = "";
        public string AgentLangColor { get; }
        public string CustLangColor { get; }

        // Agent-side rating info
        public int qualityRatingType { get; }
        public string qualityRatingInstructions { get; }

        // End-User-side rating info. This stays as "" unless the button that flags the message is flagged
        public string enduserQualityRatingInstructions = "";

        public string endUserFlaggedMessageText = "{customer} has flagged a translated message";
        public string endUserUnFlaggedMessageText = "{customer} has un-flagged a translated message";
        public string goToMessageText = "Go to Message";

        public ChatAttributes(IRecordContext recordContext, IGlobalContext globalContext, SoapCommunicator soap, bool sendAutoresponder, bool sendAsHtml,
            string translationType, bool useLocaleLabels, string supportLocale, string localeField, string agentLanguageColor,
            string customerLanguageColor, int qualityRatingType, string qualityRatingInstructions)
        {
            this.recordContext = recordContext;
            this.globalContext = globalContext;
            this.soap = soap;
            this.sendAsHtml = sendAsHtml;
            this.sendAutoresponder = sendAutoresponder;
            this.translationType = translationType;
            this.useLocaleLabels = useLocaleLabels;
            this.supportLocale = supportLocale;
            this.localeField = localeField;
            this.qualityRatingType = qualityRatingType;
            this.qualityRatingInstructions = qualityRatingInstructions;

            AgentLangColor = GetColor(agentLanguageColor);
            CustLangColor = GetColor(customerLanguageColor);

            incidentID = this.soap.AlmetraIncID;
            // The incident has to be fetched before SetLanguages runs, because SetLanguages reads
            // the customer locale from it.
            incident = recordContext.GetWorkspaceRecord(RightNow.AddIns.Common.WorkspaceRecordType.Incident) as IIncident;


            // Any failed locale check here throws out of the constructor, so no instance exists
            // with an unusable language pair.
            SetLanguages();
        }

        /// <summary>
        /// Returns the lower-cased name when System.Drawing knows it and "black" otherwise; for
        /// example "Blue" gives "blue" and "notacolor" gives "black". A null name throws on
        /// ToLower.
        /// </summary>
        string GetColor(string color)
        {
            int blackIntegerValue = System.Drawing.Color.FromArgb(0, 0, 0, 0).ToArgb();

            color = color.ToLower();

            int colorIntegerValue = System.Drawing.Color.FromName(color).ToArgb();

            // Color.FromName yields an ARGB value of zero for a name it doesn't recognize, which
            // equals the zero built above, so such names fall back to black.
            if (!colorIntegerValue.Equals(blackIntegerValue))
            {
                return color;
            }

            return "black";
        }

        public void SetLanguages()
        {
            // The workspace is refreshed first so the locale is read from the current incident
            // record.
            recordContext.RefreshWorkspace();

            // The result is a numeric locale ID, or a label when useLocaleLabels is set; "0" means
            // none could be found.
            string customerLocaleLabel = LocaleManager.GetIncidentLocale(globalContext, incident, localeField, useLocaleLabels);
            if (customerLocaleLabel == "0")
            {
                globalContext.LogMessage(Properties.Resources.logPrefix + "Invalid customer locale.");
                throw new Exception("No translation possible: Unable to retrieve customer language. Update the customer language field and try again.\r\n" + Properties.Resources.contactAlmetra);
            }

            if (supportLocale == "0")
            {
                globalContext.LogMessage(Properties.Resources.logPrefix + "Invalid agent locale.");
                throw new Exception("No translation possible: Unable to retrieve customer language. Update the customer language field and try again.\r\n" + Properties.Resources.contactAlmetra);
            }

            // Translation needs two different languages, so an equal pair is rejected.
            if (customerLocaleLabel == supportLocale)
            {
                globalContext.LogMessage(Properties.Resources.logPrefix + "Source and target locale matched.");
                throw new Exception("No translation possible: source and target languages match. Update the customer language field and try again.");
            }

            // With the default field both values are numeric IDs resolved to names; int.Parse
            // throws on a non-numeric value.
            if (localeField == "default")
            {
                CustLangName = LocaleManager.GetOscLocaleName(globalContext, int.Parse(customerLocaleLabel));
                AgentLangName = LocaleManager.GetOscLocaleName(globalContext, int.Parse(supportLocale));
            }
            else
            {
                // Labels are already readable, so they are shown as they are; otherwise the IDs
                // are looked up in the custom field named by localeField.
                if (useLocaleLabels)
                {
                    CustLangName = customerLocaleLabel;
                    AgentLangName = supportLocale;
                }
                else
                {
                    CustLangName = LocaleManager.GetCustomLocaleName(globalContext, localeField, int.Parse(customerLocaleLabel));
                    AgentLangName = LocaleManager.GetCustomLocaleName(globalContext, localeField, int.Parse(supportLocale));
                }
            }

            // The locales are assigned only here, so a throw above leaves the previous values, "0"
            // at first, in place.
            AgentLocale = supportLocale;
            CustLocale = customerLocaleLabel;
        }

        /// <summary>
        /// Get and set the language-specific texts shown to Agents when the end-user flags or un-flags a translated message.
        /// </summary>
        public async void GetAgentRatingInstructions()
        {
            // Each of the three texts is fetched in turn for AgentLocale, so SetLanguages has to
            // have succeeded first. A null or blank answer keeps the current text, so the English
            // defaults stay.
            var agentGivenRatingInstructions = await LandaTroCommunicator.GetConsumerInstructionContent("CUSTOMER_HAS_FLAGGED", this.AgentLocale, false);
            this.endUserFlaggedMessageText = string.IsNullOrWhiteSpace(agentGivenRatingInstructions) ? this.endUserFlaggedMessageText : agentGivenRatingInstructions;

            var agentEndUserUnFlaggedMessage = await LandaTroCommunicator.GetConsumerInstructionContent("CUSTOMER_HAS_UNFLAGGED", this.AgentLocale, false);
            this.endUserUnFlaggedMessageText = string.IsNullOrWhiteSpace(agentEndUserUnFlaggedMessage) ? this.endUserUnFlaggedMessageText : agentEndUserUnFlaggedMessage;

            var agentGoToMessageText = await LandaTroCommunicator.GetConsumerInstructionContent("GO_TO_FLAGGED", this.AgentLocale, false);
            this.goToMessageText = string.IsNullOrWhiteSpace(agentGoToMessageText) ? this.goToMessageText : agentGoToMessageText;
        }
    }
}
