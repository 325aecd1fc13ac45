/*
 * Bundles eleven settings into one object that the constructor fills once; afterwards they are
 * only read, since every setter is private.
 */
namespace ChatAddIn
{
    public class LauncherConfig
    {
        /// <summary>
        /// Copies each argument straight into its property with no checks, so null strings and any
        /// int are kept as given; several parameters share a type, so swapped positional arguments
        /// would compile silently.
        /// </summary>
        public LauncherConfig(string soapLogin, bool sendAutoresponder, bool sendAsHtml, string translationType, bool useLocaleLabels, string supportLocale, string incidentLocaleField, string agentLanguageColor, string customerLanguageColor, int qualityRatingType, string qualityRatingInstructions)
        {
            SoapLogin = soapLogin;
            SendAutoresponder = sendAutoresponder;
            SendAsHtml = sendAsHtml;
            TranslationType = translationType;
            UseLocaleLabels = useLocaleLabels;
            SupportLocale = supportLocale;
            IncidentLocaleField = incidentLocaleField;
            AgentLanguageColor = agentLanguageColor;
            CustomerLanguageColor = customerLanguageColor;
            QualityRatingType = qualityRatingType;
            QualityRatingInstructions = qualityRatingInstructions;
        }

        /// <summary>
        /// Private setters mean no code outside this class can change a value after construction.
        /// </summary>
        public string SoapLogin { get; private set; }
        public bool SendAutoresponder { get; private set; }
        public bool SendAsHtml { get; private set; }
        public string TranslationType { get; private set; }
        public bool UseLocaleLabels { get; private set; }
        public string SupportLocale { get; private set; }
        public string IncidentLocaleField { get; private set; }
        public string AgentLanguageColor { get; private set; }
        public string CustomerLanguageColor { get; private set; }
        /// <summary>
        /// Kept as a plain int; no range is enforced here.
        /// </summary>
        public int QualityRatingType { get; private set; }
        public string QualityRatingInstructions { get; private set; }
    }
}
