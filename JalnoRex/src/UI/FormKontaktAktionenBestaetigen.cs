using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalnoRex.UI
{
    /// <summary>
    /// Zeigt die geplanten Kontaktaktionen zur Bestätigung an; der Filter blendet Aktionen aus.
    /// OK setzt die Synchronisierung mit den (ggf. geänderten) Aktionen fort.
    /// </summary>
    internal partial class FormKontaktAktionenBestaetigen : Form
    {
        private IList<KontaktAktion> FKontaktAktionen;

        public IList<KontaktAktion> KontaktAktionen
        {
            get { return FKontaktAktionen; }
            set
            {
                FKontaktAktionen = value;
                flowLayoutPanelAktionen.SuspendLayout();
                flowLayoutPanelAktionen.Controls.Clear();
                foreach (KontaktAktion aktion in value)
                {
                    UserControlKontaktAktion zeile = new UserControlKontaktAktion();
                    zeile.KontaktAktion = aktion;
                    zeile.KontaktAktionVeraendert += new EventHandler(Filtern);
                    flowLayoutPanelAktionen.Controls.Add(zeile);
                }
                Filtern(this, EventArgs.Empty);
                flowLayoutPanelAktionen.ResumeLayout();
            }
        }

        public FormKontaktAktionenBestaetigen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows only the rows whose current action is ticked in the filter.
        /// </summary>
        private void Filtern(object sender, EventArgs e)
        {
            foreach (UserControlKontaktAktion zeile in flowLayoutPanelAktionen.Controls)
                zeile.Visible = (userControlSyncAktionFilter1.Filter & zeile.KontaktAktion.Aktion) != 0;
            userControlHeader1.DescriptionText = String.Format("{0} Aktionen", FKontaktAktionen == null ? 0 : FKontaktAktionen.Count);
        }
    }
}
