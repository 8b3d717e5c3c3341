namespace EDIClient
{
    partial class LanroTec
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanroTec));
            this.gbLicence = new System.Windows.Forms.GroupBox();
            this.btnControleerLicentie = new System.Windows.Forms.Button();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.lbCombatPassword = new System.Windows.Forms.Label();
            this.lbCombatUsername = new System.Windows.Forms.Label();
            this.tbUsername = new System.Windows.Forms.TextBox();
            this.gbReceive = new System.Windows.Forms.GroupBox();
            this.lbEndpointEdiVersion = new System.Windows.Forms.Label();
            this.cbEndpointEdiVersion = new System.Windows.Forms.ComboBox();
            this.cbEndpointURL = new System.Windows.Forms.ComboBox();
            this.tbSelected = new System.Windows.Forms.TextBox();
            this.btnEndpointRemove = new System.Windows.Forms.Button();
            this.btnEndpointAdd = new System.Windows.Forms.Button();
            this.lbEndpointRelationType = new System.Windows.Forms.Label();
            this.cbEndpointIdentType = new System.Windows.Forms.ComboBox();
            this.lbEndpointRelationId = new System.Windows.Forms.Label();
            this.tbEndpointRelationId = new System.Windows.Forms.TextBox();
            this.tbEndpointPassword = new System.Windows.Forms.TextBox();
            this.lbEndpointPassword = new System.Windows.Forms.Label();
            this.lbEndpointUsername = new System.Windows.Forms.Label();
            this.tbEndpointUsername = new System.Windows.Forms.TextBox();
            this.lbEndpointURL = new System.Windows.Forms.Label();
            this.lbEndpoint = new System.Windows.Forms.Label();
            this.cbEndpointName = new System.Windows.Forms.ComboBox();
            this.gbGeneral = new System.Windows.Forms.GroupBox();
            this.cbConnection = new System.Windows.Forms.CheckBox();
            this.cbSummary = new System.Windows.Forms.CheckBox();
            this.tbDefaultMessageRoot = new System.Windows.Forms.TextBox();
            this.btnContentMap = new System.Windows.Forms.Button();
            this.lbAlgemeenText = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbVersion = new System.Windows.Forms.Label();
            this.bnUpdate = new System.Windows.Forms.Button();
            this.gbUpdate = new System.Windows.Forms.GroupBox();
            this.lbMessage = new System.Windows.Forms.Label();
            this.lbUpdate = new System.Windows.Forms.Label();
            this.cbClient = new System.Windows.Forms.CheckBox();
            this.gbLicenceInfo = new System.Windows.Forms.GroupBox();
            this.cbServer = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gbLicence.SuspendLayout();
            this.gbReceive.SuspendLayout();
            this.gbGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbUpdate.SuspendLayout();
            this.gbLicenceInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbLicence
            // 
            this.gbLicence.Controls.Add(this.btnControleerLicentie);
            this.gbLicence.Controls.Add(this.tbPassword);
            this.gbLicence.Controls.Add(this.lbCombatPassword);
            this.gbLicence.Controls.Add(this.lbCombatUsername);
            this.gbLicence.Controls.Add(this.tbUsername);
            this.gbLicence.Location = new System.Drawing.Point(12, 110);
            this.gbLicence.Name = "gbLicence";
            this.gbLicence.Size = new System.Drawing.Size(350, 111);
            this.gbLicence.TabIndex = 0;
            this.gbLicence.TabStop = false;
            this.gbLicence.Text = "Licentie";
            // 
            // btnControleerLicentie
            // 
            this.btnControleerLicentie.Location = new System.Drawing.Point(218, 74);
            this.btnControleerLicentie.Name = "btnControleerLicentie";
            this.btnControleerLicentie.Size = new System.Drawing.Size(125, 23);
            this.btnControleerLicentie.TabIndex = 5;
            this.btnControleerLicentie.Text = "Controleer licentie";
            this.btnControleerLicentie.UseVisualStyleBackColor = true;
            this.btnControleerLicentie.Click += new System.EventHandler(this.btnControleerLicentie_Click);
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(144, 46);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(200, 20);
            this.tbPassword.TabIndex = 3;
            this.tbPassword.UseSystemPasswordChar = true;
            this.tbPassword.TextChanged += new System.EventHandler(this.tbPassword_TextChanged);
            // 
            // lbCombatPassword
            // 
            this.lbCombatPassword.AutoSize = true;
            this.lbCombatPassword.Location = new System.Drawing.Point(14, 49);
            this.lbCombatPassword.Name = "lbCombatPassword";
            this.lbCombatPassword.Size = new System.Drawing.Size(68, 13);
            this.lbCombatPassword.TabIndex = 2;
            this.lbCombatPassword.Text = "Wachtwoord";
            // 
            // lbCombatUsername
            // 
            this.lbCombatUsername.AutoSize = true;
            this.lbCombatUsername.Location = new System.Drawing.Point(14, 22);
            this.lbCombatUsername.Name = "lbCombatUsername";
            this.lbCombatUsername.Size = new System.Drawing.Size(84, 13);
            this.lbCombatUsername.TabIndex = 1;
            this.lbCombatUsername.Text = "Gebruikersnaam";
            // 
            // tbUsername
            // 
            this.tbUsername.Location = new System.Drawing.Point(144, 19);
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.Size = new System.Drawing.Size(200, 20);
            this.tbUsername.TabIndex = 0;
            this.tbUsername.TextChanged += new System.EventHandler(this.tbUsername_TextChanged);
            // 
            // gbReceive
            // 
            this.gbReceive.Controls.Add(this.lbEndpointEdiVersion);
            this.gbReceive.Controls.Add(this.cbEndpointEdiVersion);
            this.gbReceive.Controls.Add(this.cbEndpointURL);
            this.gbReceive.Controls.Add(this.tbSelected);
            this.gbReceive.Controls.Add(this.btnEndpointRemove);
            this.gbReceive.Controls.Add(this.btnEndpointAdd);
            this.gbReceive.Controls.Add(this.lbEndpointRelationType);
            this.gbReceive.Controls.Add(this.cbEndpointIdentType);
            this.gbReceive.Controls.Add(this.lbEndpointRelationId);
            this.gbReceive.Controls.Add(this.tbEndpointRelationId);
            this.gbReceive.Controls.Add(this.tbEndpointPassword);
            this.gbReceive.Controls.Add(this.lbEndpointPassword);
            this.gbReceive.Controls.Add(this.lbEndpointUsername);
            this.gbReceive.Controls.Add(this.tbEndpointUsername);
            this.gbReceive.Controls.Add(this.lbEndpointURL);
            this.gbReceive.Controls.Add(this.lbEndpoint);
            this.gbReceive.Controls.Add(this.cbEndpointName);
            this.gbReceive.Location = new System.Drawing.Point(378, 110);
            this.gbReceive.Name = "gbReceive";
            this.gbReceive.Size = new System.Drawing.Size(350, 283);
            this.gbReceive.TabIndex = 1;
            this.gbReceive.TabStop = false;
            this.gbReceive.Text = "Ontvangen";
            // 
            // lbEndpointEdiVersion
            // 
            this.lbEndpointEdiVersion.AutoSize = true;
            this.lbEndpointEdiVersion.Location = new System.Drawing.Point(14, 77);
            this.lbEndpointEdiVersion.Name = "lbEndpointEdiVersion";
            this.lbEndpointEdiVersion.Size = new System.Drawing.Size(53, 13);
            this.lbEndpointEdiVersion.TabIndex = 17;
            this.lbEndpointEdiVersion.Text = "Edi versie";
            // 
            // cbEndpointEdiVersion
            // 
            this.cbEndpointEdiVersion.Location = new System.Drawing.Point(144, 74);
            this.cbEndpointEdiVersion.Name = "cbEndpointEdiVersion";
            this.cbEndpointEdiVersion.Size = new System.Drawing.Size(200, 21);
            this.cbEndpointEdiVersion.TabIndex = 1;
            this.cbEndpointEdiVersion.TextChanged += new System.EventHandler(this.cbEndpointEdiVersion_TextChanged);
            // 
            // cbEndpointURL
            // 
            this.cbEndpointURL.FormattingEnabled = true;
            this.cbEndpointURL.Location = new System.Drawing.Point(144, 46);
            this.cbEndpointURL.Name = "cbEndpointURL";
            this.cbEndpointURL.Size = new System.Drawing.Size(200, 21);
            this.cbEndpointURL.TabIndex = 16;
            this.cbEndpointURL.SelectedIndexChanged += new System.EventHandler(this.cbEndpointEdiVersion_TextChanged);
            this.cbEndpointURL.TextChanged += new System.EventHandler(this.cbEndpointURL_TextChanged);
            // 
            // tbSelected
            // 
            this.tbSelected.Location = new System.Drawing.Point(17, 216);
            this.tbSelected.Name = "tbSelected";
            this.tbSelected.Size = new System.Drawing.Size(39, 20);
            this.tbSelected.TabIndex = 15;
            this.tbSelected.Visible = false;
            // 
            // btnEndpointRemove
            // 
            this.btnEndpointRemove.Location = new System.Drawing.Point(219, 245);
            this.btnEndpointRemove.Name = "btnEndpointRemove";
            this.btnEndpointRemove.Size = new System.Drawing.Size(125, 23);
            this.btnEndpointRemove.TabIndex = 14;
            this.btnEndpointRemove.Text = "Endpoint verwijderen";
            this.btnEndpointRemove.UseVisualStyleBackColor = true;
            this.btnEndpointRemove.Click += new System.EventHandler(this.btnEndpointRemove_Click);
            // 
            // btnEndpointAdd
            // 
            this.btnEndpointAdd.Location = new System.Drawing.Point(219, 216);
            this.btnEndpointAdd.Name = "btnEndpointAdd";
            this.btnEndpointAdd.Size = new System.Drawing.Size(125, 23);
            this.btnEndpointAdd.TabIndex = 13;
            this.btnEndpointAdd.Text = "Endpoint toevoegen";
            this.btnEndpointAdd.UseVisualStyleBackColor = true;
            this.btnEndpointAdd.Click += new System.EventHandler(this.btnEndpointAdd_Click);
            // 
            // lbEndpointRelationType
            // 
            this.lbEndpointRelationType.AutoSize = true;
            this.lbEndpointRelationType.Location = new System.Drawing.Point(14, 162);
            this.lbEndpointRelationType.Name = "lbEndpointRelationType";
            this.lbEndpointRelationType.Size = new System.Drawing.Size(60, 13);
            this.lbEndpointRelationType.TabIndex = 12;
            this.lbEndpointRelationType.Text = "Relatietype";
            // 
            // cbEndpointIdentType
            // 
            this.cbEndpointIdentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEndpointIdentType.FormattingEnabled = true;
            this.cbEndpointIdentType.Location = new System.Drawing.Point(144, 159);
            this.cbEndpointIdentType.Name = "cbEndpointIdentType";
            this.cbEndpointIdentType.Size = new System.Drawing.Size(200, 21);
            this.cbEndpointIdentType.TabIndex = 11;
            this.cbEndpointIdentType.SelectedIndexChanged += new System.EventHandler(this.cbEndpointIdentType_SelectedIndexChanged);
            // 
            // lbEndpointRelationId
            // 
            this.lbEndpointRelationId.AutoSize = true;
            this.lbEndpointRelationId.Location = new System.Drawing.Point(14, 189);
            this.lbEndpointRelationId.Name = "lbEndpointRelationId";
            this.lbEndpointRelationId.Size = new System.Drawing.Size(77, 13);
            this.lbEndpointRelationId.TabIndex = 10;
            this.lbEndpointRelationId.Text = "Relatienummer";
            // 
            // tbEndpointRelationId
            // 
            this.tbEndpointRelationId.Location = new System.Drawing.Point(144, 186);
            this.tbEndpointRelationId.Name = "tbEndpointRelationId";
            this.tbEndpointRelationId.Size = new System.Drawing.Size(200, 20);
            this.tbEndpointRelationId.TabIndex = 9;
            this.tbEndpointRelationId.TextChanged += new System.EventHandler(this.tbEndpointRelationId_TextChanged);
            // 
            // tbEndpointPassword
            // 
            this.tbEndpointPassword.Location = new System.Drawing.Point(144, 133);
            this.tbEndpointPassword.Name = "tbEndpointPassword";
            this.tbEndpointPassword.Size = new System.Drawing.Size(200, 20);
            this.tbEndpointPassword.TabIndex = 8;
            this.tbEndpointPassword.UseSystemPasswordChar = true;
            this.tbEndpointPassword.TextChanged += new System.EventHandler(this.tbEndpointPassword_TextChanged);
            // 
            // lbEndpointPassword
            // 
            this.lbEndpointPassword.AutoSize = true;
            this.lbEndpointPassword.Location = new System.Drawing.Point(14, 136);
            this.lbEndpointPassword.Name = "lbEndpointPassword";
            this.lbEndpointPassword.Size = new System.Drawing.Size(68, 13);
            this.lbEndpointPassword.TabIndex = 7;
            this.lbEndpointPassword.Text = "Wachtwoord";
            // 
            // lbEndpointUsername
            // 
            this.lbEndpointUsername.AutoSize = true;
            this.lbEndpointUsername.Location = new System.Drawing.Point(14, 107);
            this.lbEndpointUsername.Name = "lbEndpointUsername";
            this.lbEndpointUsername.Size = new System.Drawing.Size(84, 13);
            this.lbEndpointUsername.TabIndex = 6;
            this.lbEndpointUsername.Text = "Gebruikersnaam";
            // 
            // tbEndpointUsername
            // 
            this.tbEndpointUsername.Location = new System.Drawing.Point(144, 104);
            this.tbEndpointUsername.Name = "tbEndpointUsername";
            this.tbEndpointUsername.Size = new System.Drawing.Size(200, 20);
            this.tbEndpointUsername.TabIndex = 5;
            this.tbEndpointUsername.TextChanged += new System.EventHandler(this.tbEndpointUsername_TextChanged);
            // 
            // lbEndpointURL
            // 
            this.lbEndpointURL.AutoSize = true;
            this.lbEndpointURL.Location = new System.Drawing.Point(14, 49);
            this.lbEndpointURL.Name = "lbEndpointURL";
            this.lbEndpointURL.Size = new System.Drawing.Size(29, 13);
            this.lbEndpointURL.TabIndex = 4;
            this.lbEndpointURL.Text = "URL";
            // 
            // lbEndpoint
            // 
            this.lbEndpoint.AutoSize = true;
            this.lbEndpoint.Location = new System.Drawing.Point(14, 27);
            this.lbEndpoint.Name = "lbEndpoint";
            this.lbEndpoint.Size = new System.Drawing.Size(49, 13);
            this.lbEndpoint.TabIndex = 2;
            this.lbEndpoint.Text = "Endpoint";
            // 
            // cbEndpointName
            // 
            this.cbEndpointName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEndpointName.FormattingEnabled = true;
            this.cbEndpointName.Location = new System.Drawing.Point(144, 19);
            this.cbEndpointName.Name = "cbEndpointName";
            this.cbEndpointName.Size = new System.Drawing.Size(200, 21);
            this.cbEndpointName.TabIndex = 0;
            this.cbEndpointName.SelectedIndexChanged += new System.EventHandler(this.cbEndpointName_SelectedIndexChanged);
            // 
            // gbGeneral
            // 
            this.gbGeneral.Controls.Add(this.cbConnection);
            this.gbGeneral.Controls.Add(this.cbSummary);
            this.gbGeneral.Controls.Add(this.tbDefaultMessageRoot);
            this.gbGeneral.Controls.Add(this.btnContentMap);
            this.gbGeneral.Controls.Add(this.lbAlgemeenText);
            this.gbGeneral.Location = new System.Drawing.Point(12, 227);
            this.gbGeneral.Name = "gbGeneral";
            this.gbGeneral.Size = new System.Drawing.Size(350, 104);
            this.gbGeneral.TabIndex = 2;
            this.gbGeneral.TabStop = false;
            this.gbGeneral.Text = "Algemeen";
            // 
            // cbConnection
            // 
            this.cbConnection.AutoSize = true;
            this.cbConnection.Location = new System.Drawing.Point(223, 72);
            this.cbConnection.Name = "cbConnection";
            this.cbConnection.Size = new System.Drawing.Size(120, 17);
            this.cbConnection.TabIndex = 9;
            this.cbConnection.Text = "Onbeveiligd (HTTP)";
            this.cbConnection.UseVisualStyleBackColor = true;
            this.cbConnection.Visible = false;
            this.cbConnection.CheckedChanged += new System.EventHandler(this.cbConnection_CheckedChanged);
            // 
            // cbSummary
            // 
            this.cbSummary.AutoSize = true;
            this.cbSummary.Location = new System.Drawing.Point(9, 72);
            this.cbSummary.Name = "cbSummary";
            this.cbSummary.Size = new System.Drawing.Size(170, 17);
            this.cbSummary.TabIndex = 5;
            this.cbSummary.Text = "Toon samenvatting bij voltooid";
            this.cbSummary.UseVisualStyleBackColor = true;
            this.cbSummary.CheckedChanged += new System.EventHandler(this.cbSummary_CheckedChanged);
            // 
            // tbDefaultMessageRoot
            // 
            this.tbDefaultMessageRoot.Location = new System.Drawing.Point(9, 38);
            this.tbDefaultMessageRoot.Name = "tbDefaultMessageRoot";
            this.tbDefaultMessageRoot.ReadOnly = true;
            this.tbDefaultMessageRoot.Size = new System.Drawing.Size(303, 20);
            this.tbDefaultMessageRoot.TabIndex = 4;
            // 
            // btnContentMap
            // 
            this.btnContentMap.Location = new System.Drawing.Point(318, 36);
            this.btnContentMap.Name = "btnContentMap";
            this.btnContentMap.Size = new System.Drawing.Size(25, 23);
            this.btnContentMap.TabIndex = 1;
            this.btnContentMap.Text = "...";
            this.btnContentMap.UseVisualStyleBackColor = true;
            this.btnContentMap.Click += new System.EventHandler(this.btnContentMap_Click);
            // 
            // lbAlgemeenText
            // 
            this.lbAlgemeenText.AutoSize = true;
            this.lbAlgemeenText.Location = new System.Drawing.Point(6, 19);
            this.lbAlgemeenText.Name = "lbAlgemeenText";
            this.lbAlgemeenText.Size = new System.Drawing.Size(157, 13);
            this.lbAlgemeenText.TabIndex = 0;
            this.lbAlgemeenText.Text = "Map voor opslag van berichten:";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 411);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(125, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Opslaan";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(603, 411);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Annuleren";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(146, 94);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // lbVersion
            // 
            this.lbVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVersion.Location = new System.Drawing.Point(164, 9);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(564, 23);
            this.lbVersion.TabIndex = 8;
            this.lbVersion.Text = "versie";
            this.lbVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // bnUpdate
            // 
            this.bnUpdate.Location = new System.Drawing.Point(219, 19);
            this.bnUpdate.Name = "bnUpdate";
            this.bnUpdate.Size = new System.Drawing.Size(125, 23);
            this.bnUpdate.TabIndex = 9;
            this.bnUpdate.Text = "Installeren";
            this.bnUpdate.UseVisualStyleBackColor = true;
            this.bnUpdate.Click += new System.EventHandler(this.bnUpdate_Click);
            // 
            // gbUpdate
            // 
            this.gbUpdate.Controls.Add(this.lbMessage);
            this.gbUpdate.Controls.Add(this.lbUpdate);
            this.gbUpdate.Controls.Add(this.bnUpdate);
            this.gbUpdate.Location = new System.Drawing.Point(12, 337);
            this.gbUpdate.Name = "gbUpdate";
            this.gbUpdate.Size = new System.Drawing.Size(350, 56);
            this.gbUpdate.TabIndex = 10;
            this.gbUpdate.TabStop = false;
            this.gbUpdate.Text = "Update";
            // 
            // lbMessage
            // 
            this.lbMessage.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMessage.ForeColor = System.Drawing.Color.FromArgb(92, 203, 231);
            this.lbMessage.Location = new System.Drawing.Point(5, 23);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(338, 19);
            this.lbMessage.TabIndex = 0;
            this.lbMessage.Text = "LanroTec";
            this.lbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbUpdate
            // 
            this.lbUpdate.AutoSize = true;
            this.lbUpdate.Location = new System.Drawing.Point(6, 24);
            this.lbUpdate.Name = "lbUpdate";
            this.lbUpdate.Size = new System.Drawing.Size(73, 13);
            this.lbUpdate.TabIndex = 11;
            this.lbUpdate.Text = "Update versie";
            // 
            // cbClient
            // 
            this.cbClient.AutoSize = true;
            this.cbClient.Enabled = false;
            this.cbClient.Location = new System.Drawing.Point(6, 19);
            this.cbClient.Name = "cbClient";
            this.cbClient.Size = new System.Drawing.Size(89, 17);
            this.cbClient.TabIndex = 14;
            this.cbClient.Text = "Client-module";
            this.cbClient.UseVisualStyleBackColor = true;
            // 
            // gbLicenceInfo
            // 
            this.gbLicenceInfo.Controls.Add(this.cbClient);
            this.gbLicenceInfo.Controls.Add(this.cbServer);
            this.gbLicenceInfo.Location = new System.Drawing.Point(553, 32);
            this.gbLicenceInfo.Name = "gbLicenceInfo";
            this.gbLicenceInfo.Size = new System.Drawing.Size(175, 68);
            this.gbLicenceInfo.TabIndex = 13;
            this.gbLicenceInfo.TabStop = false;
            this.gbLicenceInfo.Text = "Licentie";
            // 
            // cbServer
            // 
            this.cbServer.AutoSize = true;
            this.cbServer.Enabled = false;
            this.cbServer.Location = new System.Drawing.Point(6, 45);
            this.cbServer.Name = "cbServer";
            this.cbServer.Size = new System.Drawing.Size(94, 17);
            this.cbServer.TabIndex = 13;
            this.cbServer.Text = "Server-module";
            this.cbServer.UseVisualStyleBackColor = true;
            // 
            // LanroTec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(740, 445);
            this.Controls.Add(this.gbLicenceInfo);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.gbUpdate);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gbGeneral);
            this.Controls.Add(this.gbReceive);
            this.Controls.Add(this.gbLicence);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "LanroTec";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LanroTec - Instellingen";
            this.Load += new System.EventHandler(this.Form_Load);
            this.gbLicence.ResumeLayout(false);
            this.gbLicence.PerformLayout();
            this.gbReceive.ResumeLayout(false);
            this.gbReceive.PerformLayout();
            this.gbGeneral.ResumeLayout(false);
            this.gbGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbUpdate.ResumeLayout(false);
            this.gbUpdate.PerformLayout();
            this.gbLicenceInfo.ResumeLayout(false);
            this.gbLicenceInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbLicence;
        private System.Windows.Forms.GroupBox gbReceive;
        private System.Windows.Forms.GroupBox gbGeneral;
        private System.Windows.Forms.Label lbCombatUsername;
        private System.Windows.Forms.TextBox tbUsername;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label lbCombatPassword;
        private System.Windows.Forms.Label lbAlgemeenText;
        private System.Windows.Forms.Button btnContentMap;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.TextBox tbDefaultMessageRoot;
        private System.Windows.Forms.Button btnControleerLicentie;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lbEndpoint;
        private System.Windows.Forms.ComboBox cbEndpointName;
        private System.Windows.Forms.TextBox tbEndpointPassword;
        private System.Windows.Forms.Label lbEndpointPassword;
        private System.Windows.Forms.Label lbEndpointUsername;
        private System.Windows.Forms.TextBox tbEndpointUsername;
        private System.Windows.Forms.Label lbEndpointURL;
        private System.Windows.Forms.Label lbEndpointRelationId;
        private System.Windows.Forms.TextBox tbEndpointRelationId;
        private System.Windows.Forms.Label lbEndpointRelationType;
        private System.Windows.Forms.ComboBox cbEndpointIdentType;
        private System.Windows.Forms.Button btnEndpointRemove;
        private System.Windows.Forms.Button btnEndpointAdd;
        private System.Windows.Forms.TextBox tbSelected;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox cbSummary;
        private System.Windows.Forms.ComboBox cbEndpointURL;
        private System.Windows.Forms.ComboBox cbEndpointEdiVersion;
        private System.Windows.Forms.Label lbEndpointEdiVersion;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.CheckBox cbConnection;
        private System.Windows.Forms.Button bnUpdate;
        private System.Windows.Forms.GroupBox gbUpdate;
        private System.Windows.Forms.Label lbUpdate;
        private System.Windows.Forms.CheckBox cbClient;
        private System.Windows.Forms.GroupBox gbLicenceInfo;
        private System.Windows.Forms.CheckBox cbServer;
        private System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.Timer timer1;
    }
}
