namespace ADNotificationConfigurator
{
    partial class frmHome
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuServerSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmailSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAuditSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlScreen = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSettings});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(796, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mnuSettings
            // 
            this.mnuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuServerSettings,
            this.mnuEmailSettings,
            this.mnuAuditSettings});
            this.mnuSettings.Image = global::ADNotificationConfigurator.Properties.Resources.logo;
            this.mnuSettings.Name = "mnuSettings";
            this.mnuSettings.Size = new System.Drawing.Size(80, 20);
            this.mnuSettings.Text = "Settings";
            // 
            // mnuServerSettings
            // 
            this.mnuServerSettings.Image = global::ADNotificationConfigurator.Properties.Resources.domain;
            this.mnuServerSettings.Name = "mnuServerSettings";
            this.mnuServerSettings.Size = new System.Drawing.Size(160, 22);
            this.mnuServerSettings.Text = "Server settings";
            this.mnuServerSettings.Click += new System.EventHandler(this.mnuServerSettings_Click);
            // 
            // mnuEmailSettings
            // 
            this.mnuEmailSettings.Image = global::ADNotificationConfigurator.Properties.Resources.email;
            this.mnuEmailSettings.Name = "mnuEmailSettings";
            this.mnuEmailSettings.Size = new System.Drawing.Size(160, 22);
            this.mnuEmailSettings.Text = "Email settings";
            this.mnuEmailSettings.Click += new System.EventHandler(this.mnuEmailSettings_Click);
            // 
            // mnuAuditSettings
            // 
            this.mnuAuditSettings.Image = global::ADNotificationConfigurator.Properties.Resources.audset;
            this.mnuAuditSettings.Name = "mnuAuditSettings";
            this.mnuAuditSettings.Size = new System.Drawing.Size(160, 22);
            this.mnuAuditSettings.Text = "Audit Settings";
            this.mnuAuditSettings.Click += new System.EventHandler(this.mnuAuditSettings_Click);
            // 
            // pnlScreen
            // 
            this.pnlScreen.BackgroundImage = global::ADNotificationConfigurator.Properties.Resources.welcome;
            this.pnlScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlScreen.Location = new System.Drawing.Point(0, 24);
            this.pnlScreen.Name = "pnlScreen";
            this.pnlScreen.Size = new System.Drawing.Size(796, 426);
            this.pnlScreen.TabIndex = 1;
            // 
            // frmHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(796, 450);
            this.Controls.Add(this.pnlScreen);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "frmHome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AD Change Notifier";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuServerSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuEmailSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuAuditSettings;
        private System.Windows.Forms.Panel pnlScreen;
    }
}
