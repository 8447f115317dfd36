using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalnoRex.UI
{
    /// <summary>
    /// Zeigt die geplanten Terminaktionen zur Bestätigung an; der Filter blendet Aktionen aus.
    /// OK setzt die Synchronisierung mit den (ggf. geänderten) Aktionen fort.
    /// </summary>
    internal partial class FormTerminAktionenBestaetigen : Form
    {
        private IList<TerminAktion> FTerminAktionen;

        public IList<TerminAktion> TerminAktionen
        {
            get { return FTerminAktionen; }
            set
            {
                FTerminAktionen = value;
                flowLayoutPanelAktionen.SuspendLayout();
                flowLayoutPanelAktionen.Controls.Clear();
                foreach (TerminAktion aktion in value)
                {
                    UserControlTerminAktion zeile = new UserControlTerminAktion();
                    zeile.TerminAktion = aktion;
                    zeile.TerminAktionVeraendert += new EventHandler(Filtern);
                    flowLayoutPanelAktionen.Controls.Add(zeile);
                }
                Filtern(this, EventArgs.Empty);
                flowLayoutPanelAktionen.ResumeLayout();
            }
        }

        public FormTerminAktionenBestaetigen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows only the rows whose current action is ticked in the filter.
        /// </summary>
        private void Filtern(object sender, EventArgs e)
        {
            foreach (UserControlTerminAktion zeile in flowLayoutPanelAktionen.Controls)
                zeile.Visible = (userControlSyncAktionFilter1.Filter & zeile.TerminAktion.Aktion) != 0;
            userControlHeader1.DescriptionText = String.Format("{0} Aktionen", FTerminAktionen == null ? 0 : FTerminAktionen.Count);
        }
    }
}
