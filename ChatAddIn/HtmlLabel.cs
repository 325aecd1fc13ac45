/*
 * Shows an HTML fragment in a borderless, scroll-free browser control sized to fit its text. The
 * text is wrapped in a styled body and given to the browser. The height is measured separately:
 * tags are stripped and the plain text is wrapped to the parent width with a font of the same
 * family and pixel size as the body style.
 */
using RightNow.AddIns.AddInViews;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ChatAddIn
{
    public class HtmlLabel : WebBrowser
    {
        private static string fontFamily = "Arial Unicode MS";
        private static int fontSize = 14;
        private static Font font;

        /// <summary>
        /// Font family and size come from the same fields as the measuring Font, so the rendered
        /// text and the measured height stay in step.
        /// </summary>
        private static string bodyBeginTags = "<BODY style='font-family:\"" + fontFamily + "\";font-size:" + fontSize + "px;font-weight:normal; background-color:#E3E3E3; margin: 0px; padding: 0px;'>";
        private static string bodyEndTags = "</div></body>";

        private IContainer components;

        public HtmlLabel(string text, int parentWidth)
        {
            ScrollBarsEnabled = false;
            Margin = new Padding(0, 0, 0, 0);
            Padding = new Padding(0, 0, 0, 0);
            // Static and created by the first instance, then shared by every later one.
            font = font ?? new Font(fontFamily, fontSize, GraphicsUnit.Pixel);

            DocumentText = bodyBeginTags + text + bodyEndTags;
            AdjustSize(text, parentWidth);
        }

        private void AdjustSize(string text, int parentWidth)
        {
            var size = new Size(parentWidth, 0);
            // The regex drops everything from '<' to the next '>', so "<b>Hi</b> there" is
            // measured as "Hi there". WordBreak wraps the text at parentWidth, so more wrapped
            // lines give a greater height.
            size = TextRenderer.MeasureText(Regex.Replace(text, "<[^>]*>", ""), font, size, TextFormatFlags.WordBreak);
            // Only the height comes from the measurement. The width is always forced to
            // parentWidth.
            Height = size.Height;
            Width = parentWidth;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion Component Designer generated code
    }
}
