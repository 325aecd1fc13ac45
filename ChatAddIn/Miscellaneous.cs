/*
 * Shared helpers for the chat add-in: patterns for recognizing [LIO] system messages, enabling
 * double buffering, the shared font size with its CSS, and removing span tags.
 */
using System.Text.RegularExpressions;
using System.Reflection;

namespace ChatAddIn
{
    public static class Miscellaneous
    {
        public const string version = "3.0";

        public const string WidgetInfoRegEx = "^\\[LIO\\] LIOChatTranscript v(?<widgetVersion>[\\d.]+) widget activated; translation_quality_rating_type: (?<ratingTypeId>\\d)$";
        public const string EnduserQRInstructionsRegEx = "^\\[LIO\\] Translation Quality Rating Instructions: .*$";
        /// <summary>
        /// Matches, for example, "[LIO] end-user un-flagged message {42} translation", capturing
        /// the action "un-flagged" and the translationId 42.
        /// </summary>
        public const string QualityRatingCommandRegEx = "^\\[LIO\\] end-user (?<action>(?:un-)?flagged) message \\{(?<translationId>\\d+)\\} translation$";

        /// <summary>
        /// Matches, for example, "[LIO::42] Hello", capturing the translationId 42 and the content
        /// "Hello".
        /// </summary>
        public const string TranslationIdRegex = "^\\[LIO\\:\\:(?<translationId>\\d+)\\] (?<translationContent>.*)$";

        public static void DoubleBuffer(System.Windows.Forms.Control c)
        {
            // DoubleBuffered is not public on Control, so it is set through reflection.
            typeof(System.Windows.Forms.Control).InvokeMember("DoubleBuffered",
          BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic, null, c, new object[] { true });
        }

        static int fontSize = 12;
        public static int FontSize
        {
            get
            {
                return fontSize;
            }
            set
            {
                // Values outside 8 to 24 are ignored; for example, setting 30 leaves the size at
                // its current value.
                if (value >= 8 && value <= 24)
                {
                    fontSize = value;
                }
            }
        }

        public static string labelCSS
        {
            get
            {
                return "* {margin:0;padding:0;border:0;outline:0;line-height:90%;font-family:Arial;font-size:" + fontSize.ToString() + "px;font-weight:normal;word-wrap:break-word;}";
            }
        }

        public static string RemoveSpans(this string message)
        {
            // Removes notranslate span openings, span openings whose id holds only lowercase hex
            // digits and dashes, and all closing span tags; other tags stay.
            return Regex.Replace(message, "<span class=\"notranslate\">|<span id=\"[a-f0-9-]*?\">|<\\/span>", "", RegexOptions.IgnoreCase);
        }
    }
}
