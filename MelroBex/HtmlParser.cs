using System.Text.RegularExpressions;

namespace MelroBex
{
    public static class HtmlParser
    {
        /// <summary>
        ///     This method is designed to provide the MatchEvaluator for replacing variables within a String.
        ///     It prepends the variable with an HTML span denoting a no-translate block.
        ///     It also handles all special characters that could occur after a variable within Liv such as a comma or semi-colon.
        /// </summary>
        /// <param name="m">The Variable in the String that needs processing.</param>
        /// <returns>Modified string containing the variable within a no-translate block</returns>
        public static string UpdateVariables(Match m)
        {
            //Get the variable
            string theMatch = m.Value;
            // The stripped trailing character and the leading marker are put back outside the
            // span, so the translator sees only the variable itself as untranslatable.
            var specialCharFound = false;
            var specialChar = ' ';
            // Saved before any trimming, because the marker is removed from theMatch below and
            // added back in front of the span.
            var firstChar = theMatch[0];
            string reference = null;
            //Determine if it ends with a special character; if yes, we need to move it out of the no-translate to prevent any
            //Issue with SDLMT recognizing it.
            string tempMatch = ParseLastChar(theMatch);

            if (theMatch != tempMatch)
            {
                // Only one trailing character is moved out, so "$name.," keeps the comma outside
                // and the period inside the span.
                specialChar = theMatch[theMatch.Length - 1]; //Get the actual special character
                theMatch = tempMatch;
                specialCharFound = true;
            }

            var firstCharFound = false;
            //If the variable doesn't start with $, then the marker was the first character and needs to be removed; it will
            //be added back in outside of the no-translate block.
            if (theMatch.Substring(0, 1) != "$")
            {
                // The match pattern allows a whitespace, a '>' or nothing before '$'; when that
                // prefix is present it is dropped here and restored as firstChar.
                theMatch = theMatch.Substring(1, theMatch.Length - 1);
                firstCharFound = true;
            }

            //If our variable contains an HTML tag, then move it out of the notranslate so LC recognizes it.
            if (specialCharFound == false && theMatch.Contains("<"))
            {
                // Only checked when no trailing character was removed; everything from the first
                // '<' onward is kept aside and appended after the span, so "$x<br>" becomes
                // span("$x") + "<br>".
                int tagStart = theMatch.IndexOf("<");
                reference = theMatch.Substring(tagStart, theMatch.Length - tagStart);
                theMatch = theMatch.Remove(tagStart);
                // After the tag is cut off, a trailing punctuation mark may be exposed, for
                // example "$x.<br>" leaves "$x.", and that mark is moved out as well.
                tempMatch = ParseLastChar(theMatch);

                if (theMatch != tempMatch)
                {
                    specialChar = theMatch[theMatch.Length - 1]; //Get the actual special character
                    theMatch = tempMatch;
                    specialCharFound = true;
                }
            }

            theMatch = "<span class=\"notranslate\">" + theMatch +
                       "</span>";

            //Add first character (marker) back to variable if needed
            if (firstCharFound)
            {
                // Order matters: the marker goes in front, then the special character and the tag
                // reference are appended after the closing span.
                theMatch = firstChar + theMatch;
            }

            //Add the special character back onto end of variable if needed
            if (specialCharFound)
            {
                theMatch += specialChar;
            }

            //Add <a> reference back on if needed
            if (reference != null)
            {
                theMatch += reference;
            }
            return theMatch;
        }

        /// <summary>
        /// Removes at most one trailing character, and only from this set. It throws on an empty
        /// string.
        /// </summary>
        public static string ParseLastChar(string theMatch)
        {
            char[] specialCharacters = {'.', ',', ';', '<', ':', '!', '&'};
            var lastChar = theMatch[theMatch.Length - 1]; //Grab last character in variable

            for (var i = 0; i < specialCharacters.Length; i++)
            {
                //compare to parse list above; if found, remove from variable and stop looking
                if (lastChar == specialCharacters[i])
                {
                    theMatch = theMatch.Remove(theMatch.Length - 1);
                    // Pushing i past the end stops the loop after the first match, so only one
                    // character is ever removed.
                    i = specialCharacters.Length;
                }
            }
            return theMatch;
        }

        /// <summary>
        /// A link that already contains "_blank" anywhere in the tag is left unchanged.
        /// </summary>
        public static string UpdateATags(Match m)
        {
            string theMatch = m.Value; //Get the matched A tag

            //If it doesn't contain _blank then need to add it to A tag
            if (theMatch.Contains("_blank") == false)
            {
                var aTagStart = new Regex("<[aA]", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                //Find the opening of the A tag
                Match finalMatch = aTagStart.Match(theMatch);

                //If found insert target info right after the tag name
                if (finalMatch.Success)
                {
                    // Inserting after "<a" turns "<a href=...>" into "<a target='_blank'
                    // href=...>".
                    int insertIndex = finalMatch.Groups[0].Length;
                    theMatch = theMatch.Insert(insertIndex, " target='_blank'");
                }
            }

            return theMatch;
        }

        public static string ParseVariables(string text)
        {
            // Each match is "$" plus non-whitespace characters, with the preceding whitespace or
            // '>' included, so the evaluator has to split that prefix back off.
            return Parse(text, "(\\s|>|^)\\$(\\S|<|&)+", UpdateVariables);
        }

        public static string ParseHyperlinks(string text)
        {
            // Because the regex is case-insensitive, this also matches lowercase "<a" tags.
            return Parse(text, "<A\\s+[^>]+>", UpdateATags);
        }

        private static string Parse(string text, string pattern, System.Func<Match, string> matchEval)
        {
            var RgxFindMarkers = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            var matchEvalDelegate = new MatchEvaluator(matchEval);

            return RgxFindMarkers.Replace(text, matchEvalDelegate);
        }

        public static string RemoveSpans(string text)
        {
            // The lazy match removes one span at a time, up to the first closing span, so nested
            // spans are not treated as a unit.
            return Remove(text, @"<span class=\""notranslate\"">.*?</span>");
        }

        public static string RemoveLinks(string text)
        {
            return Remove(text, @"<a.*?>.*?</a>");
        }

        /// <summary>
        /// Each pass removes every occurrence of the matched text, then searches again until
        /// nothing matches. If a match is empty, Replace throws on the empty string.
        /// </summary>
        private static string Remove(string text, string pattern)
        {
            var returnString = text;
            var matched = true;
            var regex = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            do
            {
                Match removeMatch = regex.Match(returnString);
                matched = removeMatch.Success;
                if (matched && removeMatch.Groups.Count > 0)
                {
                    returnString = returnString.Replace(removeMatch.Groups[0].Value, "");
                }
            } while (matched);
            return returnString;
        }

        /// <summary>
        /// Everything from the first ':' to the end is removed, so "user:pass" returns "user".
        /// </summary>
        public static string GetUsernameFromCredentials(string text)
        {
            return Remove(text, @":.*");
        }
    }
}
