// Stand-in for the HTML label control of the HTML renderer library: it shows the text of its HTML
// (tags dropped, line breaks kept, entities decoded) wrapped to its maximum width, in its Font.
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TheArtOfDev.HtmlRenderer.WinForms
{
    public class HtmlLabel : Control
    {
        private string _html = "";

        public HtmlLabel()
        {
            AutoSize = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public string BaseStylesheet { get; set; }

        /// <summary>The HTML as given; the control shows its text.</summary>
        public override string Text
        {
            get { return _html; }
            set
            {
                _html = value ?? "";
                base.Text = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(_html, @"<br\s*/?>|</div>|</p>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", "")).Trim();
                if (AutoSize) Size = GetPreferredSize(Size.Empty);
                Invalidate();
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            int width = MaximumSize.Width > 0 ? MaximumSize.Width : int.MaxValue;
            return TextRenderer.MeasureText(base.Text, Font, new Size(width, 0), TextFormatFlags.WordBreak);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, base.Text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }
}
