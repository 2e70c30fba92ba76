namespace BetBeckSetup
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.BackgroundPicture = new System.Windows.Forms.PictureBox();
            this.languageSelectComboBox = new System.Windows.Forms.ComboBox();
            this.languageLabel = new System.Windows.Forms.Label();
            this.SelectLanguageButton = new System.Windows.Forms.Button();
            this.openWebCheckBox = new System.Windows.Forms.CheckBox();
            this.AcceptLicense = new System.Windows.Forms.CheckBox();
            this.licenseButton = new System.Windows.Forms.Button();
            this.folderButton = new System.Windows.Forms.Button();
            this.targetFolder = new System.Windows.Forms.TextBox();
            this.targetLabel = new System.Windows.Forms.Label();
            this.NextButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.downloadProgressBar = new System.Windows.Forms.ProgressBar();
            this.shortcutGroupBox = new System.Windows.Forms.GroupBox();
            this.startMenuCheckBox = new System.Windows.Forms.CheckBox();
            this.desktopCheckBox = new System.Windows.Forms.CheckBox();
            this.allUsersRadioButton = new System.Windows.Forms.RadioButton();
            this.actualUserRadioButton = new System.Windows.Forms.RadioButton();
            this.licenseModuleGroupBox = new System.Windows.Forms.GroupBox();
            this.startLicMenuCheckBox = new System.Windows.Forms.CheckBox();
            this.desktopLicCheckBox = new System.Windows.Forms.CheckBox();
            this.finalizeButton = new System.Windows.Forms.Button();
            this.CopyLabel = new System.Windows.Forms.LinkLabel();
            this.extractFile = new System.ComponentModel.BackgroundWorker();
            this.operationTypeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BackgroundPicture)).BeginInit();
            this.shortcutGroupBox.SuspendLayout();
            this.licenseModuleGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // BackgroundPicture
            // 
            this.BackgroundPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackgroundPicture.Image = ((System.Drawing.Image)(resources.GetObject("BackgroundPicture.Image")));
            this.BackgroundPicture.Location = new System.Drawing.Point(0, 0);
            this.BackgroundPicture.Name = "BackgroundPicture";
            this.BackgroundPicture.Size = new System.Drawing.Size(688, 411);
            this.BackgroundPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BackgroundPicture.TabIndex = 0;
            this.BackgroundPicture.TabStop = false;
            // 
            // languageSelectComboBox
            // 
            this.languageSelectComboBox.FormattingEnabled = true;
            this.languageSelectComboBox.Items.AddRange(new object[] {
            "Română",
            "English",
            "Magyar"});
            this.languageSelectComboBox.Location = new System.Drawing.Point(16, 119);
            this.languageSelectComboBox.Name = "languageSelectComboBox";
            this.languageSelectComboBox.Size = new System.Drawing.Size(387, 21);
            this.languageSelectComboBox.TabIndex = 1;
            this.languageSelectComboBox.SelectedIndexChanged += new System.EventHandler(this.languageSelectComboBox_SelectedIndexChanged);
            // 
            // languageLabel
            // 
            this.languageLabel.AutoSize = true;
            this.languageLabel.Location = new System.Drawing.Point(16, 103);
            this.languageLabel.Name = "languageLabel";
            this.languageLabel.Size = new System.Drawing.Size(82, 13);
            this.languageLabel.TabIndex = 2;
            this.languageLabel.Text = "select language";
            // 
            // SelectLanguageButton
            // 
            this.SelectLanguageButton.BackColor = System.Drawing.Color.Transparent;
            this.SelectLanguageButton.FlatAppearance.BorderSize = 0;
            this.SelectLanguageButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.SelectLanguageButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.SelectLanguageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectLanguageButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectLanguageButton.Image = ((System.Drawing.Image)(resources.GetObject("SelectLanguageButton.Image")));
            this.SelectLanguageButton.Location = new System.Drawing.Point(413, 108);
            this.SelectLanguageButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.SelectLanguageButton.Name = "SelectLanguageButton";
            this.SelectLanguageButton.Size = new System.Drawing.Size(120, 32);
            this.SelectLanguageButton.TabIndex = 24;
            this.SelectLanguageButton.Text = "Selectare";
            this.SelectLanguageButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SelectLanguageButton.UseVisualStyleBackColor = false;
            this.SelectLanguageButton.Click += new System.EventHandler(this.SelectLanguageButton_Click);
            // 
            // openWebCheckBox
            // 
            this.openWebCheckBox.AutoSize = true;
            this.openWebCheckBox.Location = new System.Drawing.Point(19, 141);
            this.openWebCheckBox.Name = "openWebCheckBox";
            this.openWebCheckBox.Size = new System.Drawing.Size(190, 17);
            this.openWebCheckBox.TabIndex = 27;
            this.openWebCheckBox.Text = "Deschide pagina de web portal.example";
            this.openWebCheckBox.UseVisualStyleBackColor = true;
            // 
            // AcceptLicense
            // 
            this.AcceptLicense.AutoSize = true;
            this.AcceptLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AcceptLicense.Location = new System.Drawing.Point(17, 328);
            this.AcceptLicense.Name = "AcceptLicense";
            this.AcceptLicense.Size = new System.Drawing.Size(249, 17);
            this.AcceptLicense.TabIndex = 28;
            this.AcceptLicense.Text = "Acceptă termenii și condițiile de licență";
            this.AcceptLicense.UseVisualStyleBackColor = true;
            this.AcceptLicense.CheckStateChanged += new System.EventHandler(this.AcceptLicense_CheckStateChanged);
            // 
            // licenseButton
            // 
            this.licenseButton.BackColor = System.Drawing.Color.Transparent;
            this.licenseButton.FlatAppearance.BorderSize = 0;
            this.licenseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.licenseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.licenseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.licenseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.licenseButton.Image = ((System.Drawing.Image)(resources.GetObject("licenseButton.Image")));
            this.licenseButton.Location = new System.Drawing.Point(17, 351);
            this.licenseButton.Name = "licenseButton";
            this.licenseButton.Size = new System.Drawing.Size(155, 40);
            this.licenseButton.TabIndex = 29;
            this.licenseButton.Text = "Acord de licență";
            this.licenseButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.licenseButton.UseVisualStyleBackColor = false;
            this.licenseButton.Click += new System.EventHandler(this.license_Click);
            // 
            // folderButton
            // 
            this.folderButton.FlatAppearance.BorderSize = 0;
            this.folderButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.folderButton.Image = ((System.Drawing.Image)(resources.GetObject("folderButton.Image")));
            this.folderButton.Location = new System.Drawing.Point(482, 119);
            this.folderButton.Name = "folderButton";
            this.folderButton.Size = new System.Drawing.Size(37, 26);
            this.folderButton.TabIndex = 32;
            this.folderButton.UseVisualStyleBackColor = true;
            this.folderButton.Click += new System.EventHandler(this.folderButton_Click);
            // 
            // targetFolder
            // 
            this.targetFolder.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.targetFolder.Location = new System.Drawing.Point(16, 120);
            this.targetFolder.Name = "targetFolder";
            this.targetFolder.Size = new System.Drawing.Size(457, 25);
            this.targetFolder.TabIndex = 31;
            // 
            // targetLabel
            // 
            this.targetLabel.AutoSize = true;
            this.targetLabel.Location = new System.Drawing.Point(16, 104);
            this.targetLabel.Name = "targetLabel";
            this.targetLabel.Size = new System.Drawing.Size(101, 13);
            this.targetLabel.TabIndex = 30;
            this.targetLabel.Text = "Director de instalare";
            // 
            // NextButton
            // 
            this.NextButton.BackColor = System.Drawing.Color.Transparent;
            this.NextButton.FlatAppearance.BorderSize = 0;
            this.NextButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.NextButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.NextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NextButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NextButton.Image = ((System.Drawing.Image)(resources.GetObject("NextButton.Image")));
            this.NextButton.Location = new System.Drawing.Point(421, 342);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(112, 40);
            this.NextButton.TabIndex = 34;
            this.NextButton.Text = "Înainte";
            this.NextButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NextButton.UseVisualStyleBackColor = false;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = System.Drawing.Color.Transparent;
            this.cancelButton.FlatAppearance.BorderSize = 0;
            this.cancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("cancelButton.Image")));
            this.cancelButton.Location = new System.Drawing.Point(554, 342);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(120, 40);
            this.cancelButton.TabIndex = 35;
            this.cancelButton.Text = "Renunță";
            this.cancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // downloadProgressBar
            // 
            this.downloadProgressBar.Location = new System.Drawing.Point(15, 153);
            this.downloadProgressBar.Name = "downloadProgressBar";
            this.downloadProgressBar.Size = new System.Drawing.Size(652, 31);
            this.downloadProgressBar.TabIndex = 39;
            // 
            // shortcutGroupBox
            // 
            this.shortcutGroupBox.Controls.Add(this.startMenuCheckBox);
            this.shortcutGroupBox.Controls.Add(this.desktopCheckBox);
            this.shortcutGroupBox.Controls.Add(this.allUsersRadioButton);
            this.shortcutGroupBox.Controls.Add(this.actualUserRadioButton);
            this.shortcutGroupBox.Location = new System.Drawing.Point(19, 148);
            this.shortcutGroupBox.Name = "shortcutGroupBox";
            this.shortcutGroupBox.Size = new System.Drawing.Size(658, 65);
            this.shortcutGroupBox.TabIndex = 48;
            this.shortcutGroupBox.TabStop = false;
            this.shortcutGroupBox.Text = "Shortcut";
            // 
            // startMenuCheckBox
            // 
            this.startMenuCheckBox.AutoSize = true;
            this.startMenuCheckBox.Location = new System.Drawing.Point(320, 42);
            this.startMenuCheckBox.Name = "startMenuCheckBox";
            this.startMenuCheckBox.Size = new System.Drawing.Size(78, 17);
            this.startMenuCheckBox.TabIndex = 3;
            this.startMenuCheckBox.Text = "Meniu start";
            this.startMenuCheckBox.UseVisualStyleBackColor = true;
            // 
            // desktopCheckBox
            // 
            this.desktopCheckBox.AutoSize = true;
            this.desktopCheckBox.Location = new System.Drawing.Point(320, 19);
            this.desktopCheckBox.Name = "desktopCheckBox";
            this.desktopCheckBox.Size = new System.Drawing.Size(66, 17);
            this.desktopCheckBox.TabIndex = 2;
            this.desktopCheckBox.Text = "Desktop";
            this.desktopCheckBox.UseVisualStyleBackColor = true;
            // 
            // allUsersRadioButton
            // 
            this.allUsersRadioButton.AutoSize = true;
            this.allUsersRadioButton.Location = new System.Drawing.Point(17, 42);
            this.allUsersRadioButton.Name = "allUsersRadioButton";
            this.allUsersRadioButton.Size = new System.Drawing.Size(88, 17);
            this.allUsersRadioButton.TabIndex = 1;
            this.allUsersRadioButton.TabStop = true;
            this.allUsersRadioButton.Text = "Toți utilizatorii";
            this.allUsersRadioButton.UseVisualStyleBackColor = true;
            // 
            // actualUserRadioButton
            // 
            this.actualUserRadioButton.AutoSize = true;
            this.actualUserRadioButton.Location = new System.Drawing.Point(17, 19);
            this.actualUserRadioButton.Name = "actualUserRadioButton";
            this.actualUserRadioButton.Size = new System.Drawing.Size(156, 17);
            this.actualUserRadioButton.TabIndex = 0;
            this.actualUserRadioButton.TabStop = true;
            this.actualUserRadioButton.Text = "Doar pentru utilizatorul logat";
            this.actualUserRadioButton.UseVisualStyleBackColor = true;
            // 
            // licenseModuleGroupBox
            // 
            this.licenseModuleGroupBox.Controls.Add(this.startLicMenuCheckBox);
            this.licenseModuleGroupBox.Controls.Add(this.desktopLicCheckBox);
            this.licenseModuleGroupBox.Location = new System.Drawing.Point(19, 219);
            this.licenseModuleGroupBox.Name = "licenseModuleGroupBox";
            this.licenseModuleGroupBox.Size = new System.Drawing.Size(658, 47);
            this.licenseModuleGroupBox.TabIndex = 49;
            this.licenseModuleGroupBox.TabStop = false;
            this.licenseModuleGroupBox.Text = "Shortcut";
            // 
            // startLicMenuCheckBox
            // 
            this.startLicMenuCheckBox.AutoSize = true;
            this.startLicMenuCheckBox.Location = new System.Drawing.Point(320, 19);
            this.startLicMenuCheckBox.Name = "startLicMenuCheckBox";
            this.startLicMenuCheckBox.Size = new System.Drawing.Size(78, 17);
            this.startLicMenuCheckBox.TabIndex = 3;
            this.startLicMenuCheckBox.Text = "Meniu start";
            this.startLicMenuCheckBox.UseVisualStyleBackColor = true;
            // 
            // desktopLicCheckBox
            // 
            this.desktopLicCheckBox.AutoSize = true;
            this.desktopLicCheckBox.Location = new System.Drawing.Point(18, 19);
            this.desktopLicCheckBox.Name = "desktopLicCheckBox";
            this.desktopLicCheckBox.Size = new System.Drawing.Size(66, 17);
            this.desktopLicCheckBox.TabIndex = 2;
            this.desktopLicCheckBox.Text = "Desktop";
            this.desktopLicCheckBox.UseVisualStyleBackColor = true;
            // 
            // finalizeButton
            // 
            this.finalizeButton.BackColor = System.Drawing.Color.Transparent;
            this.finalizeButton.FlatAppearance.BorderSize = 0;
            this.finalizeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.finalizeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.finalizeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.finalizeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.finalizeButton.Image = ((System.Drawing.Image)(resources.GetObject("finalizeButton.Image")));
            this.finalizeButton.Location = new System.Drawing.Point(554, 342);
            this.finalizeButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.finalizeButton.Name = "finalizeButton";
            this.finalizeButton.Size = new System.Drawing.Size(120, 40);
            this.finalizeButton.TabIndex = 50;
            this.finalizeButton.Text = "Finalizare";
            this.finalizeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.finalizeButton.UseVisualStyleBackColor = false;
            this.finalizeButton.Click += new System.EventHandler(this.finalizeButton_Click);
            // 
            // CopyLabel
            // 
            this.CopyLabel.ActiveLinkColor = System.Drawing.Color.DimGray;
            this.CopyLabel.AutoSize = true;
            this.CopyLabel.BackColor = System.Drawing.Color.Transparent;
            this.CopyLabel.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyLabel.ForeColor = System.Drawing.Color.Transparent;
            this.CopyLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.CopyLabel.LinkColor = System.Drawing.Color.DimGray;
            this.CopyLabel.Location = new System.Drawing.Point(530, 388);
            this.CopyLabel.Name = "CopyLabel";
            this.CopyLabel.Size = new System.Drawing.Size(144, 12);
            this.CopyLabel.TabIndex = 51;
            this.CopyLabel.TabStop = true;
            this.CopyLabel.Text = "© Calnorex Software Company 2023";
            // 
            // extractFile
            // 
            this.extractFile.WorkerReportsProgress = true;
            this.extractFile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.extractFile_DoWork);
            this.extractFile.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.extractFile_ProgressChanged);
            this.extractFile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.extractFile_RunWorkerCompleted);
            // 
            // operationTypeLabel
            // 
            this.operationTypeLabel.AutoSize = true;
            this.operationTypeLabel.Location = new System.Drawing.Point(12, 132);
            this.operationTypeLabel.Name = "operationTypeLabel";
            this.operationTypeLabel.Size = new System.Drawing.Size(140, 13);
            this.operationTypeLabel.TabIndex = 52;
            this.operationTypeLabel.Text = "descarcare/dezarhivare/etc";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 411);
            this.Controls.Add(this.downloadProgressBar);
            this.Controls.Add(this.shortcutGroupBox);
            this.Controls.Add(this.operationTypeLabel);
            this.Controls.Add(this.CopyLabel);
            this.Controls.Add(this.finalizeButton);
            this.Controls.Add(this.licenseModuleGroupBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.NextButton);
            this.Controls.Add(this.folderButton);
            this.Controls.Add(this.targetFolder);
            this.Controls.Add(this.targetLabel);
            this.Controls.Add(this.licenseButton);
            this.Controls.Add(this.AcceptLicense);
            this.Controls.Add(this.openWebCheckBox);
            this.Controls.Add(this.SelectLanguageButton);
            this.Controls.Add(this.languageLabel);
            this.Controls.Add(this.languageSelectComboBox);
            this.Controls.Add(this.BackgroundPicture);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BetBack Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BackgroundPicture)).EndInit();
            this.shortcutGroupBox.ResumeLayout(false);
            this.shortcutGroupBox.PerformLayout();
            this.licenseModuleGroupBox.ResumeLayout(false);
            this.licenseModuleGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox BackgroundPicture;
        private System.Windows.Forms.ComboBox languageSelectComboBox;
        private System.Windows.Forms.Label languageLabel;
        private System.Windows.Forms.Button SelectLanguageButton;
        private System.Windows.Forms.CheckBox openWebCheckBox;
        private System.Windows.Forms.CheckBox AcceptLicense;
        private System.Windows.Forms.Button licenseButton;
        private System.Windows.Forms.Button folderButton;
        private System.Windows.Forms.TextBox targetFolder;
        private System.Windows.Forms.Label targetLabel;
        private System.Windows.Forms.Button NextButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ProgressBar downloadProgressBar;
        private System.Windows.Forms.GroupBox shortcutGroupBox;
        private System.Windows.Forms.CheckBox startMenuCheckBox;
        private System.Windows.Forms.CheckBox desktopCheckBox;
        private System.Windows.Forms.RadioButton allUsersRadioButton;
        private System.Windows.Forms.RadioButton actualUserRadioButton;
        private System.Windows.Forms.GroupBox licenseModuleGroupBox;
        private System.Windows.Forms.CheckBox startLicMenuCheckBox;
        private System.Windows.Forms.Button finalizeButton;
        private System.Windows.Forms.LinkLabel CopyLabel;
        private System.Windows.Forms.CheckBox desktopLicCheckBox;
        private System.ComponentModel.BackgroundWorker extractFile;
        private System.Windows.Forms.Label operationTypeLabel;
    }
}
