namespace KeyTracker
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exportKeysFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installModeClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.settingsClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productComboBox = new System.Windows.Forms.ComboBox();
            this.productLabel = new System.Windows.Forms.Label();
            this.keysLabel = new System.Windows.Forms.Label();
            this.keysListBox = new System.Windows.Forms.ListBox();
            this.editKeysButton = new System.Windows.Forms.Button();
            this.exitButton = new System.Windows.Forms.Button();
            this.copyButton = new System.Windows.Forms.Button();
            this.editProductButton = new System.Windows.Forms.Button();
            this.mainContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exitInstallModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.autoConnectCheckBox = new System.Windows.Forms.CheckBox();
            this.mainMenuStrip.SuspendLayout();
            this.mainContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.clientToolStripMenuItem,
            this.aboutStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(394, 24);
            this.mainMenuStrip.TabIndex = 0;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionFileToolStripMenuItem,
            this.newFileToolStripMenuItem,
            this.toolStripMenuItem2,
            this.exportKeysFileToolStripMenuItem,
            this.toolStripMenuItem3,
            this.exitFileToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // connectionFileToolStripMenuItem
            // 
            this.connectionFileToolStripMenuItem.Name = "connectionFileToolStripMenuItem";
            this.connectionFileToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.connectionFileToolStripMenuItem.Text = "Connection";
            this.connectionFileToolStripMenuItem.Click += new System.EventHandler(this.connectionFileToolStripMenuItem_Click);
            // 
            // newFileToolStripMenuItem
            // 
            this.newFileToolStripMenuItem.Name = "newFileToolStripMenuItem";
            this.newFileToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.newFileToolStripMenuItem.Text = "New Database";
            this.newFileToolStripMenuItem.Click += new System.EventHandler(this.newFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(146, 6);
            // 
            // exportKeysFileToolStripMenuItem
            // 
            this.exportKeysFileToolStripMenuItem.Name = "exportKeysFileToolStripMenuItem";
            this.exportKeysFileToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.exportKeysFileToolStripMenuItem.Text = "Export Keys";
            this.exportKeysFileToolStripMenuItem.Click += new System.EventHandler(this.exportKeysFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(146, 6);
            // 
            // exitFileToolStripMenuItem
            // 
            this.exitFileToolStripMenuItem.Name = "exitFileToolStripMenuItem";
            this.exitFileToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.exitFileToolStripMenuItem.Text = "Exit";
            this.exitFileToolStripMenuItem.Click += new System.EventHandler(this.exitFileToolStripMenuItem_Click);
            // 
            // clientToolStripMenuItem
            // 
            this.clientToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.installModeClientToolStripMenuItem,
            this.toolStripMenuItem1,
            this.settingsClientToolStripMenuItem});
            this.clientToolStripMenuItem.Name = "clientToolStripMenuItem";
            this.clientToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.clientToolStripMenuItem.Text = "Client";
            // 
            // installModeClientToolStripMenuItem
            // 
            this.installModeClientToolStripMenuItem.Name = "installModeClientToolStripMenuItem";
            this.installModeClientToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.installModeClientToolStripMenuItem.Text = "Install Mode";
            this.installModeClientToolStripMenuItem.Visible = false;
            this.installModeClientToolStripMenuItem.Click += new System.EventHandler(this.installModeClientToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(136, 6);
            this.toolStripMenuItem1.Visible = false;
            // 
            // settingsClientToolStripMenuItem
            // 
            this.settingsClientToolStripMenuItem.Name = "settingsClientToolStripMenuItem";
            this.settingsClientToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.settingsClientToolStripMenuItem.Text = "Settings";
            this.settingsClientToolStripMenuItem.Click += new System.EventHandler(this.settingsClientToolStripMenuItem_Click);
            // 
            // aboutStripMenuItem
            // 
            this.aboutStripMenuItem.Name = "aboutStripMenuItem";
            this.aboutStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutStripMenuItem.Text = "About";
            this.aboutStripMenuItem.Click += new System.EventHandler(this.aboutStripMenuItem_Click);
            // 
            // productComboBox
            // 
            this.productComboBox.AllowDrop = true;
            this.productComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.productComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.productComboBox.FormattingEnabled = true;
            this.productComboBox.Location = new System.Drawing.Point(12, 45);
            this.productComboBox.Name = "productComboBox";
            this.productComboBox.Size = new System.Drawing.Size(277, 21);
            this.productComboBox.TabIndex = 1;
            this.productComboBox.SelectedIndexChanged += new System.EventHandler(this.productComboBox_SelectedIndexChanged);
            // 
            // productLabel
            // 
            this.productLabel.AutoSize = true;
            this.productLabel.Location = new System.Drawing.Point(12, 26);
            this.productLabel.Margin = new System.Windows.Forms.Padding(3, 17, 3, 3);
            this.productLabel.Name = "productLabel";
            this.productLabel.Size = new System.Drawing.Size(89, 13);
            this.productLabel.TabIndex = 2;
            this.productLabel.Text = "Select a Product:";
            // 
            // keysLabel
            // 
            this.keysLabel.AutoSize = true;
            this.keysLabel.Location = new System.Drawing.Point(12, 84);
            this.keysLabel.Margin = new System.Windows.Forms.Padding(3, 17, 3, 3);
            this.keysLabel.Name = "keysLabel";
            this.keysLabel.Size = new System.Drawing.Size(33, 13);
            this.keysLabel.TabIndex = 3;
            this.keysLabel.Text = "Keys:";
            // 
            // keysListBox
            // 
            this.keysListBox.FormattingEnabled = true;
            this.keysListBox.Location = new System.Drawing.Point(12, 103);
            this.keysListBox.Name = "keysListBox";
            this.keysListBox.Size = new System.Drawing.Size(277, 121);
            this.keysListBox.TabIndex = 4;
            this.keysListBox.SelectedIndexChanged += new System.EventHandler(this.keysListBox_SelectedIndexChanged);
            // 
            // editKeysButton
            // 
            this.editKeysButton.Location = new System.Drawing.Point(295, 103);
            this.editKeysButton.Name = "editKeysButton";
            this.editKeysButton.Size = new System.Drawing.Size(87, 21);
            this.editKeysButton.TabIndex = 6;
            this.editKeysButton.Text = "Edit Keys";
            this.editKeysButton.UseVisualStyleBackColor = true;
            this.editKeysButton.Click += new System.EventHandler(this.editKeysButton_Click);
            // 
            // exitButton
            // 
            this.exitButton.Location = new System.Drawing.Point(295, 203);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(87, 21);
            this.exitButton.TabIndex = 7;
            this.exitButton.Text = "Exit";
            this.exitButton.UseVisualStyleBackColor = true;
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // copyButton
            // 
            this.copyButton.Enabled = false;
            this.copyButton.Location = new System.Drawing.Point(295, 130);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(87, 21);
            this.copyButton.TabIndex = 8;
            this.copyButton.Text = "Copy Key";
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
            // 
            // editProductButton
            // 
            this.editProductButton.Location = new System.Drawing.Point(295, 45);
            this.editProductButton.Name = "editProductButton";
            this.editProductButton.Size = new System.Drawing.Size(87, 21);
            this.editProductButton.TabIndex = 9;
            this.editProductButton.Text = "Edit Products";
            this.editProductButton.UseVisualStyleBackColor = true;
            this.editProductButton.Click += new System.EventHandler(this.editProductButton_Click);
            // 
            // mainContextMenuStrip
            // 
            this.mainContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitInstallModeToolStripMenuItem});
            this.mainContextMenuStrip.Name = "mainContextMenuStrip";
            this.mainContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mainContextMenuStrip.Size = new System.Drawing.Size(161, 26);
            // 
            // exitInstallModeToolStripMenuItem
            // 
            this.exitInstallModeToolStripMenuItem.Name = "exitInstallModeToolStripMenuItem";
            this.exitInstallModeToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.exitInstallModeToolStripMenuItem.Text = "Exit Install Mode";
            this.exitInstallModeToolStripMenuItem.Click += new System.EventHandler(this.exitInstallModeToolStripMenuItem_Click);
            // 
            // mainNotifyIcon
            // 
            this.mainNotifyIcon.ContextMenuStrip = this.mainContextMenuStrip;
            this.mainNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("mainNotifyIcon.Icon")));
            this.mainNotifyIcon.Text = "Key Tracker";
            // 
            // autoConnectCheckBox
            // 
            this.autoConnectCheckBox.AutoSize = true;
            this.autoConnectCheckBox.Location = new System.Drawing.Point(12, 230);
            this.autoConnectCheckBox.Name = "autoConnectCheckBox";
            this.autoConnectCheckBox.Size = new System.Drawing.Size(171, 17);
            this.autoConnectCheckBox.TabIndex = 11;
            this.autoConnectCheckBox.Text = "Auto-Connect to this Database";
            this.autoConnectCheckBox.UseVisualStyleBackColor = true;
            this.autoConnectCheckBox.CheckedChanged += new System.EventHandler(this.autoConnectCheckBox_CheckedChanged);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 259);
            this.Controls.Add(this.autoConnectCheckBox);
            this.Controls.Add(this.copyButton);
            this.Controls.Add(this.keysListBox);
            this.Controls.Add(this.editProductButton);
            this.Controls.Add(this.mainMenuStrip);
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.keysLabel);
            this.Controls.Add(this.editKeysButton);
            this.Controls.Add(this.productLabel);
            this.Controls.Add(this.productComboBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Key Tracker";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.mainContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ComboBox productComboBox;
        private System.Windows.Forms.Label productLabel;
        private System.Windows.Forms.Label keysLabel;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectionFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitFileToolStripMenuItem;
        private System.Windows.Forms.ListBox keysListBox;
        private System.Windows.Forms.ToolStripMenuItem aboutStripMenuItem;
        private System.Windows.Forms.Button editKeysButton;
        private System.Windows.Forms.Button exitButton;
        private System.Windows.Forms.Button copyButton;
        private System.Windows.Forms.Button editProductButton;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem clientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem installModeClientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsClientToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip mainContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem exitInstallModeToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon mainNotifyIcon;
        private System.Windows.Forms.CheckBox autoConnectCheckBox;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem exportKeysFileToolStripMenuItem;
    }
}
