namespace KeyTracker.Forms
{
    partial class SettingsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            this.autoConnectCheckBox = new System.Windows.Forms.CheckBox();
            this.replicatedDatabaseCheckBox = new System.Windows.Forms.CheckBox();
            this.autoHyphenCheckBox = new System.Windows.Forms.CheckBox();
            this.ahSectionNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ahSectionLabel = new System.Windows.Forms.Label();
            this.deleteHyphenCheckBox = new System.Windows.Forms.CheckBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ahSectionNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // autoConnectCheckBox
            // 
            this.autoConnectCheckBox.AutoSize = true;
            this.autoConnectCheckBox.Location = new System.Drawing.Point(12, 26);
            this.autoConnectCheckBox.Name = "autoConnectCheckBox";
            this.autoConnectCheckBox.Size = new System.Drawing.Size(159, 17);
            this.autoConnectCheckBox.TabIndex = 0;
            this.autoConnectCheckBox.Text = "Enable Database Auto-Connect";
            this.autoConnectCheckBox.UseVisualStyleBackColor = true;
            // 
            // replicatedDatabaseCheckBox
            // 
            this.replicatedDatabaseCheckBox.AutoSize = true;
            this.replicatedDatabaseCheckBox.Location = new System.Drawing.Point(12, 49);
            this.replicatedDatabaseCheckBox.Name = "replicatedDatabaseCheckBox";
            this.replicatedDatabaseCheckBox.Size = new System.Drawing.Size(144, 17);
            this.replicatedDatabaseCheckBox.TabIndex = 1;
            this.replicatedDatabaseCheckBox.Text = "Use Replicated Database";
            this.replicatedDatabaseCheckBox.UseVisualStyleBackColor = true;
            // 
            // autoHyphenCheckBox
            // 
            this.autoHyphenCheckBox.AutoSize = true;
            this.autoHyphenCheckBox.Location = new System.Drawing.Point(12, 89);
            this.autoHyphenCheckBox.Name = "autoHyphenCheckBox";
            this.autoHyphenCheckBox.Size = new System.Drawing.Size(134, 17);
            this.autoHyphenCheckBox.TabIndex = 2;
            this.autoHyphenCheckBox.Text = "Auto-Hyphen by Default";
            this.autoHyphenCheckBox.UseVisualStyleBackColor = true;
            // 
            // ahSectionNumericUpDown
            // 
            this.ahSectionNumericUpDown.Location = new System.Drawing.Point(143, 112);
            this.ahSectionNumericUpDown.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.ahSectionNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.ahSectionNumericUpDown.Name = "ahSectionNumericUpDown";
            this.ahSectionNumericUpDown.Size = new System.Drawing.Size(66, 20);
            this.ahSectionNumericUpDown.TabIndex = 3;
            this.ahSectionNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ahSectionLabel
            // 
            this.ahSectionLabel.AutoSize = true;
            this.ahSectionLabel.Location = new System.Drawing.Point(12, 114);
            this.ahSectionLabel.Name = "ahSectionLabel";
            this.ahSectionLabel.Size = new System.Drawing.Size(125, 13);
            this.ahSectionLabel.TabIndex = 4;
            this.ahSectionLabel.Text = "Auto-Hyphen Section Size";
            // 
            // deleteHyphenCheckBox
            // 
            this.deleteHyphenCheckBox.AutoSize = true;
            this.deleteHyphenCheckBox.Location = new System.Drawing.Point(12, 138);
            this.deleteHyphenCheckBox.Name = "deleteHyphenCheckBox";
            this.deleteHyphenCheckBox.Size = new System.Drawing.Size(249, 17);
            this.deleteHyphenCheckBox.TabIndex = 5;
            this.deleteHyphenCheckBox.Text = "Delete Hyphens when Auto-Hyphen is Unchecked";
            this.deleteHyphenCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(295, 26);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(87, 21);
            this.saveButton.TabIndex = 6;
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(295, 53);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(87, 21);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 175);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.deleteHyphenCheckBox);
            this.Controls.Add(this.ahSectionLabel);
            this.Controls.Add(this.ahSectionNumericUpDown);
            this.Controls.Add(this.autoHyphenCheckBox);
            this.Controls.Add(this.replicatedDatabaseCheckBox);
            this.Controls.Add(this.autoConnectCheckBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ahSectionNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox autoConnectCheckBox;
        private System.Windows.Forms.CheckBox replicatedDatabaseCheckBox;
        private System.Windows.Forms.CheckBox autoHyphenCheckBox;
        private System.Windows.Forms.NumericUpDown ahSectionNumericUpDown;
        private System.Windows.Forms.Label ahSectionLabel;
        private System.Windows.Forms.CheckBox deleteHyphenCheckBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
