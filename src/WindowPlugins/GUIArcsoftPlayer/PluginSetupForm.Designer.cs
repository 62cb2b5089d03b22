namespace WindowPlugins.ArcsoftPlayer
{
    partial class PluginSetupForm
    {
        private void InitializeComponent()
        {
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_PluginNameInMenu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox_ShowInMenu = new System.Windows.Forms.CheckBox();
            this.checkBox_RestorePowerState = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.drive_comboBox = new System.Windows.Forms.ComboBox();
            this.checkBox_ChangeRefreshrate = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoplayBluray = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoplayHDDVD = new System.Windows.Forms.CheckBox();
            this.checkBox_SuspendRendering = new System.Windows.Forms.CheckBox();
            this.checkBox_Minimize = new System.Windows.Forms.CheckBox();
            this.button_browse = new System.Windows.Forms.Button();
            this.textBox_Filename = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel1.BackgroundImage = global::WindowPlugins.ArcsoftPlayer.Properties.Resources.logo;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(530, 55);
            this.panel1.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.textBox_PluginNameInMenu);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.checkBox_ShowInMenu);
            this.groupBox1.Controls.Add(this.checkBox_RestorePowerState);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.drive_comboBox);
            this.groupBox1.Controls.Add(this.checkBox_ChangeRefreshrate);
            this.groupBox1.Controls.Add(this.checkBox_AutoplayBluray);
            this.groupBox1.Controls.Add(this.checkBox_AutoplayHDDVD);
            this.groupBox1.Controls.Add(this.checkBox_SuspendRendering);
            this.groupBox1.Controls.Add(this.checkBox_Minimize);
            this.groupBox1.Controls.Add(this.button_browse);
            this.groupBox1.Controls.Add(this.textBox_Filename);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(11, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(510, 313);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // textBox_PluginNameInMenu
            // 
            this.textBox_PluginNameInMenu.Location = new System.Drawing.Point(167, 241);
            this.textBox_PluginNameInMenu.Name = "textBox_PluginNameInMenu";
            this.textBox_PluginNameInMenu.Size = new System.Drawing.Size(327, 20);
            this.textBox_PluginNameInMenu.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 244);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Override plugin name in menu:";
            // 
            // checkBox_ShowInMenu
            // 
            this.checkBox_ShowInMenu.AutoSize = true;
            this.checkBox_ShowInMenu.Location = new System.Drawing.Point(9, 207);
            this.checkBox_ShowInMenu.Name = "checkBox_ShowInMenu";
            this.checkBox_ShowInMenu.Size = new System.Drawing.Size(124, 17);
            this.checkBox_ShowInMenu.TabIndex = 11;
            this.checkBox_ShowInMenu.Text = "Show plugin in menu";
            this.checkBox_ShowInMenu.UseVisualStyleBackColor = true;
            // 
            // checkBox_RestorePowerState
            // 
            this.checkBox_RestorePowerState.AutoSize = true;
            this.checkBox_RestorePowerState.Location = new System.Drawing.Point(9, 184);
            this.checkBox_RestorePowerState.Name = "checkBox_RestorePowerState";
            this.checkBox_RestorePowerState.Size = new System.Drawing.Size(376, 17);
            this.checkBox_RestorePowerState.TabIndex = 10;
            this.checkBox_RestorePowerState.Text = "Restore power scheme after playback stops (Arcsoft's player can alter this)";
            this.checkBox_RestorePowerState.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 271);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Blu-Ray / HD DVD drive letter:";
            // 
            // drive_comboBox
            // 
            this.drive_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drive_comboBox.FormattingEnabled = true;
            this.drive_comboBox.Location = new System.Drawing.Point(167, 268);
            this.drive_comboBox.Name = "drive_comboBox";
            this.drive_comboBox.Size = new System.Drawing.Size(34, 21);
            this.drive_comboBox.TabIndex = 8;
            // 
            // checkBox_ChangeRefreshrate
            // 
            this.checkBox_ChangeRefreshrate.AutoSize = true;
            this.checkBox_ChangeRefreshrate.Location = new System.Drawing.Point(9, 115);
            this.checkBox_ChangeRefreshrate.Name = "checkBox_ChangeRefreshrate";
            this.checkBox_ChangeRefreshrate.Size = new System.Drawing.Size(285, 17);
            this.checkBox_ChangeRefreshrate.TabIndex = 7;
            this.checkBox_ChangeRefreshrate.Text = "Change display refresh rate to match movie refresh rate";
            this.checkBox_ChangeRefreshrate.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoplayBluray
            // 
            this.checkBox_AutoplayBluray.AutoSize = true;
            this.checkBox_AutoplayBluray.Location = new System.Drawing.Point(9, 161);
            this.checkBox_AutoplayBluray.Name = "checkBox_AutoplayBluray";
            this.checkBox_AutoplayBluray.Size = new System.Drawing.Size(138, 17);
            this.checkBox_AutoplayBluray.TabIndex = 6;
            this.checkBox_AutoplayBluray.Text = "Autoplay Blu-Ray movie";
            this.checkBox_AutoplayBluray.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoplayHDDVD
            // 
            this.checkBox_AutoplayHDDVD.AutoSize = true;
            this.checkBox_AutoplayHDDVD.Location = new System.Drawing.Point(9, 138);
            this.checkBox_AutoplayHDDVD.Name = "checkBox_AutoplayHDDVD";
            this.checkBox_AutoplayHDDVD.Size = new System.Drawing.Size(143, 17);
            this.checkBox_AutoplayHDDVD.TabIndex = 5;
            this.checkBox_AutoplayHDDVD.Text = "Autoplay HD DVD movie";
            this.checkBox_AutoplayHDDVD.UseVisualStyleBackColor = true;
            // 
            // checkBox_SuspendRendering
            // 
            this.checkBox_SuspendRendering.AutoSize = true;
            this.checkBox_SuspendRendering.Location = new System.Drawing.Point(9, 92);
            this.checkBox_SuspendRendering.Name = "checkBox_SuspendRendering";
            this.checkBox_SuspendRendering.Size = new System.Drawing.Size(252, 17);
            this.checkBox_SuspendRendering.TabIndex = 4;
            this.checkBox_SuspendRendering.Text = "Suspend MediaPortal rendering during playback";
            this.checkBox_SuspendRendering.UseVisualStyleBackColor = true;
            // 
            // checkBox_Minimize
            // 
            this.checkBox_Minimize.AutoSize = true;
            this.checkBox_Minimize.Location = new System.Drawing.Point(9, 69);
            this.checkBox_Minimize.Name = "checkBox_Minimize";
            this.checkBox_Minimize.Size = new System.Drawing.Size(203, 17);
            this.checkBox_Minimize.TabIndex = 3;
            this.checkBox_Minimize.Text = "Minimize MediaPortal during playback";
            this.checkBox_Minimize.UseVisualStyleBackColor = true;
            // 
            // button_browse
            // 
            this.button_browse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_browse.Location = new System.Drawing.Point(426, 29);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(68, 25);
            this.button_browse.TabIndex = 2;
            this.button_browse.Text = "Browse";
            this.button_browse.UseVisualStyleBackColor = true;
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            // 
            // textBox_Filename
            // 
            this.textBox_Filename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Filename.Location = new System.Drawing.Point(9, 32);
            this.textBox_Filename.Name = "textBox_Filename";
            this.textBox_Filename.Size = new System.Drawing.Size(411, 20);
            this.textBox_Filename.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Arcsoft MCE plugin executable:";
            // 
            // button_OK
            // 
            this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_OK.Location = new System.Drawing.Point(363, 380);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(68, 25);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel.Location = new System.Drawing.Point(437, 380);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(68, 25);
            this.button_cancel.TabIndex = 4;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // PluginSetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(531, 419);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "PluginSetupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Arcsoft player setup";
            this.Load += new System.EventHandler(this.PluginSetupForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_browse;
        private System.Windows.Forms.TextBox textBox_Filename;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.CheckBox checkBox_Minimize;
        private System.Windows.Forms.CheckBox checkBox_SuspendRendering;
        private System.Windows.Forms.CheckBox checkBox_AutoplayBluray;
        private System.Windows.Forms.CheckBox checkBox_AutoplayHDDVD;
        private System.Windows.Forms.CheckBox checkBox_ChangeRefreshrate;
        private System.Windows.Forms.ComboBox drive_comboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox_RestorePowerState;
        private System.Windows.Forms.TextBox textBox_PluginNameInMenu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox_ShowInMenu;
    }
}
