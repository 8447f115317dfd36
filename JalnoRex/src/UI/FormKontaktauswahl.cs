/*
 * Shows one Quavilio contact beside a list of Outlook candidates and lets the user pick one by
 * clicking its entry. Liste fills the panel with one UserControlKontakt per candidate and clears
 * the choice. A click then sets SelectedOutlookKontakt, which marks the entry holding that very
 * instance and enables OK only while something is chosen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using JalnoRex.QuavilioSyncService;

namespace JalnoRex.UI
{
    /// <summary>
    /// Auswahl eines Outlook-Kontakts aus mehreren Kandidaten zu einem Quavilio-Kontakt. Die Instanz
    /// wird wiederverwendet: Liste ersetzt die angezeigten Kandidaten.
    /// </summary>
    internal partial class FormKontaktauswahl : Form
    {
        private OutlookKontakt FSelectedOutlookKontakt;

        public string Beschreibung
        {
            get { return labelBeschreibung.Text; }
            set { labelBeschreibung.Text = value; }
        }

        /// <summary>
        /// One of the instances passed to Liste; the matching entry is shown selected.
        /// </summary>
        public OutlookKontakt SelectedOutlookKontakt
        {
            get { return FSelectedOutlookKontakt; }
            set
            {
                FSelectedOutlookKontakt = value;
                foreach (UserControlKontakt control in flowLayoutPanelOutlook.Controls)
                    control.Selected = Object.ReferenceEquals(control.KontaktOutlook, value);
                buttonOK.Enabled = value != null;
            }
        }

        public FormKontaktauswahl()
        {
            InitializeComponent();
        }

        public void Liste(IList<OutlookKontakt> AKontakte , Kontakt AKontakt)
        {
            userControlKontaktQuavilio.QuavilioKontakt = AKontakt;
            // Disposing a control takes it out of the panel, so index 0 moves on to the next one
            // until the panel is empty.
            while (flowLayoutPanelOutlook.Controls.Count > 0)
                flowLayoutPanelOutlook.Controls[0].Dispose();
            foreach (OutlookKontakt kontakt in AKontakte)
            {
                UserControlKontakt control = new UserControlKontakt();
                control.KontaktOutlook = kontakt;
                control.Click += new EventHandler(Eintrag_Click);
                flowLayoutPanelOutlook.Controls.Add(control);
            }
            // Goes through the setter, which also disables OK until an entry is clicked.
            SelectedOutlookKontakt = null;
        }

        private void Eintrag_Click(object sender, EventArgs e)
        {
            SelectedOutlookKontakt = ((UserControlKontakt)sender).KontaktOutlook;
        }
    }
}
