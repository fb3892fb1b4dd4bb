using KeyTracker.Classes;
using KeyTracker.Properties;
using System;
using System.Windows.Forms;

namespace KeyTracker.Forms
{
    public partial class EditKeysForm : Form
    {
        /// <summary>
        /// Position of the product in the database; every key lookup, add and delete uses it.
        /// </summary>
        private int prodIndex;
        private string productName;
        private KeyTrackerDatabase keyTrackerDB;

        public EditKeysForm(string product, int productIndex, KeyTrackerDatabase keyTrackerDatabase)
        {
            // Copy off the product name, index, and database reference
            productName = product;
            prodIndex = productIndex;
            keyTrackerDB = keyTrackerDatabase;

            // Initialize the form components
            InitializeComponent();
        }

        /// <summary>
        /// A 50-character name shows as its first 40 characters plus "...". Setting Checked below
        /// can run AddHyphens before the section size is loaded; the key box is empty then, so
        /// nothing is inserted.
        /// </summary>
        private void EditKeysForm_Load(object sender, EventArgs e)
        {
            // If the product is too long for the label, truncate it and add a '...'.
            if (productName.Length > 40)
                productLabel.Text = productName.Substring(0, 40) + "...";
            else
                productLabel.Text = productName;

            // Set the auo-hyphen checkbox
            autoHyphenCheckBox.Checked = Settings.Default.AutoHyphenByDefault;

            // Fill the list box with the existing keys
            existingKeysListBox.Items.AddRange(keyTrackerDB.GetKeys(prodIndex));

            // Set the auto-hyphen section size from the settings file
            ahSectionNumericUpDown.Value = Settings.Default.AutoHyphenLength;
        }

        private void keyTextBox_TextChanged(object sender, EventArgs e)
        {
            if (keyTextBox.Text != "") // Enable the 'Add Key' button
                addKeyButton.Enabled = true;
            else
                addKeyButton.Enabled = false;
        }

        private void addKeyButton_Click(object sender, EventArgs e)
        {
            // Enter calls this directly, bypassing the disabled button, so the empty check stays.
            // Keys match as typed, so "ABCD-EFGH" and "ABCDEFGH" are different keys.
            if (keyTextBox.Text != "")
            {
                // Check if key already exists
                if (!existingKeysListBox.Items.Contains(keyTextBox.Text))
                {
                    // Insert the new key and add it to the list box
                    keyTrackerDB.AddKey(prodIndex, keyTextBox.Text);
                    // Delete finds keys by text, not position, so appending here need not follow
                    // database order.
                    existingKeysListBox.Items.Add(keyTextBox.Text);
                }
                else // Show error message box
                {
                    string errorMessage = "That key already exists for this product!\nKey was not added.";
                    MessageBox.Show(errorMessage, "Add Key", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                keyTextBox.Text = "";
            }
        }

        private void finishedButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void existingKeysListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (existingKeysListBox.SelectedIndex != -1) // Enable the 'Delete Key' button
                deleteKeyButton.Enabled = true;
            else
                deleteKeyButton.Enabled = false;
        }

        private void deleteKeyButton_Click(object sender, EventArgs e)
        {
            if (existingKeysListBox.SelectedIndex != -1)
            {
                // Alert the user that the key will be permanently deleted
                string messageToUser = "Are you sure you want to delete this? This will permanently delete this key from the database.";
                if (MessageBox.Show(messageToUser, "Delete Key", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // Delete the selected key and update the list box
                    keyTrackerDB.DeleteKey(prodIndex, existingKeysListBox.SelectedItem.ToString());
                    existingKeysListBox.Items.Clear();
                    existingKeysListBox.Items.AddRange(keyTrackerDB.GetKeys(prodIndex));
                }
            }
        }

        /// <summary>
        /// Strips all hyphens, then inserts one after every section-size characters, never at the
        /// end. Size 4: "ABCDEFGHIJ" becomes "ABCD-EFGH-IJ" and "ABCDEFGH" becomes "ABCD-EFGH".
        /// </summary>
        private void AddHyphens()
        {
            // Remove existing hyphens
            keyTextBox.Text = keyTextBox.Text.Replace("-", "");

            int keyLength = keyTextBox.Text.Length;
            int step = 0, hyphenCount = 0;

            // Add hyphens back into the key
            while (step < keyLength - ahSectionNumericUpDown.Value)
            {
                step += (int)ahSectionNumericUpDown.Value;
                // step counts stripped characters, so hyphenCount skips hyphens already inserted:
                // with size 4 the second goes at 8 + 1 = 9.
                keyTextBox.Text = keyTextBox.Text.Insert(step + hyphenCount, "-");

                hyphenCount++;
            }

            // Assigning Text puts the caret at the start, so it is moved back to the end.
            keyTextBox.SelectionStart = keyLength + hyphenCount + 1;
        }

        /// <summary>
        /// Checking always reformats; unchecking strips hyphens only when the setting asks for it.
        /// </summary>
        private void autoHyphenCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // If checked
            if (autoHyphenCheckBox.Checked)
                AddHyphens();
            else // If unchecked
            {
                // Remove hyphens if the user has selected
                if (Settings.Default.DeleteHyphenWhenAutoHyphenUnchecked)
                    keyTextBox.Text = keyTextBox.Text.Replace("-", "");
            }

            // Focus on the key text box
            keyTextBox.Focus();
        }

        /// <summary>
        /// Every release except Enter reformats, arrow keys and Backspace included, so the caret
        /// returns to the end each time.
        /// </summary>
        private void keyTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) // If any key other than Enter is pressed
            {
                if (autoHyphenCheckBox.Checked) // Add hyphens if checked
                    AddHyphens();
            }
            else // Enter pressed (Add Key)
                addKeyButton_Click(sender, e);
        }
    }
}
