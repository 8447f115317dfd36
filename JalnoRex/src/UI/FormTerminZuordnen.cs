/*
 * Lets the user check and change which Outlook appointment each Quavilio appointment is matched
 * with. Setting Zuordnung builds one row per Quavilio appointment for which
 * AehnlichkeitNichtStatischVorhanden is true, then Aktualisieren shows each row's current dynamic
 * match; the row's button opens a menu whose choice changes the match inside the Zuordnung and
 * refreshes all rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using JalnoRex.QuavilioSyncService;

namespace JalnoRex.UI
{
    /// <summary>
    /// The appointment twin of FormKontaktZuordnen: one row per Quavilio appointment that is only
    /// similar to Outlook appointments, the matched Outlook appointment on the left; the button
    /// between them changes the match through the Zuordnung's own methods.
    /// </summary>
    internal partial class FormTerminZuordnen : Form
    {
        private TerminZuordnung FZuordnung;

        public TerminZuordnung Zuordnung
        {
            get { return FZuordnung; }
            set
            {
                FZuordnung = value;
                flowLayoutPanelZuordnung.Controls.Clear();
                foreach (Termin termin in value.ObjekteQuavilio)
                {
                    if (value.AehnlichkeitNichtStatischVorhanden(termin))
                        flowLayoutPanelZuordnung.Controls.Add(Zeile(termin));
                }
                Aktualisieren();
            }
        }

        public FormTerminZuordnen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A row: Outlook appointment (left), choose button, Quavilio appointment (right, in Tag).
        /// </summary>
        private FlowLayoutPanel Zeile(Termin ATermin)
        {
            FlowLayoutPanel zeile = new FlowLayoutPanel();
            zeile.AutoSize = true;
            zeile.WrapContents = false;
            zeile.Tag = ATermin;
            Button auswahl = new Button();
            auswahl.Image = Properties.Resources.bearbeiten;
            auswahl.Margin = new Padding(8);
            auswahl.Size = new Size(23, 23);
            auswahl.Click += new EventHandler(auswahl_Click);
            UserControlTermin quavilio = new UserControlTermin();
            quavilio.QuavilioTermin = ATermin;
            // The order of the three children matters: Aktualisieren casts Controls[0] to the
            // Outlook view, which starts empty, while auswahl_Click reaches the Termin through the
            // button's Parent and its Tag.
            zeile.Controls.Add(new UserControlTermin());
            zeile.Controls.Add(auswahl);
            zeile.Controls.Add(quavilio);
            return zeile;
        }

        private void Aktualisieren()
        {
            foreach (Control zeile in flowLayoutPanelZuordnung.Controls)
            {
                OutlookTermin links = null;
                // Looks for the Outlook key whose value is this row's Termin instance; if several
                // pairs match the last one wins, and with none the left view is set to null.
                foreach (KeyValuePair<OutlookTermin, Termin> paar in Zuordnung.ZuordnungDynamisch)
                {
                    if (Object.ReferenceEquals(paar.Value, zeile.Tag))
                        links = paar.Key;
                }
                ((UserControlTermin)zeile.Controls[0]).TerminOutlook = links;
            }
        }

        private void auswahl_Click(object sender, EventArgs e)
        {
            Control button = (Control)sender;
            Termin termin = (Termin)button.Parent.Tag;
            ContextMenuStrip menue = new ContextMenuStrip();
            foreach (OutlookTermin outlook in Zuordnung.AehnlicheObjekte(termin))
                menue.Items.Add(String.Format("{0} ({1:g})", outlook.Betreff, outlook.Beginn)).Tag = outlook;
            // This item has no Tag, so choosing it only removes the current match.
            menue.Items.Add("Keine Zuordnung (neu anlegen)");
            menue.ItemClicked += delegate(object s, ToolStripItemClickedEventArgs args)
            {
                // The current match is removed first and the chosen one, if any, added afterwards,
                // then every row is redrawn.
                Zuordnung.ZuordnungLoeschen(termin);
                if (args.ClickedItem.Tag != null)
                    Zuordnung.ZuordnenDynamisch((OutlookTermin)args.ClickedItem.Tag, termin);
                Aktualisieren();
            };
            // Opens the menu directly below the clicked button.
            menue.Show(button, new Point(0, button.Height));
        }
    }
}
