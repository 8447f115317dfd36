namespace JalnoRex.UI
{
    partial class FormOutlookSync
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.userControlHeader1 = new JalnoRex.UI.UserControlHeader();
            this.listViewProfile = new System.Windows.Forms.ListView();
            this.columnProfil = new System.Windows.Forms.ColumnHeader();
            this.columnObjekte = new System.Windows.Forms.ColumnHeader();
            this.columnAutomatisch = new System.Windows.Forms.ColumnHeader();
            this.columnLetzte = new System.Windows.Forms.ColumnHeader();
            this.buttonSynchronisieren = new System.Windows.Forms.Button();
            this.buttonKonfigurieren = new System.Windows.Forms.Button();
            this.buttonEinstellungen = new System.Windows.Forms.Button();
            this.buttonBeenden = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.oeffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripTray.SuspendLayout();
            this.SuspendLayout();
            // 
            // userControlHeader1
            // 
            this.userControlHeader1.DescriptionText = "Wählen Sie ein Outlook Profil, um es zu synchronisieren oder zu konfigurieren.";
            this.userControlHeader1.DescriptionVisible = true;
            this.userControlHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlHeader1.Headline = "Outlook Profile";
            this.userControlHeader1.Name = "userControlHeader1";
            this.userControlHeader1.Size = new System.Drawing.Size(624, 70);
            this.userControlHeader1.TabIndex = 0;
            // 
            // listViewProfile
            // 
            this.listViewProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewProfile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnProfil, this.columnObjekte, this.columnAutomatisch, this.columnLetzte});
            this.listViewProfile.FullRowSelect = true;
            this.listViewProfile.HideSelection = false;
            this.listViewProfile.Location = new System.Drawing.Point(12, 80);
            this.listViewProfile.MultiSelect = false;
            this.listViewProfile.Name = "listViewProfile";
            this.listViewProfile.Size = new System.Drawing.Size(470, 220);
            this.listViewProfile.TabIndex = 1;
            this.listViewProfile.View = System.Windows.Forms.View.Details;
            this.listViewProfile.DoubleClick += new System.EventHandler(this.buttonKonfigurieren_Click);
            // 
            // columnProfil
            // 
            this.columnProfil.Text = "Profil";
            this.columnProfil.Width = 120;
            // 
            // columnObjekte
            // 
            this.columnObjekte.Text = "Synchronisiert";
            this.columnObjekte.Width = 110;
            // 
            // columnAutomatisch
            // 
            this.columnAutomatisch.Text = "Automatisch";
            this.columnAutomatisch.Width = 110;
            // 
            // columnLetzte
            // 
            this.columnLetzte.Text = "Letzte Synchronisierung";
            this.columnLetzte.Width = 125;
            // 
            // buttonSynchronisieren
            // 
            this.buttonSynchronisieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSynchronisieren.Location = new System.Drawing.Point(492, 80);
            this.buttonSynchronisieren.Name = "buttonSynchronisieren";
            this.buttonSynchronisieren.Size = new System.Drawing.Size(120, 23);
            this.buttonSynchronisieren.TabIndex = 2;
            this.buttonSynchronisieren.Text = "Synchronisieren";
            this.buttonSynchronisieren.UseVisualStyleBackColor = true;
            this.buttonSynchronisieren.Click += new System.EventHandler(this.buttonSynchronisieren_Click);
            // 
            // buttonKonfigurieren
            // 
            this.buttonKonfigurieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonKonfigurieren.Location = new System.Drawing.Point(492, 109);
            this.buttonKonfigurieren.Name = "buttonKonfigurieren";
            this.buttonKonfigurieren.Size = new System.Drawing.Size(120, 23);
            this.buttonKonfigurieren.TabIndex = 3;
            this.buttonKonfigurieren.Text = "Profil konfigurieren";
            this.buttonKonfigurieren.UseVisualStyleBackColor = true;
            this.buttonKonfigurieren.Click += new System.EventHandler(this.buttonKonfigurieren_Click);
            // 
            // buttonEinstellungen
            // 
            this.buttonEinstellungen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEinstellungen.Location = new System.Drawing.Point(492, 148);
            this.buttonEinstellungen.Name = "buttonEinstellungen";
            this.buttonEinstellungen.Size = new System.Drawing.Size(120, 23);
            this.buttonEinstellungen.TabIndex = 4;
            this.buttonEinstellungen.Text = "Einstellungen";
            this.buttonEinstellungen.UseVisualStyleBackColor = true;
            this.buttonEinstellungen.Click += new System.EventHandler(this.buttonEinstellungen_Click);
            // 
            // buttonBeenden
            // 
            this.buttonBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBeenden.Location = new System.Drawing.Point(492, 277);
            this.buttonBeenden.Name = "buttonBeenden";
            this.buttonBeenden.Size = new System.Drawing.Size(120, 23);
            this.buttonBeenden.TabIndex = 5;
            this.buttonBeenden.Text = "Beenden";
            this.buttonBeenden.UseVisualStyleBackColor = true;
            this.buttonBeenden.Click += new System.EventHandler(this.beenden_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStatus.Location = new System.Drawing.Point(12, 308);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(470, 13);
            this.labelStatus.TabIndex = 6;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStripTray;
            this.notifyIcon1.Icon = JalnoRex.Properties.Resources.TrayIcon;
            this.notifyIcon1.Text = "Quavilio OutlookSync";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.oeffnen_Click);
            // 
            // contextMenuStripTray
            // 
            this.contextMenuStripTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.oeffnenToolStripMenuItem, this.beendenToolStripMenuItem});
            this.contextMenuStripTray.Name = "contextMenuStripTray";
            // 
            // oeffnenToolStripMenuItem
            // 
            this.oeffnenToolStripMenuItem.Name = "oeffnenToolStripMenuItem";
            this.oeffnenToolStripMenuItem.Text = "Öffnen";
            this.oeffnenToolStripMenuItem.Click += new System.EventHandler(this.oeffnen_Click);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beenden_Click);
            // 
            // FormOutlookSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 331);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonBeenden);
            this.Controls.Add(this.buttonEinstellungen);
            this.Controls.Add(this.buttonKonfigurieren);
            this.Controls.Add(this.buttonSynchronisieren);
            this.Controls.Add(this.listViewProfile);
            this.Controls.Add(this.userControlHeader1);
            this.Icon = JalnoRex.Properties.Resources.TrayIcon;
            this.Name = "FormOutlookSync";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quavilio OutlookSync";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOutlookSync_FormClosed);
            this.Load += new System.EventHandler(this.FormOutlookSync_Load);
            this.Shown += new System.EventHandler(this.FormOutlookSync_Shown);
            this.Resize += new System.EventHandler(this.FormOutlookSync_Resize);
            this.contextMenuStripTray.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private UserControlHeader userControlHeader1;
        private System.Windows.Forms.ListView listViewProfile;
        private System.Windows.Forms.ColumnHeader columnProfil;
        private System.Windows.Forms.ColumnHeader columnObjekte;
        private System.Windows.Forms.ColumnHeader columnAutomatisch;
        private System.Windows.Forms.ColumnHeader columnLetzte;
        private System.Windows.Forms.Button buttonSynchronisieren;
        private System.Windows.Forms.Button buttonKonfigurieren;
        private System.Windows.Forms.Button buttonEinstellungen;
        private System.Windows.Forms.Button buttonBeenden;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTray;
        private System.Windows.Forms.ToolStripMenuItem oeffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
    }
}
