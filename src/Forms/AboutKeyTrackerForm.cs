/*
 * Shows a fixed-size About dialog: on Load the product and version labels get the application's
 * product name and version in place of their placeholder text, and OK closes it.
 */
using System;
using System.Windows.Forms;

namespace KeyTracker.Forms
{
    public partial class AboutKeyTrackerForm : Form
    {
        public AboutKeyTrackerForm()
        {
            // Initialize the form components
            InitializeComponent();
        }

        private void AboutKeyTrackerForm_Load(object sender, EventArgs e)
        {
            // Show the product name and version
            productLabel.Text = Application.ProductName;
            versionLabel.Text = "Version " + Application.ProductVersion;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
