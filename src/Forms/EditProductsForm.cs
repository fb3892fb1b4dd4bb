using KeyTracker.Classes;
using System;
using System.Windows.Forms;

namespace KeyTracker.Forms
{
    public partial class EditProductsForm : Form
    {
        /// <summary>
        /// Supplied by the caller; every add and delete goes straight to this database.
        /// </summary>
        private KeyTrackerDatabase keyTrackDB;

        public EditProductsForm(KeyTrackerDatabase keyTrackerDatabase)
        {
            // Copy the KeyTrackerDatabase reference
            keyTrackDB = keyTrackerDatabase;

            // Initialize the form components
            InitializeComponent();
        }

        private void EditProductsForm_Load(object sender, EventArgs e)
        {
            // Disable the 'Add/Delete Product' buttons
            addProductButton.Enabled = false;
            deleteProductButton.Enabled = false;

            // Fill the list box with the existing products
            existingProductsListBox.Items.AddRange(keyTrackDB.ProductRange);
        }

        private void addProductButton_Click(object sender, EventArgs e)
        {
            // Enter in the text box calls this handler directly, bypassing the button's Enabled
            // state, so the empty check is still needed. Duplicates are found by exact string
            // match against the list, so "Alpha" and "alpha" are both accepted.
            if (newProductTextBox.Text != "")
            {
                // Check if product already exists
                if (!existingProductsListBox.Items.Contains(newProductTextBox.Text))
                {
                    // Insert the new product into the database and update the list box
                    keyTrackDB.AddProduct(newProductTextBox.Text);
                    // Rebuilt from ProductRange rather than appended, because delete passes the
                    // list position as the product index and the two orders must match.
                    existingProductsListBox.Items.Clear();
                    existingProductsListBox.Items.AddRange(keyTrackDB.ProductRange);
                }
                else // Show error message box
                {
                    string errorMessage = "That product already exists!\nProduct was not added.";
                    MessageBox.Show(errorMessage, "Add Product", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Clear the new product text box
                newProductTextBox.Text = "";
                // Focus returns to the text box whether or not the product was added, so another
                // name can be typed at once.
                newProductTextBox.Focus();
            }
        }

        private void deleteProductButton_Click(object sender, EventArgs e)
        {
            if (existingProductsListBox.SelectedIndex != -1)
            {
                // Alert the user that deleting this also deletes all keys
                string messageToUser = "WARNING: deleting this product will delete all keys associated with it." +
                    " Are you sure you want to delete " + existingProductsListBox.SelectedItem.ToString() + "?";
                if (MessageBox.Show(messageToUser, "Delete Product", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // Delete the selected product and update the list
                    keyTrackDB.DeleteProduct(existingProductsListBox.SelectedIndex);
                    // Reload after deleting so the remaining items take the same positions they
                    // have in the database.
                    existingProductsListBox.Items.Clear();
                    existingProductsListBox.Items.AddRange(keyTrackDB.ProductRange);
                }
            }
        }

        private void finishedButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void newProductTextBox_TextChanged(object sender, EventArgs e)
        {
            if (newProductTextBox.Text != "") // Enable the 'Add Product' button
                addProductButton.Enabled = true;
            else
                addProductButton.Enabled = false;
        }

        private void existingProductsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (existingProductsListBox.SelectedIndex != -1) // Enable the 'Delete Product' button
                deleteProductButton.Enabled = true;
            else
                deleteProductButton.Enabled = false;
        }

        /// <summary>
        /// Handled on KeyUp, so one press of Enter adds once.
        /// </summary>
        private void newProductTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // If the Enter key is pressed, simulate a click of the Add Product button
            if (e.KeyCode == Keys.Enter)
                addProductButton_Click(sender, e);
        }

    }
}
