using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using JalnoRex.QuavilioSyncService;

namespace JalnoRex.UI
{
    /// <summary>
    /// Edits a user-defined contact: every compared field with its Outlook and Quavilio value and
    /// an editable new value, preset from the earlier user-defined contact or from Quavilio.
    /// </summary>
    internal partial class FormKontaktBearbeiten : Form
    {
        private Kontakt FQuavilio;
        private Kontakt FNeuerKontakt;

        /// <summary>
        /// Set when the dialog is closed with OK: a copy of the Quavilio contact with the new values.
        /// </summary>
        public Kontakt NeuerKontakt
        {
            get { return FNeuerKontakt; }
        }

        public FormKontaktBearbeiten()
        {
            InitializeComponent();
        }

        public void Initialisieren(OutlookKontakt AOutlook, Kontakt AQuavilio, Kontakt ABisherigerBenutzerdefiniert)
        {
            FQuavilio = AQuavilio;
            DataTable tabelle = AOutlook.Gegenueberstellen(AQuavilio);
            DataTable bisher = (ABisherigerBenutzerdefiniert == null) ? tabelle : AOutlook.Gegenueberstellen(ABisherigerBenutzerdefiniert);
            dataGridView1.Rows.Clear();
            for (int i = 0; i < tabelle.Rows.Count; i++)
                dataGridView1.Rows.Add(tabelle.Rows[i]["Wert"], tabelle.Rows[i]["Outlook"], tabelle.Rows[i]["Quavilio"], bisher.Rows[i]["Quavilio"]);
        }

        /// <summary>
        /// The field names of the comparison are the property names of the contact.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            Kontakt neu = (Kontakt)FQuavilio.Clone();
            try
            {
                foreach (DataGridViewRow zeile in dataGridView1.Rows)
                {
                    PropertyInfo feld = typeof(Kontakt).GetProperty((string)zeile.Cells[0].Value);
                    string wert = zeile.Cells[3].Value as string;
                    if (String.IsNullOrEmpty(wert))
                        wert = null;
                    if (feld.PropertyType == typeof(DateTime?))
                        feld.SetValue(neu, (wert == null) ? null : (object)DateTime.Parse(wert), null);
                    else
                        feld.SetValue(neu, wert, null);
                }
            }
            catch (FormatException ex)
            {
                MessageBox.Show(this, ex.Message, "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FNeuerKontakt = neu;
            DialogResult = DialogResult.OK;
        }
    }
}
