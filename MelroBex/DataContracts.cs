using System.Collections.Generic;
using System.Runtime.Serialization;

//---------------------------------------------------------------------
// RightNow to LandaTro Integration Data Contract Classes
//---------------------------------------------------------------------

namespace MelroBex
{
    #region Translation Data Contracts

    /// <summary>Data contract for the Translation Request sent to the ALMETRA Server</summary>
    [DataContract]
    public class TranslationRequest
    {
        /// <summary>
        /// The list is created up front so a request serialises an empty array rather than null
        /// when no eligibility types are added.
        /// </summary>
        public TranslationRequest()
        {
            this.translationEligibilityTypeIds = new List<int>();
        }

        /// <summary>
        /// Field names are serialised as they stand and must match the service's JSON keys, so
        /// renaming a field changes the wire format.
        /// </summary>
        [DataMember]
        public string consumerSourceId;

        [DataMember]
        public string contentTypeName;

        [DataMember]
        public int crmThreadType;

        /// <summary>
        /// Nullable so that a request with no project is sent without a real project id.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? rnResponseProjectId;

        [DataMember]
        public string incidentId; // Rightnow Thread ID

        [DataMember]
        public string sourceContent;

        [DataMember]
        public string sourceLocale;

        [DataMember]
        public string targetLocale;

        [DataMember]
        public string translationType;

        /// <summary>
        /// Sent as a JSON array of integers.
        /// </summary>
        [DataMember]
        public List<int> translationEligibilityTypeIds;

        [DataMember]
        public string textType;
    }

    /// <summary>Data contract for the Returned Translation received from the ALMETRA Server</summary>
    [DataContract]
    public class ReturnedTranslation
    {
        /// <summary>
        /// These are plain ints, so a key missing from the response deserialises as zero and is not
        /// distinguishable from a real zero.
        /// </summary>
        [DataMember]
        public int rnResponseProjectId;

        [DataMember]
        public string statusMessage;

        [DataMember]
        public string targetLocale;

        [DataMember]
        public string translatedText;

        [DataMember]
        public int translationId; // External Service ID

        [DataMember]
        public int wordCount;
        
        /// <summary>
        /// Filled only when the service reports a failure; callers check it before using the
        /// translated text.
        /// </summary>
        [DataMember]
        public Error error;
    }

    /// <summary>Data contract for the Error received from the ALMETRA Server</summary>
    [DataContract]
    public class Error
    {
        [DataMember]
        public int id;

        [DataMember]
        public string message;

        [DataMember]
        public string userMessage;
    }
    #endregion

    #region Detect Locale Data Contracts

    /// <summary>Data contract for the Detect Locale Request sent to the ALMETRA Server</summary>
    [DataContract]
    public class DetectLocaleRequest
    {
        [DataMember]
        public string translationType;

        [DataMember]
        public string text;
    }

    /// <summary>Data contract for the Detected Locale received from the ALMETRA Server</summary>
    [DataContract]
    public class DetectedLocale
    {
        [DataMember]
        public string detectedLanguage;

        [DataMember]
        public Error error;
    }
    #endregion

    #region Instruction Data Contracts

    /// <summary>Data contract for the Instruction received from the ALMETRA Server</summary>
    [DataContract]
    public class Instruction
    {
        /// <summary>
        /// When this key is absent it defaults to false, and GetConsumerInstructionContent then
        /// throws as if the locale were unsupported.
        /// </summary>
        [DataMember]
        public bool consumerSupportsLocale;

        [DataMember]
        public string instructionContent;
    }

    /// <summary>Data contract for the Locale Instruction received from the ALMETRA Server</summary>
    [DataContract]
    public class LocaleInstruction
    {
        [DataMember]
        public string instructionContent;

        [DataMember]
        public int id;
    }

    /// <summary>Data contract for the Source and Target Instructions received from the ALMETRA Server</summary>
    [DataContract]
    public class SourceTargetInstruction
    {
        /// <summary>
        /// Either instruction may be absent, so readers use null-conditional access on these
        /// members.
        /// </summary>
        [DataMember]
        public LocaleInstruction targetLocaleInstruction;

        /// <summary>
        /// An absent flag reads as false, which the single-locale helpers treat as unsupported.
        /// </summary>
        [DataMember]
        public bool targetLocaleSupported;

        [DataMember]
        public LocaleInstruction sourceLocaleInstruction;

        [DataMember]
        public bool sourceLocaleSupported;
    }
    #endregion

    #region Translation Quality Data Contracts

    /// <summary>Data contract for the Translation Quality Create Rating Request sent to the ALMETRA Server</summary>
    [DataContract]
    public class TranslationQualityCreateRatingRequest
    {
        [DataMember]
        public int translationId;

        [DataMember]
        public int ratingTypeId;

        [DataMember]
        public int ratingPoints;
    }

    /// <summary>Data contract for the Translation Quality Update Rating Request sent to the ALMETRA Server</summary>
    [DataContract]
    public class TranslationQualityUpdateRatingRequest
    {
        [DataMember]
        public int ratingId;

        [DataMember]
        public int ratingTypeId;

        [DataMember]
        public int ratingPoints;
    }

    /// <summary>Data contract for the Translation Quality Rating Response received from the ALMETRA Server</summary>
    [DataContract]
    public class TranslationQualityRatingResponse
    {
        [DataMember]
        public int ratingId;

        [DataMember]
        public int ratingPoints;

        /// <summary>
        /// Together with ratingPoints this gives the score as a fraction, for example 4 of 5.
        /// </summary>
        [DataMember]
        public int ratingTotalPossiblePoints;

        [DataMember]
        public int ratingTypeId;

        [DataMember]
        public string ratingTypeName;

        [DataMember]
        public TranslationQualityRatingError error;
    }

    /// <summary>Data contract for the Translation Quality Rating Error received from the ALMETRA Server</summary>
    [DataContract]
    public class TranslationQualityRatingError
    {
        [DataMember]
        public string userMessage;

        [DataMember]
        public int id;
        
        [DataMember]
        public string message;
    }
    #endregion
}
