/*
 * Control that shows one contact on a panel. Each setter switches the panel type, stores its
 * contact and fills the name and company labels through Anzeigen. Clicks on either label or on the
 * panel are re-raised as this control's own Click, so a container needs only one handler per row.
 */
namespace JalnoRex.UI
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using JalnoRex.QuavilioSyncService;

    /// <summary>
    /// This control shows one contact, either from Outlook or from Quavilio, depending on which
    /// property was set last (the contact twin of UserControlTermin).
    /// </summary>
    internal class UserControlKontakt : UserControl
    {
        /// <summary>
        /// Both fields can hold a contact at once, because neither setter clears the other; the
        /// getters return whatever was last assigned to each.
        /// </summary>
        OutlookKontakt FOutlookKontakt;
        Kontakt FQuavilioKontakt;

        #region Eigenschaften

        [System.ComponentModel.Category("Appearance")]
        public bool Selected
        {
            get { return this.outlookQuavilioPanel1.Selected; }
            set { this.outlookQuavilioPanel1.Selected = value; }
        }

        public OutlookKontakt KontaktOutlook
        {
            get { return this.FOutlookKontakt; }
            set
            {
                this.outlookQuavilioPanel1.PanelType = OutlookQuavilioPanel.Type.Outlook;
                this.FOutlookKontakt = value;
                this.ForeColor = SystemColors.ControlText;
                if (value != null)
                    this.Anzeigen(value.Nachname, value.Vorname, value.Firma, value.Stadt);
                else
                    this.Anzeigen(null, null, null, null);
            }
        }

        public Kontakt QuavilioKontakt
        {
            get { return this.FQuavilioKontakt; }
            set
            {
                this.outlookQuavilioPanel1.PanelType = OutlookQuavilioPanel.Type.Quavilio;
                this.FQuavilioKontakt = value;
                // Only Quavilio contacts flagged Geloescht are drawn in red. The Outlook setter
                // always resets to the normal text colour, so switching the source clears the red.
                this.ForeColor = (value != null && value.Geloescht) ? Color.Red : SystemColors.ControlText;
                if (value != null)
                    this.Anzeigen(value.Nachname, value.Vorname, value.Firma, value.Stadt);
                else
                    this.Anzeigen(null, null, null, null);
            }
        }

        #endregion

        public UserControlKontakt()
        {
            InitializeComponent();
        }

        private void Anzeigen(string ANachname, string AVorname, string AFirma, string AStadt)
        {
            // Stadt is not checked here: a contact with no surname, first name or company shows
            // "nicht vorhanden" even if a city is known.
            if (ANachname == null && AVorname == null && AFirma == null)
            {
                this.labelName.Text = "nicht vorhanden";
                this.labelFirma.Text = string.Empty;
                return;
            }
            // Example: Nachname "N" with an empty Vorname gives "N", and with Vorname "V" gives
            // "N, V". A null Nachname with a Vorname yields ", V".
            this.labelName.Text = string.IsNullOrEmpty(AVorname) ? ANachname : string.Format("{0}, {1}", ANachname, AVorname);
            // Likewise Firma "F" with Stadt "S" gives "F (S)", and a city without a company gives
            // " (S)", since a null argument formats as empty.
            this.labelFirma.Text = string.IsNullOrEmpty(AStadt) ? AFirma : string.Format("{0} ({1})", AFirma, AStadt);
        }

        private void label_Click(object sender, EventArgs e)
        {
            // Forwarding lets a click on the child labels or the panel reach handlers attached to
            // this control.
            this.OnClick(new EventArgs());
        }

        #region Von Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelName = new System.Windows.Forms.Label();
            this.labelFirma = new System.Windows.Forms.Label();
            this.outlookQuavilioPanel1 = new OutlookQuavilioPanel();
            this.outlookQuavilioPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoEllipsis = true;
            this.labelName.BackColor = System.Drawing.Color.Transparent;
            this.labelName.Location = new System.Drawing.Point(4, 2);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(240, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Click += new System.EventHandler(this.label_Click);
            // 
            // labelFirma
            // 
            this.labelFirma.AutoEllipsis = true;
            this.labelFirma.BackColor = System.Drawing.Color.Transparent;
            this.labelFirma.Location = new System.Drawing.Point(4, 15);
            this.labelFirma.Name = "labelFirma";
            this.labelFirma.Size = new System.Drawing.Size(240, 13);
            this.labelFirma.TabIndex = 1;
            this.labelFirma.Click += new System.EventHandler(this.label_Click);
            // 
            // outlookQuavilioPanel1
            // 
            this.outlookQuavilioPanel1.Controls.Add(this.labelName);
            this.outlookQuavilioPanel1.Controls.Add(this.labelFirma);
            this.outlookQuavilioPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outlookQuavilioPanel1.Name = "outlookQuavilioPanel1";
            this.outlookQuavilioPanel1.TabIndex = 0;
            this.outlookQuavilioPanel1.Click += new System.EventHandler(this.label_Click);
            // 
            // UserControlKontakt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.outlookQuavilioPanel1);
            this.MinimumSize = new System.Drawing.Size(250, 30);
            this.Name = "UserControlKontakt";
            this.Size = new System.Drawing.Size(250, 30);
            this.outlookQuavilioPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private Label labelName;
        private Label labelFirma;
        private OutlookQuavilioPanel outlookQuavilioPanel1;
        #endregion
    }
}
