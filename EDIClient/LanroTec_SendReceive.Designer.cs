namespace EDIClient
{
    partial class LanroTec_SendReceive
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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanroTec_SendReceive));
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.Message = new System.Windows.Forms.ListBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbVersion = new System.Windows.Forms.Label();
            this.gbLicenceInfo = new System.Windows.Forms.GroupBox();
            this.cbClient = new System.Windows.Forms.CheckBox();
            this.cbServer = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbMessage = new System.Windows.Forms.Label();
            this.timerNoMessageReport = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbLicenceInfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            // 
            // Message
            // 
            this.Message.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Message.FormattingEnabled = true;
            this.Message.ItemHeight = 16;
            this.Message.Location = new System.Drawing.Point(12, 175);
            this.Message.Name = "Message";
            this.Message.Size = new System.Drawing.Size(716, 244);
            this.Message.TabIndex = 0;
            this.Message.SelectedIndexChanged += new System.EventHandler(this.Message_SelectedIndexChanged);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 145);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(716, 23);
            this.progressBar.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(146, 97);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // lbVersion
            // 
            this.lbVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVersion.Location = new System.Drawing.Point(164, 10);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(564, 23);
            this.lbVersion.TabIndex = 9;
            this.lbVersion.Text = "versie";
            this.lbVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbLicenceInfo
            // 
            this.gbLicenceInfo.Controls.Add(this.cbClient);
            this.gbLicenceInfo.Controls.Add(this.cbServer);
            this.gbLicenceInfo.Location = new System.Drawing.Point(553, 32);
            this.gbLicenceInfo.Name = "gbLicenceInfo";
            this.gbLicenceInfo.Size = new System.Drawing.Size(175, 68);
            this.gbLicenceInfo.TabIndex = 12;
            this.gbLicenceInfo.TabStop = false;
            this.gbLicenceInfo.Text = "Licentie";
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbMessage);
            this.groupBox1.Location = new System.Drawing.Point(12, 100);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(716, 39);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // lbMessage
            // 
            this.lbMessage.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(203)))), ((int)(((byte)(231)))));
            this.lbMessage.Location = new System.Drawing.Point(6, 16);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(704, 13);
            this.lbMessage.TabIndex = 0;
            this.lbMessage.Text = "LanroTec";
            this.lbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerNoMessageReport
            // 
            this.timerNoMessageReport.Interval = 30;
            this.timerNoMessageReport.Tick += new System.EventHandler(this.timerNoMessageReport_Tick);
            // 
            // LanroTec_SendReceive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(740, 429);
            this.Controls.Add(this.gbLicenceInfo);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.Message);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LanroTec_SendReceive";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LanroTec";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbLicenceInfo.ResumeLayout(false);
            this.gbLicenceInfo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.Windows.Forms.ListBox Message;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.GroupBox gbLicenceInfo;
        private System.Windows.Forms.CheckBox cbClient;
        private System.Windows.Forms.CheckBox cbServer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.Timer timerNoMessageReport;
    }
}
