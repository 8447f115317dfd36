/*
 * Shows an appointment as a comparison grid and turns its edited column back into a Quavilio
 * appointment. Initialisieren fills one row per compared value with the Outlook value, the
 * Quavilio value and an editable Neu value; the OK handler reads the Neu column by the row labels
 * and closes the dialog only once the dates parse.
 */
using System;
using System.Data;
using System.Windows.Forms;

using JalnoRex.QuavilioSyncService;

namespace JalnoRex.UI
{
    /// <summary>
    /// Edits a user-defined appointment, the same way FormKontaktBearbeiten edits a contact.
    /// </summary>
    internal partial class FormTerminBearbeiten : Form
    {
        private Termin FQuavilio;
        private Termin FNeuerTermin;

        /// <summary>
        /// Set when the dialog is closed with OK: the Quavilio appointment with the new values.
        /// </summary>
        public Termin NeuerTermin
        {
            get { return FNeuerTermin; }
        }

        public FormTerminBearbeiten()
        {
            InitializeComponent();
        }

        public void Initialisieren(OutlookTermin AOutlook, Termin AQuavilio, Termin ABisherigerBenutzerdefiniert)
        {
            FQuavilio = AQuavilio;
            DataTable tabelle = AOutlook.Gegenueberstellen(AQuavilio);
            // Without an earlier user-defined appointment the Neu column starts as the Quavilio
            // value; otherwise both tables are read by the same row index, so they must list the
            // values in the same order.
            DataTable bisher = (ABisherigerBenutzerdefiniert == null) ? tabelle : AOutlook.Gegenueberstellen(ABisherigerBenutzerdefiniert);
            dataGridView1.Rows.Clear();
            for (int i = 0; i < tabelle.Rows.Count; i++)
                dataGridView1.Rows.Add(tabelle.Rows[i]["Wert"], tabelle.Rows[i]["Outlook"], tabelle.Rows[i]["Quavilio"], bisher.Rows[i]["Quavilio"]);
        }

        /// <summary>
        /// Begin and end are split into date and time the way OutlookTermin.ToQuavilioTermin does.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            Termin neu = new Termin();
            neu.ID = FQuavilio.ID;
            neu.GeaendertAm = FQuavilio.GeaendertAm;
            // Fallback when no Beginn row exists: the date of Beginndatum plus the time of day of
            // Beginnzeit; ende defaults to that same instant.
            DateTime beginn = FQuavilio.Beginndatum.Date + FQuavilio.Beginnzeit.TimeOfDay;
            DateTime ende = beginn;
            try
            {
                foreach (DataGridViewRow zeile in dataGridView1.Rows)
                {
                    // Cells[3] is the Neu column and Cells[0] the Wert label; labels missing from
                    // the switch are ignored and their fields keep the defaults of the new Termin.
                    string wert = zeile.Cells[3].Value as string;
                    switch ((string)zeile.Cells[0].Value)
                    {
                        case "Betreff": neu.Betreff = wert; break;
                        case "Ort": neu.Ort = wert; break;
                        case "Beschreibung": neu.Beschreibung = wert; break;
                        case "Ganztägig": neu.Ganztaegig = (wert == "ja"); break;
                        case "Beginn": beginn = DateTime.Parse(wert); break;
                        case "Ende": ende = DateTime.Parse(wert); break;
                    }
                }
            }
            catch (FormatException ex)
            {
                MessageBox.Show(this, ex.Message, "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The dialog stays open and NeuerTermin keeps its earlier value, so the user can
                // correct the entry.
                return;
            }
            neu.Beginndatum = beginn.Date;
            // Beginnzeit receives the full value: a Beginn of 14:30 on some day gives Beginndatum
            // that day at 00:00 and Beginnzeit that day at 14:30.
            neu.Beginnzeit = beginn;
            neu.Endedatum = ende.Date;
            neu.Endezeit = ende;
            FNeuerTermin = neu;
            DialogResult = DialogResult.OK;
        }
    }
}
