/*
 * Pins down the string rewrites done by HtmlParser. It wraps $variables in notranslate spans,
 * makes links open in a new window, strips span and anchor elements, and takes the username out of
 * a user:password string. Every case is a static call on literal input, so the expected strings
 * show the exact output format.
 */
using MelroBex;
using Xunit;

namespace Tests
{
    public class HtmlParserTests
    {
        [Fact]
        public void ParseVariablesWrapsVariableAndKeepsPunctuationAndTagsOutside()
        {
            Assert.Equal("Hello <span class=\"notranslate\">$name</span>, welcome",
                HtmlParser.ParseVariables("Hello $name, welcome"));
            Assert.Equal("<p><span class=\"notranslate\">$x</span><br></p>",
                HtmlParser.ParseVariables("<p>$x<br></p>"));
            Assert.Equal("<span class=\"notranslate\">$x</span>.<br>", HtmlParser.ParseVariables("$x.<br>"));
            // A trailing dollar sign with no name after it is left as it is.
            Assert.Equal("costs 5$", HtmlParser.ParseVariables("costs 5$"));
        }

        [Fact]
        public void ParseHyperlinksOpensLinksInNewWindowOnce()
        {
            Assert.Equal("see <a target='_blank' href=\"u\">x</a>", HtmlParser.ParseHyperlinks("see <a href=\"u\">x</a>"));
            // An anchor that already has a target, in either letter case, is returned unchanged
            // and does not get a second target attribute.
            Assert.Equal("<A target=\"_blank\" href=\"u\">x</A>", HtmlParser.ParseHyperlinks("<A target=\"_blank\" href=\"u\">x</A>"));
        }

        [Fact]
        public void RemoveSpansAndLinksDropWholeElements()
        {
            Assert.Equal("a  b <span>c</span>", HtmlParser.RemoveSpans("a <span class=\"notranslate\">$x</span> b <span>c</span>"));
            // Upper- and lower-case anchors are both removed together with their text, and the
            // surrounding punctuation stays.
            Assert.Equal("see . and ", HtmlParser.RemoveLinks("see <a href=\"u\">here</a>. and <A href=\"v\">there</A>"));
        }

        [Fact]
        public void UsernameIsEverythingBeforeFirstColon()
        {
            Assert.Equal("user", HtmlParser.GetUsernameFromCredentials("user:pa:ss"));
            Assert.Equal("", HtmlParser.GetUsernameFromCredentials(""));
        }
    }
}
