namespace KeyTracker.Forms
{
    partial class EditKeysForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditKeysForm));
            this.keyTextBox = new System.Windows.Forms.TextBox();
            this.keyLabel = new System.Windows.Forms.Label();
            this.existingKeysListBox = new System.Windows.Forms.ListBox();
            this.existingKeysLabel = new System.Windows.Forms.Label();
            this.addKeyButton = new System.Windows.Forms.Button();
            this.finishedButton = new System.Windows.Forms.Button();
            this.deleteKeyButton = new System.Windows.Forms.Button();
            this.productLabel = new System.Windows.Forms.Label();
            this.autoHyphenCheckBox = new System.Windows.Forms.CheckBox();
            this.ahSectionNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ahSectionLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ahSectionNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // keyTextBox
            // 
            this.keyTextBox.Location = new System.Drawing.Point(12, 64);
            this.keyTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.keyTextBox.MaxLength = 64;
            this.keyTextBox.Name = "keyTextBox";
            this.keyTextBox.Size = new System.Drawing.Size(277, 20);
            this.keyTextBox.TabIndex = 0;
            this.keyTextBox.TextChanged += new System.EventHandler(this.keyTextBox_TextChanged);
            this.keyTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyUp);
            // 
            // keyLabel
            // 
            this.keyLabel.AutoSize = true;
            this.keyLabel.Location = new System.Drawing.Point(12, 46);
            this.keyLabel.Margin = new System.Windows.Forms.Padding(3, 17, 3, 3);
            this.keyLabel.Name = "keyLabel";
            this.keyLabel.Size = new System.Drawing.Size(56, 13);
            this.keyLabel.TabIndex = 8;
            this.keyLabel.Text = "Enter Key:";
            // 
            // existingKeysListBox
            // 
            this.existingKeysListBox.FormattingEnabled = true;
            this.existingKeysListBox.Location = new System.Drawing.Point(10, 132);
            this.existingKeysListBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.existingKeysListBox.Name = "existingKeysListBox";
            this.existingKeysListBox.Size = new System.Drawing.Size(279, 108);
            this.existingKeysListBox.TabIndex = 9;
            this.existingKeysListBox.TabStop = false;
            this.existingKeysListBox.SelectedIndexChanged += new System.EventHandler(this.existingKeysListBox_SelectedIndexChanged);
            // 
            // existingKeysLabel
            // 
            this.existingKeysLabel.AutoSize = true;
            this.existingKeysLabel.Location = new System.Drawing.Point(12, 114);
            this.existingKeysLabel.Margin = new System.Windows.Forms.Padding(3, 17, 3, 3);
            this.existingKeysLabel.Name = "existingKeysLabel";
            this.existingKeysLabel.Size = new System.Drawing.Size(72, 13);
            this.existingKeysLabel.TabIndex = 10;
            this.existingKeysLabel.Text = "Existing Keys:";
            // 
            // addKeyButton
            // 
            this.addKeyButton.Enabled = false;
            this.addKeyButton.Location = new System.Drawing.Point(295, 64);
            this.addKeyButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.addKeyButton.Name = "addKeyButton";
            this.addKeyButton.Size = new System.Drawing.Size(87, 21);
            this.addKeyButton.TabIndex = 1;
            this.addKeyButton.Text = "Add Key";
            this.addKeyButton.UseVisualStyleBackColor = true;
            this.addKeyButton.Click += new System.EventHandler(this.addKeyButton_Click);
            // 
            // finishedButton
            // 
            this.finishedButton.Location = new System.Drawing.Point(295, 157);
            this.finishedButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.finishedButton.Name = "finishedButton";
            this.finishedButton.Size = new System.Drawing.Size(87, 21);
            this.finishedButton.TabIndex = 3;
            this.finishedButton.Text = "Finished";
            this.finishedButton.UseVisualStyleBackColor = true;
            this.finishedButton.Click += new System.EventHandler(this.finishedButton_Click);
            // 
            // deleteKeyButton
            // 
            this.deleteKeyButton.Enabled = false;
            this.deleteKeyButton.Location = new System.Drawing.Point(295, 132);
            this.deleteKeyButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.deleteKeyButton.Name = "deleteKeyButton";
            this.deleteKeyButton.Size = new System.Drawing.Size(87, 21);
            this.deleteKeyButton.TabIndex = 16;
            this.deleteKeyButton.TabStop = false;
            this.deleteKeyButton.Text = "Delete Key";
            this.deleteKeyButton.UseVisualStyleBackColor = true;
            this.deleteKeyButton.Click += new System.EventHandler(this.deleteKeyButton_Click);
            // 
            // productLabel
            // 
            this.productLabel.AutoSize = true;
            this.productLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productLabel.Location = new System.Drawing.Point(12, 13);
            this.productLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.productLabel.Name = "productLabel";
            this.productLabel.Size = new System.Drawing.Size(72, 15);
            this.productLabel.TabIndex = 18;
            this.productLabel.Text = "[PRODUCT]";
            // 
            // autoHyphenCheckBox
            // 
            this.autoHyphenCheckBox.AutoSize = true;
            this.autoHyphenCheckBox.Location = new System.Drawing.Point(201, 112);
            this.autoHyphenCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.autoHyphenCheckBox.Name = "autoHyphenCheckBox";
            this.autoHyphenCheckBox.Size = new System.Drawing.Size(88, 17);
            this.autoHyphenCheckBox.TabIndex = 19;
            this.autoHyphenCheckBox.TabStop = false;
            this.autoHyphenCheckBox.Text = "Auto-Hyphen";
            this.autoHyphenCheckBox.UseVisualStyleBackColor = true;
            this.autoHyphenCheckBox.CheckedChanged += new System.EventHandler(this.autoHyphenCheckBox_CheckedChanged);
            // 
            // ahSectionNumericUpDown
            // 
            this.ahSectionNumericUpDown.Location = new System.Drawing.Point(223, 88);
            this.ahSectionNumericUpDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ahSectionNumericUpDown.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.ahSectionNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.ahSectionNumericUpDown.Name = "ahSectionNumericUpDown";
            this.ahSectionNumericUpDown.Size = new System.Drawing.Size(66, 20);
            this.ahSectionNumericUpDown.TabIndex = 20;
            this.ahSectionNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ahSectionLabel
            // 
            this.ahSectionLabel.AutoSize = true;
            this.ahSectionLabel.Location = new System.Drawing.Point(92, 90);
            this.ahSectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ahSectionLabel.Name = "ahSectionLabel";
            this.ahSectionLabel.Size = new System.Drawing.Size(125, 13);
            this.ahSectionLabel.TabIndex = 21;
            this.ahSectionLabel.Text = "Auto-Hypen Section Size";
            // 
            // EditKeysForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 259);
            this.Controls.Add(this.ahSectionNumericUpDown);
            this.Controls.Add(this.ahSectionLabel);
            this.Controls.Add(this.autoHyphenCheckBox);
            this.Controls.Add(this.productLabel);
            this.Controls.Add(this.deleteKeyButton);
            this.Controls.Add(this.finishedButton);
            this.Controls.Add(this.addKeyButton);
            this.Controls.Add(this.existingKeysLabel);
            this.Controls.Add(this.existingKeysListBox);
            this.Controls.Add(this.keyLabel);
            this.Controls.Add(this.keyTextBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditKeysForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Keys";
            this.Load += new System.EventHandler(this.EditKeysForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ahSectionNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox keyTextBox;
        private System.Windows.Forms.Label keyLabel;
        private System.Windows.Forms.ListBox existingKeysListBox;
        private System.Windows.Forms.Label existingKeysLabel;
        private System.Windows.Forms.Button addKeyButton;
        private System.Windows.Forms.Button finishedButton;
        private System.Windows.Forms.Button deleteKeyButton;
        private System.Windows.Forms.Label productLabel;
        private System.Windows.Forms.CheckBox autoHyphenCheckBox;
        private System.Windows.Forms.NumericUpDown ahSectionNumericUpDown;
        private System.Windows.Forms.Label ahSectionLabel;
    }
}
