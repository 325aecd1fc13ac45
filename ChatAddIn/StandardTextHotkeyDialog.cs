/*
 * Modal dialog that reads a hotkey, looks it up through the SoapCommunicator and, when text comes
 * back, puts it into the compose box in place of the current selection, then logs the hotkey. The
 * OK button's DialogResult closes the form once the click handler has run.
 */
using System;
using System.Windows.Forms;
using RightNow.AddIns.AddInViews;

namespace ChatAddIn
{
    /// <summary>
    /// Asks for a standard text hotkey and puts that standard text into the compose box at the
    /// caret. GetStandardTextForHotkey tells the agent itself when there is no such hotkey.
    /// </summary>
    public class StandardTextHotkeyDialog : Form
    {
        IGlobalContext _globalContext;
        System.Windows.Controls.TextBox _responseTextBox;
        SoapCommunicator _soap;
        TextBox hotkeyTextBox;

        public StandardTextHotkeyDialog(IGlobalContext globalContext, System.Windows.Controls.TextBox responseTextBox, SoapCommunicator soap)
        {
            _globalContext = globalContext;
            _responseTextBox = responseTextBox;
            _soap = soap;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Label hotkeyLabel = new Label { Text = "Standard text hotkey:", AutoSize = true, Location = new System.Drawing.Point(10, 12) };
            hotkeyTextBox = new TextBox { Location = new System.Drawing.Point(10, 32), Width = 200 };
            Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(54, 62) };
            Button cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(135, 62) };
            okButton.Click += new EventHandler(okButton_Click);

            this.Text = "Standard Text";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ClientSize = new System.Drawing.Size(220, 97);
            this.AcceptButton = okButton;
            this.CancelButton = cancelButton;
            this.Controls.AddRange(new Control[] { hotkeyLabel, hotkeyTextBox, okButton, cancelButton });
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Surrounding spaces are trimmed, so " ab " is looked up as "ab".
            string hotkey = hotkeyTextBox.Text.Trim();
            string text = _soap.GetStandardTextForHotkey(hotkey);

            // An empty result leaves the compose box unchanged, but the dialog still closes with
            // OK.
            if (text.Length > 0)
            {
                _responseTextBox.SelectedText = text;
                _globalContext.LogMessage(Properties.Resources.logPrefix + "Inserted standard text for hotkey " + hotkey);
            }
        }
    }
}
