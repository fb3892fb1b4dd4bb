/*
 * Drives the main window of a product-key tracker around one long-lived KeyTrackerDatabase
 * instance that is opened, created and closed in place rather than replaced. Menu and button
 * handlers change the database state, then call UpdateData to reload the product list and UpdateUI
 * to enable or disable controls to match whether a database is open. Picking a product fills the
 * key list, and picking a key enables copying it to the clipboard. Closing always goes through
 * CloseTheDatabase, whose false result lets the window close or a new-database request be
 * cancelled. Settings hold the auto-connect flag, the default file and the replication choice, and
 * are saved on exit.
 */
using System;
using System.IO;
using System.Windows.Forms;
using KeyTracker.Classes;
using KeyTracker.Forms;
using KeyTracker.Properties;

namespace KeyTracker
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// One instance serves the whole session; every open, new and close acts on it, so its
        /// DBOpen flag is the single source of what state the UI should show.
        /// </summary>
        private KeyTrackerDatabase keyTrackerDatabase = new KeyTrackerDatabase();
        //Variables
        private bool installMode = false;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // Auto-connect runs only when enabled in settings; an empty default name or a file
            // that no longer exists skips opening, but the product list is still reset.
            if (Settings.Default.EnableDatabaseAutoConnect == true)
            {
                if (Settings.Default.DefaultDatabaseFileName != "" && System.IO.File.Exists(Settings.Default.DefaultDatabaseFileName))
                {
                    // The replication choice is copied from settings before each open, so a change
                    // made in the settings dialog takes effect on the next open.
                    keyTrackerDatabase.UseReplicatedDatabase = Settings.Default.UseRelplicatedDatabase;
                    keyTrackerDatabase.OpenDB(Settings.Default.DefaultDatabaseFileName);
                    // If the default file fails to open, the default is cleared so the next start
                    // does not retry it; the cleared value persists once settings are saved on
                    // exit.
                    if (keyTrackerDatabase.DBOpen == false) { Settings.Default.DefaultDatabaseFileName = ""; }
                }
                UpdateData();
            }

            UpdateUI();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit from the exit handlers also raises this event, so choosing Cancel
            // at the replicated-database prompt keeps both the window and the application running.
            if (CloseTheDatabase() == false) { e.Cancel = true; }
        }

        private void connectionFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            // The same menu item connects or disconnects depending on DBOpen; UpdateUI renames it
            // to match.
            if (keyTrackerDatabase.DBOpen == false)
            {
                openFileDialog.Title = "Open existing Key Tracker database...";
                openFileDialog.CheckFileExists = true;
                openFileDialog.Multiselect = false;
                openFileDialog.Filter = @"KeyTracker Databases (*.ktdb)|*.ktdb";
                // Cancelling the dialog returns before UpdateData and UpdateUI, leaving the screen
                // unchanged.
                if (openFileDialog.ShowDialog() != DialogResult.OK) { return; }
                keyTrackerDatabase.UseReplicatedDatabase = Settings.Default.UseRelplicatedDatabase;
                keyTrackerDatabase.OpenDB(openFileDialog.FileName);
            }
            else
            {
                // The result is not checked here, so a cancelled close still falls through to the
                // refresh below, which then reflects whatever DBOpen reports.
                CloseTheDatabase();
            }
            UpdateData();
            UpdateUI();
        }

        private void newFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            // An open database must be closed first: answering No to the question aborts, and so
            // does cancelling the replicated-database prompt inside CloseTheDatabase.
            if (keyTrackerDatabase.DBOpen == true)
            {
                string prompt = "Creating a new database will disconnect you from your current database. " +
                                       "Would you like to disconnect from " + Path.GetFileName(keyTrackerDatabase.DBFileName) +
                                       " and create a new one?";
                if (MessageBox.Show(prompt, "Key Tracker", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (CloseTheDatabase() == false) { return; }
                }
                else { return; }
            }

            saveFileDialog.AddExtension = true;
            saveFileDialog.Title = "Save New Key Tracker Database As...";
            saveFileDialog.Filter = @"KeyTracker Databases (*.ktdb)|*.ktdb";
            saveFileDialog.ValidateNames = true;
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // A cancel creates nothing, but the UI is still updated for a database closed above.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                keyTrackerDatabase.UseReplicatedDatabase = Settings.Default.UseRelplicatedDatabase;
                keyTrackerDatabase.NewDB(saveFileDialog.FileName);
            }
            UpdateData();
            UpdateUI();
        }

        private void exitFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Settings are saved before exiting so changes made in this session, such as the
            // default database name, are kept.
            Settings.Default.Save();
            System.Windows.Forms.Application.Exit();
        }

        private void exportKeysFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.AddExtension = true;
            saveFileDialog.Title = @"Export to";
            saveFileDialog.Filter = @"Text File (*.txt)|*.txt|Comma-Seperated Values (*.csv)|*.csv";
            saveFileDialog.ValidateNames = true;
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The dialog result is ignored; a freshly created dialog leaves FileName empty on
            // cancel, which the check below relies on.
            saveFileDialog.ShowDialog();

            if (saveFileDialog.FileName != "")
            {
                // The name's ending picks the format: .txt exports as text, .csv as CSV.
                if (saveFileDialog.FileName.EndsWith(".txt") == true)
                {
                    keyTrackerDatabase.ExportAllKeys(saveFileDialog.FileName, (int)EXPORT_FORMATS.TXT);
                }
                else if (saveFileDialog.FileName.EndsWith(".csv") == true)
                {
                    keyTrackerDatabase.ExportAllKeys(saveFileDialog.FileName, (int)EXPORT_FORMATS.CSV);
                }
                string prompt = "All product keys successfully exported to " + saveFileDialog.FileName + ".";
                MessageBox.Show(prompt, @"Export All Keys", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void exitButton_Click(object sender, System.EventArgs e)
        {
            Settings.Default.Save();
            System.Windows.Forms.Application.Exit();
        }

        private void aboutStripMenuItem_Click(object sender, System.EventArgs e)
        {
            AboutKeyTrackerForm aboutKeyTrackerForm = new AboutKeyTrackerForm();
            aboutKeyTrackerForm.ShowDialog();
            aboutKeyTrackerForm.Dispose();
        }

        private void editKeysButton_Click(object sender, System.EventArgs e)
        {
            // Assumes a product is selected; the button is only enabled after a product selection,
            // and UpdateData and UpdateUI disable it otherwise.
            EditKeysForm editKeysForm = new EditKeysForm(productComboBox.SelectedItem.ToString(),
                                          productComboBox.SelectedIndex, keyTrackerDatabase);
            editKeysForm.ShowDialog();
            editKeysForm.Dispose();
            // Keys are reloaded because the dialog may have edited them; clearing the list drops
            // any selection, so copying is disabled again.
            keysListBox.Items.Clear();
            keysListBox.Items.AddRange(keyTrackerDatabase.GetKeys(productComboBox.SelectedIndex));
            editKeysButton.Enabled = true;
            copyButton.Enabled = false;
        }

        private void productComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            keysListBox.Items.Clear();
            // The combo box index doubles as the product index for GetKeys, which holds because
            // UpdateData fills the box in ProductRange order.
            keysListBox.Items.AddRange(keyTrackerDatabase.GetKeys(productComboBox.SelectedIndex));
            if (editKeysButton.Enabled == false)editKeysButton.Enabled = true;
            copyButton.Enabled = false;
        }

        private void keysListBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // An index of -1 means no key is selected, so copying is enabled only while a key is
            // highlighted.
            if (keysListBox.SelectedIndex != -1) { copyButton.Enabled = true; }
            else { copyButton.Enabled = false; }
        }

        private void copyButton_Click(object sender, System.EventArgs e)
        {
            if (keysListBox.SelectedIndex != -1)
            {
                // The list items are the key strings themselves, so the selected item's text is
                // what lands on the clipboard.
                Clipboard.SetText(keysListBox.SelectedItem.ToString());
            }
        }

        private void editProductButton_Click(object sender, System.EventArgs e)
        {
            EditProductsForm editProductsForm = new EditProductsForm(keyTrackerDatabase);
            editProductsForm.ShowDialog();
            editProductsForm.Dispose();
            UpdateData();
        }

        private void settingsClientToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SettingsForm settingsForm = new SettingsForm();
            settingsForm.ShowDialog();
            settingsForm.Dispose();
            // The auto-connect box stays usable only when the feature is enabled in settings and a
            // database is open to become the default.
            if (Settings.Default.EnableDatabaseAutoConnect == true && keyTrackerDatabase.DBOpen == true)
            {
                autoConnectCheckBox.Enabled = true;
            }
            else
            {
                autoConnectCheckBox.Enabled = false;
            }
        }

        private void installModeClientToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The window is hidden and only the tray icon remains; its context menu item restores
            // the window.
            mainNotifyIcon.Visible = true;
            this.ShowInTaskbar = false;
            this.Hide();
            installMode = true;
            InstallMode();
        }

        private void exitInstallModeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            installMode = false;
            mainNotifyIcon.Visible = false;
            this.ShowInTaskbar = true;
            this.Show();
        }

        private void autoConnectCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checking stores the open file as the default; unchecking clears the default only
            // when it points at this file, so another database's default is left alone. With no
            // database open nothing changes.
            if (autoConnectCheckBox.Checked == true && keyTrackerDatabase.DBOpen == true)
            {
                Settings.Default.DefaultDatabaseFileName = keyTrackerDatabase.DBFileName;
            }
            else if (autoConnectCheckBox.Checked == false && keyTrackerDatabase.DBOpen == true)
            {
                if (keyTrackerDatabase.DBFileName == Settings.Default.DefaultDatabaseFileName)
                {
                    Settings.Default.DefaultDatabaseFileName = "";
                }
            }
        }

        private void UpdateUI()
        {
            // Called after every state change; the branches enable or disable the controls as a
            // group according to DBOpen.
            if (keyTrackerDatabase.DBOpen == true)
            {
                connectionFileToolStripMenuItem.Text = @"Disconnect from Database";
                string formHeader = "Key Tracker - [FILE]";
                this.Text = formHeader.Replace("[FILE]",
                    Path.GetFileNameWithoutExtension(keyTrackerDatabase.DBFileName));
                productLabel.Enabled = true;
                productComboBox.Enabled = true;
                keysLabel.Enabled = true;
                keysListBox.Enabled = true;
                editProductButton.Enabled = true;
                exportKeysFileToolStripMenuItem.Enabled = true;
                installModeClientToolStripMenuItem.Enabled = true;

                if (Settings.Default.EnableDatabaseAutoConnect == true)
                    autoConnectCheckBox.Enabled = true;
                // Setting Checked raises CheckedChanged; when checked here the default already
                // equals this file, so the handler rewrites the same value, and when unchecked the
                // names differ, so the handler leaves the default untouched.
                if (keyTrackerDatabase.DBFileName == Settings.Default.DefaultDatabaseFileName)
                    autoConnectCheckBox.Checked = true;
                else
                    autoConnectCheckBox.Checked = false;
            }
            else
            {
                connectionFileToolStripMenuItem.Text = @"Connect To Database";
                this.Text = @"Key Tracker";
                productLabel.Enabled = false;
                // Clearing the products here keeps a stale list from showing after a disconnect,
                // since UpdateData may not run on every path.
                productComboBox.Items.Clear();
                productComboBox.Enabled = false;
                keysLabel.Enabled = false;
                keysListBox.Enabled = false;
                editKeysButton.Enabled = false;
                editProductButton.Enabled = false;
                exportKeysFileToolStripMenuItem.Enabled = false;
                installModeClientToolStripMenuItem.Enabled = false;
                autoConnectCheckBox.Checked = false;
                autoConnectCheckBox.Enabled = false;
                copyButton.Enabled = false;
                editKeysButton.Enabled = false;
            }
        }

        private void UpdateData()
        {
            // Reloading products removes any selection, so key editing and copying are disabled
            // until the user picks a product again.
            keysListBox.Items.Clear();
            editKeysButton.Enabled = false;
            copyButton.Enabled = false;
            productComboBox.Items.Clear();
            // The box is editable with autocomplete, so typed text is cleared separately from its
            // items.
            productComboBox.Text = "";
            // With no database open this loads whatever ProductRange returns for a closed
            // database; UpdateUI then disables the box.
            productComboBox.Items.AddRange(keyTrackerDatabase.ProductRange);
        }

        private bool CloseTheDatabase()
        {
            // Only a replicated database with pending changes asks the user; every other case
            // closes with true passed to CloseDB and reports success.
            if (keyTrackerDatabase.UsingReplicatedDatabase == true && keyTrackerDatabase.ChangesHaveBeenMade == true)
            {
                string prompt = "You are currently using a replicated database. Would you like to commit changes to " +
                                "this database? If you select \"No\" the database will be closed and changes will " +
                                "not be saved.";
                DialogResult result = MessageBox.Show(prompt, @"Replicated Database", MessageBoxButtons.YesNoCancel, 
                                                                     MessageBoxIcon.Exclamation);

                if (result == DialogResult.Yes)
                {
                    keyTrackerDatabase.CloseDB(true);
                }
                else if (result == DialogResult.No)
                {
                    keyTrackerDatabase.CloseDB(false);
                }
                else
                {
                    // Cancel leaves the database open and returns false, which callers use to
                    // abort a window close or the creation of a new database.
                    return false;
                }
            }
            else
            {
                keyTrackerDatabase.CloseDB(true);
            }
            return true;
        }

        private void InstallMode()
        {
            if (installMode == true)
            {
                
            }
        }
    }
}
