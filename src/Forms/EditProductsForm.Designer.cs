namespace KeyTracker.Forms
{
    partial class EditProductsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditProductsForm));
            this.addProductLabel = new System.Windows.Forms.Label();
            this.newProductTextBox = new System.Windows.Forms.TextBox();
            this.addProductButton = new System.Windows.Forms.Button();
            this.existingProductsListBox = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.deleteProductButton = new System.Windows.Forms.Button();
            this.finishedButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // addProductLabel
            // 
            this.addProductLabel.AutoSize = true;
            this.addProductLabel.Location = new System.Drawing.Point(12, 26);
            this.addProductLabel.Margin = new System.Windows.Forms.Padding(3, 17, 3, 3);
            this.addProductLabel.Name = "addProductLabel";
            this.addProductLabel.Size = new System.Drawing.Size(100, 13);
            this.addProductLabel.TabIndex = 0;
            this.addProductLabel.Text = "Enter New Product:";
            // 
            // newProductTextBox
            // 
            this.newProductTextBox.Location = new System.Drawing.Point(12, 45);
            this.newProductTextBox.MaxLength = 64;
            this.newProductTextBox.Name = "newProductTextBox";
            this.newProductTextBox.Size = new System.Drawing.Size(277, 20);
            this.newProductTextBox.TabIndex = 1;
            this.newProductTextBox.TextChanged += new System.EventHandler(this.newProductTextBox_TextChanged);
            this.newProductTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.newProductTextBox_KeyUp);
            // 
            // addProductButton
            // 
            this.addProductButton.Enabled = false;
            this.addProductButton.Location = new System.Drawing.Point(295, 44);
            this.addProductButton.Name = "addProductButton";
            this.addProductButton.Size = new System.Drawing.Size(87, 21);
            this.addProductButton.TabIndex = 15;
            this.addProductButton.Text = "Add Product";
            this.addProductButton.UseVisualStyleBackColor = true;
            this.addProductButton.Click += new System.EventHandler(this.addProductButton_Click);
            // 
            // existingProductsListBox
            // 
            this.existingProductsListBox.FormattingEnabled = true;
            this.existingProductsListBox.Location = new System.Drawing.Point(12, 104);
            this.existingProductsListBox.Name = "existingProductsListBox";
            this.existingProductsListBox.Size = new System.Drawing.Size(277, 134);
            this.existingProductsListBox.TabIndex = 16;
            this.existingProductsListBox.SelectedIndexChanged += new System.EventHandler(this.existingProductsListBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 85);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 17, 3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Existing Products:";
            // 
            // deleteProductButton
            // 
            this.deleteProductButton.Enabled = false;
            this.deleteProductButton.Location = new System.Drawing.Point(295, 104);
            this.deleteProductButton.Name = "deleteProductButton";
            this.deleteProductButton.Size = new System.Drawing.Size(87, 21);
            this.deleteProductButton.TabIndex = 18;
            this.deleteProductButton.Text = "Delete Product";
            this.deleteProductButton.UseVisualStyleBackColor = true;
            this.deleteProductButton.Click += new System.EventHandler(this.deleteProductButton_Click);
            // 
            // finishedButton
            // 
            this.finishedButton.Location = new System.Drawing.Point(295, 131);
            this.finishedButton.Name = "finishedButton";
            this.finishedButton.Size = new System.Drawing.Size(87, 21);
            this.finishedButton.TabIndex = 19;
            this.finishedButton.Text = "Finished";
            this.finishedButton.UseVisualStyleBackColor = true;
            this.finishedButton.Click += new System.EventHandler(this.finishedButton_Click);
            // 
            // EditProductsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 259);
            this.Controls.Add(this.finishedButton);
            this.Controls.Add(this.deleteProductButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.existingProductsListBox);
            this.Controls.Add(this.addProductButton);
            this.Controls.Add(this.newProductTextBox);
            this.Controls.Add(this.addProductLabel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditProductsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Products";
            this.Load += new System.EventHandler(this.EditProductsForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label addProductLabel;
        private System.Windows.Forms.TextBox newProductTextBox;
        private System.Windows.Forms.Button addProductButton;
        private System.Windows.Forms.ListBox existingProductsListBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button deleteProductButton;
        private System.Windows.Forms.Button finishedButton;
    }
}
