using System.Drawing;
using System.Windows.Forms;

namespace JalnoRex.UI.ProfilWizard
{
    partial class RueckfragenKontakteSeite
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

        #region Component Designer generated code

        /// <summary>
        /// One table: a heading row, then one row per action with the Outlook and Quavilio
        /// checkboxes; Quavilio has no delete checkbox.
        /// </summary>
        private void InitializeComponent()
        {
            this.label7 = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.checkBoxOutlookErstellen = new CheckBox();
            this.checkBoxQuavilioErstellen = new CheckBox();
            this.checkBoxOutlookSynchronUeberschreiben = new CheckBox();
            this.checkBoxQuavilioSynchronUeberschreiben = new CheckBox();
            this.checkBoxOutlookAsynchronUeberschreiben = new CheckBox();
            this.checkBoxQuavilioAsynchronUeberschreiben = new CheckBox();
            this.checkBoxOutlookLoeschen = new CheckBox();
            this.userControlHelp1 = new UserControlHelp();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(15, 22);
            this.label7.Name = "label7";
            this.label7.Size = new Size(290, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Bei welchen Kontaktaktionen soll eine Rückfrage erfolgen?";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 190F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.Controls.Add(Zelle("Outlook"), 1, 0);
            this.tableLayoutPanel1.Controls.Add(Zelle("Quavilio"), 2, 0);
            this.tableLayoutPanel1.Controls.Add(Zelle("Erstellen"), 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxOutlookErstellen, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxQuavilioErstellen, 2, 1);
            this.tableLayoutPanel1.Controls.Add(Zelle("synchrone Kontakte überschreiben"), 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxOutlookSynchronUeberschreiben, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxQuavilioSynchronUeberschreiben, 2, 2);
            this.tableLayoutPanel1.Controls.Add(Zelle("asynchrone Kontakte überschreiben (empfohlen)"), 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxOutlookAsynchronUeberschreiben, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxQuavilioAsynchronUeberschreiben, 2, 3);
            this.tableLayoutPanel1.Controls.Add(Zelle("Löschen (empfohlen)"), 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxOutlookLoeschen, 1, 4);
            this.tableLayoutPanel1.Location = new Point(10, 50);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            for (int i = 0; i < 5; i++)
                this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new Size(370, 150);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // checkboxes
            // 
            foreach (CheckBox box in new CheckBox[] { this.checkBoxOutlookErstellen, this.checkBoxQuavilioErstellen,
                this.checkBoxOutlookSynchronUeberschreiben, this.checkBoxQuavilioSynchronUeberschreiben,
                this.checkBoxOutlookAsynchronUeberschreiben, this.checkBoxQuavilioAsynchronUeberschreiben, this.checkBoxOutlookLoeschen })
            {
                box.Anchor = AnchorStyles.None;
                box.AutoSize = true;
                box.UseVisualStyleBackColor = true;
            }
            this.checkBoxOutlookErstellen.Name = "checkBoxOutlookErstellen";
            this.checkBoxQuavilioErstellen.Name = "checkBoxQuavilioErstellen";
            this.checkBoxOutlookSynchronUeberschreiben.Name = "checkBoxOutlookSynchronUeberschreiben";
            this.checkBoxQuavilioSynchronUeberschreiben.Name = "checkBoxQuavilioSynchronUeberschreiben";
            this.checkBoxOutlookAsynchronUeberschreiben.Name = "checkBoxOutlookAsynchronUeberschreiben";
            this.checkBoxQuavilioAsynchronUeberschreiben.Name = "checkBoxQuavilioAsynchronUeberschreiben";
            this.checkBoxOutlookLoeschen.Name = "checkBoxOutlookLoeschen";
            // 
            // userControlHelp1
            // 
            this.userControlHelp1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userControlHelp1.HelpTopic = "/JalnoRex/profil_konfigurieren_6.htm";
            this.userControlHelp1.Location = new Point(350, 15);
            this.userControlHelp1.Name = "userControlHelp1";
            this.userControlHelp1.Size = new Size(20, 20);
            this.userControlHelp1.TabIndex = 2;
            // 
            // RueckfragenKontakteSeite
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Controls.Add(this.userControlHelp1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.label7);
            this.Name = "RueckfragenKontakteSeite";
            this.Size = new Size(400, 215);
            this.Titel = "Profil konfigurieren";
            this.Untertitel = "Rückfragen bei Kontaktaktionen";
            this.WizardNext += new System.EventHandler<JalnoRex.UI.WizardBase.WizardPageEventArgs>(this.RueckfragenKontakteSeite_WizardNext);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.RueckfragenKontakteSeite_SetActive);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static Label Zelle(string AText)
        {
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Text = AText;
            label.TextAlign = ContentAlignment.MiddleLeft;
            return label;
        }

        #endregion

        private Label label7;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckBox checkBoxOutlookErstellen;
        private CheckBox checkBoxQuavilioErstellen;
        private CheckBox checkBoxOutlookSynchronUeberschreiben;
        private CheckBox checkBoxQuavilioSynchronUeberschreiben;
        private CheckBox checkBoxOutlookAsynchronUeberschreiben;
        private CheckBox checkBoxQuavilioAsynchronUeberschreiben;
        private CheckBox checkBoxOutlookLoeschen;
        private UserControlHelp userControlHelp1;
    }
}
