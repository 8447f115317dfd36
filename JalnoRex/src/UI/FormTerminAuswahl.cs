/*
 * Lets the user pick one Outlook appointment from several candidates shown beside a Quavilio
 * appointment. Liste fills the panel with one clickable row per candidate and clears the
 * selection; a click on a row goes through Eintrag_Click into SelectedOutlookTermin, which
 * highlights that row and enables OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using JalnoRex.QuavilioSyncService;

namespace JalnoRex.UI
{
    /// <summary>
    /// Auswahl eines Outlook-Termins aus mehreren Kandidaten zu einem Quavilio-Termin. Die Instanz
    /// wird wiederverwendet: Liste ersetzt die angezeigten Kandidaten.
    /// </summary>
    internal partial class FormTerminAuswahl : Form
    {
        private OutlookTermin FSelectedOutlookTermin;

        public string Beschreibung
        {
            get { return labelBeschreibung.Text; }
            set { labelBeschreibung.Text = value; }
        }

        /// <summary>
        /// One of the instances passed to Liste; the matching entry is shown selected.
        /// </summary>
        public OutlookTermin SelectedOutlookTermin
        {
            get { return FSelectedOutlookTermin; }
            set
            {
                FSelectedOutlookTermin = value;
                // Matching is by reference, so a value that is not one of the instances passed to
                // Liste highlights no row but still enables OK.
                foreach (UserControlTermin control in flowLayoutPanelOutlook.Controls)
                    control.Selected = Object.ReferenceEquals(control.TerminOutlook, value);
                buttonOK.Enabled = value != null;
            }
        }

        public FormTerminAuswahl()
        {
            InitializeComponent();
        }

        public void Liste(IList<OutlookTermin> ATermine, Termin ATermin)
        {
            userControlTerminQuavilio.QuavilioTermin = ATermin;
            // Disposing a control also removes it from the panel, so index 0 holds the next
            // remaining row until the panel is empty.
            while (flowLayoutPanelOutlook.Controls.Count > 0)
                flowLayoutPanelOutlook.Controls[0].Dispose();
            foreach (OutlookTermin termin in ATermine)
            {
                UserControlTermin control = new UserControlTermin();
                control.TerminOutlook = termin;
                control.Click += new EventHandler(Eintrag_Click);
                flowLayoutPanelOutlook.Controls.Add(control);
            }
            // Resets the selection for the new candidates, which also disables OK until a row is
            // clicked.
            SelectedOutlookTermin = null;
        }

        private void Eintrag_Click(object sender, EventArgs e)
        {
            SelectedOutlookTermin = ((UserControlTermin)sender).TerminOutlook;
        }
    }
}
