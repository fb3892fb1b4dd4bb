/*
 * Edits five user settings in a dialog. On Load, each control is filled from Settings.Default.
 * Save copies each control back, persists the settings and closes; Cancel closes without touching
 * them.
 */
using KeyTracker.Properties;
using System;
using System.Windows.Forms;

namespace KeyTracker.Forms
{
    public partial class SettingsForm : Form
    {
        public SettingsForm()
        {
            // Initialize the form components
            InitializeComponent();
        }

        private void SettingsForm_Load(object sender, EventArgs e)
        {
            // Show the current settings
            autoConnectCheckBox.Checked = Settings.Default.EnableDatabaseAutoConnect;
            replicatedDatabaseCheckBox.Checked = Settings.Default.UseRelplicatedDatabase;
            autoHyphenCheckBox.Checked = Settings.Default.AutoHyphenByDefault;
            // The designer limits this spin box to 1 through 15, so a stored length outside that
            // range makes this assignment throw ArgumentOutOfRangeException.
            ahSectionNumericUpDown.Value = Settings.Default.AutoHyphenLength;
            deleteHyphenCheckBox.Checked = Settings.Default.DeleteHyphenWhenAutoHyphenUnchecked;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // Store the new values and write them to the settings file
            Settings.Default.EnableDatabaseAutoConnect = autoConnectCheckBox.Checked;
            Settings.Default.UseRelplicatedDatabase = replicatedDatabaseCheckBox.Checked;
            Settings.Default.AutoHyphenByDefault = autoHyphenCheckBox.Checked;
            Settings.Default.AutoHyphenLength = (int)ahSectionNumericUpDown.Value;
            Settings.Default.DeleteHyphenWhenAutoHyphenUnchecked = deleteHyphenCheckBox.Checked;
            // The assignments above live only in memory until this call; FormTests calls Reload
            // after Save to read back what was written.
            Settings.Default.Save();

            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
