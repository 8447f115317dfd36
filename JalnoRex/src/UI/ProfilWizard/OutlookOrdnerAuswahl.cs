/*
 * A modal dialog that shows the Outlook folder tree of one profile and returns one folder. Load
 * obtains an OutlookConnect, logs on with ProfilName and fills the top level. Subfolders load
 * lazily on expand. Nodes whose type shares no flag with Filter are grey and cannot be chosen. The
 * connection is disposed when the form closes, so ProfilName and Filter must be set before
 * ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalnoRex.UI.ProfilWizard
{
    partial class OutlookOrdnerAuswahl : Form
    {
        private OutlookConnect FOutlookConnect;
        private string FProfilName;

        public string ProfilName
        {
            get { return FProfilName; }
            set { FProfilName = value; }
        }

        public OutlookFolderType Filter
        {
            get { return FFilter; }
            set { FFilter = value; }
        }
        /// <summary>
        /// Both flags are combined, so by default folders of either kind can be chosen.
        /// </summary>
        private OutlookFolderType FFilter = OutlookFolderType.Kontakt | OutlookFolderType.Termin;


        public OutlookFolder AusgewaehlterOrdner
        {
            // Meaningful only once a node is selected. The node's Tag holds the OutlookFolder
            // stored by KnotenEinfuegen.
            get { return treeViewOrdner.SelectedNode.Tag as OutlookFolder; }
        }        

        public OutlookOrdnerAuswahl()
        {
            InitializeComponent();
        }

        private void KnotenEinfuegen(TreeNodeCollection AKnoten, IList<OutlookFolder> AOrdner)
        {
            TreeNode node;
            int index;
            foreach (OutlookFolder ordner in AOrdner)
            {
                node = new TreeNode(ordner.Name);
                node.Tag = ordner;
                // Any shared flag counts as a match. For example, a Filter of Kontakt matches a
                // Kontakt folder, while a Termin folder stays grey.
                if ((ordner.Type & Filter) > 0)
                {
                    node.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    node.ForeColor = System.Drawing.Color.DarkGray;
                }
                index = AKnoten.Add(node);
                // An empty placeholder child makes the expand marker appear without loading the
                // whole subtree. It is replaced in AfterExpand.
                if (FOutlookConnect.GetSubFolders(ordner).Count > 0)
                {
                    AKnoten[index].Nodes.Add(string.Empty);
                }
            }
        }

        private void treeViewOrdner_AfterSelect(object sender, TreeViewEventArgs e)
        {
            OutlookFolder ordner = e.Node.Tag as OutlookFolder;
            // This is the same test as the node colouring, so the select button is enabled exactly
            // for black nodes.
            if ((ordner.Type & Filter) > 0)
            {
                buttonauswaehlen.Enabled = true;
            }
            else
            {
                buttonauswaehlen.Enabled = false;
            }
        }

        private void treeViewOrdner_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Clearing removes the placeholder, or children from an earlier expand, so every
            // expand reloads the subfolders.
            e.Node.Nodes.Clear();
            OutlookFolder ordner = e.Node.Tag as OutlookFolder;
            KnotenEinfuegen(e.Node.Nodes, FOutlookConnect.GetSubFolders(ordner));
        }

        #region Form Loading

        private void OutlookOrdnerAuswahl_Load(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.None;
            // The loop retries while a running Outlook process blocks the connection. It ends when
            // the handler dialog returns Cancel. Any other result tries again.
            while (FOutlookConnect == null && result != DialogResult.Cancel)
            {
                try
                {
                    FOutlookConnect = OutlookConnect.GetInstance();
                }
                catch (OutlookProcessPresentException ex)
                {
                    using (OutlookProcessHandler processHandler = new OutlookProcessHandler())
                    {
                        processHandler.OutlookProcess = ex.Process;
                        result = processHandler.ShowDialog(this);
                    }
                }
            }

            // The connection is still null here only after the user cancelled.
            if (FOutlookConnect == null)
            {
                Close();
                return;
            }

            if (!FOutlookConnect.Logon(ProfilName))
            {
                Activate();
                MessageBox.Show(this, "Anmeldung bei Outlook fehlgeschlagen.", "Outlook Logon", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            Activate();
            KnotenEinfuegen(treeViewOrdner.Nodes, FOutlookConnect.RootFolder);
            // A single root is expanded automatically, which loads its subfolders.
            if (treeViewOrdner.Nodes.Count == 1)
            {
                treeViewOrdner.Nodes[0].Expand();
            }
        }

        private void OutlookOrdnerAuswahl_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The connection is null when Load was cancelled before connecting.
            if (FOutlookConnect != null)
            {
                FOutlookConnect.Dispose();
            }
        }
        #endregion 
    }
}
