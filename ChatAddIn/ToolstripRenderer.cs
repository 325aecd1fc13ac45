/*
 * Draws toolstrips the system way but with no border, since the border override is empty.
 */
using System.Windows.Forms;

namespace ChatAddIn
{
    public class ToolstripRenderer : ToolStripSystemRenderer
    {
        public ToolstripRenderer() : base()
        {
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
    }
}
