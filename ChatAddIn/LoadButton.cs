/*
 * A WinForms control with a single button; each click calls CreateWSControl on the Launcher passed
 * to the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RightNow.AddIns.AddInViews;

using MelroBex.SOAP;

namespace ChatAddIn
{
    class LoadButton : UserControl
    {
        Button button;
        Launcher launcher;
        public LoadButton(Launcher l)
        {
            launcher = l;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            button = new System.Windows.Forms.Button();
            this.SuspendLayout();

            button.AutoSize = true;
            button.Location = new System.Drawing.Point(3, 3);
            button.Name = "loadButton";
            button.Size = new System.Drawing.Size(127, 23);
            button.TabIndex = 0;
            button.Text = "Load Language I/O Chat";
            button.UseVisualStyleBackColor = true;
            button.Click += new System.EventHandler(this.loadButton_Click);

            this.AutoSize = true;
            this.Controls.Add(this.button);
            this.Name = "Loader";
            this.Size = new System.Drawing.Size(133, 29);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        void loadButton_Click(object sender, EventArgs e)
        {
            // Every click calls this again; nothing here stops a second call.
            launcher.CreateWSControl();
        }
    }
}
