/*
 * Small control showing a "?" link. Clicking it joins the global Quavilio CRM URL with the
 * HelpTopic path and hands the result to Process.Start, which opens it with the system's default
 * handler.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace JalnoRex.UI
{
    /// <summary>
    /// Hilfe-Schaltfläche: öffnet die Hilfeseite HelpTopic auf dem Quavilio-Server.
    /// </summary>
    internal class UserControlHelp : UserControl
    {
        private string FHelpTopic;
        private LinkLabel linkLabelHilfe;

        [Category("Behavior")]
        public string HelpTopic
        {
            get { return FHelpTopic; }
            set { FHelpTopic = value; }
        }

        public UserControlHelp()
        {
            InitializeComponent();
        }

        private void linkLabelHilfe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string server = GlobaleEinstellungen.GetInstance().QuavilioCrmUrl;
            // Nothing happens when either part is null or empty. TrimEnd keeps the join to one
            // slash: a server value ending in '/' and a topic beginning with '/' meet with a
            // single '/'.
            if (!String.IsNullOrEmpty(server) && !String.IsNullOrEmpty(HelpTopic))
                Process.Start(server.TrimEnd('/') + HelpTopic);
        }

        private void InitializeComponent()
        {
            this.linkLabelHilfe = new LinkLabel();
            this.SuspendLayout();
            // 
            // linkLabelHilfe
            // 
            this.linkLabelHilfe.AutoSize = true;
            this.linkLabelHilfe.Location = new System.Drawing.Point(4, 3);
            this.linkLabelHilfe.Name = "linkLabelHilfe";
            this.linkLabelHilfe.TabIndex = 0;
            this.linkLabelHilfe.TabStop = true;
            this.linkLabelHilfe.Text = "?";
            this.linkLabelHilfe.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelHilfe_LinkClicked);
            // 
            // UserControlHelp
            // 
            this.Controls.Add(this.linkLabelHilfe);
            this.Name = "UserControlHelp";
            this.Size = new System.Drawing.Size(20, 20);
            this.ResumeLayout(false);
        }
    }
}
