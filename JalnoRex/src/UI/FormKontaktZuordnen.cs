using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using JalnoRex.QuavilioSyncService;

namespace JalnoRex.UI
{
    /// <summary>
    /// Lets the user check the matches of Quavilio contacts that are only similar to Outlook
    /// contacts: one row per such Quavilio contact, the Outlook contact matched to it on the left.
    /// The matches are changed through the Zuordnung's own methods; anything but OK cancels the sync.
    /// </summary>
    internal partial class FormKontaktZuordnen : Form
    {
        private KontaktZuordnung FZuordnung;

        public KontaktZuordnung Zuordnung
        {
            get { return FZuordnung; }
            set
            {
                FZuordnung = value;
                flowLayoutPanelZuordnung.Controls.Clear();
                foreach (Kontakt kontakt in value.ObjekteQuavilio)
                {
                    if (!value.AehnlichkeitNichtStatischVorhanden(kontakt))
                        continue;
                    UserControlKontaktZuordnen zeile = new UserControlKontaktZuordnen();
                    zeile.AuswahlLinks = true;
                    zeile.RechterKontakt = kontakt;
                    zeile.ClickLinks += new EventHandler(zeile_ClickLinks);
                    flowLayoutPanelZuordnung.Controls.Add(zeile);
                }
                Aktualisieren();
            }
        }

        public FormKontaktZuordnen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows on every row the Outlook contact currently matched to its Quavilio contact.
        /// </summary>
        private void Aktualisieren()
        {
            foreach (UserControlKontaktZuordnen zeile in flowLayoutPanelZuordnung.Controls)
            {
                OutlookKontakt links = null;
                foreach (KeyValuePair<OutlookKontakt, Kontakt> paar in Zuordnung.ZuordnungDynamisch)
                {
                    if (Object.ReferenceEquals(paar.Value, zeile.RechterKontakt))
                        links = paar.Key;
                }
                zeile.LinkerKontakt = links;
            }
        }

        private static string Anzeige(OutlookKontakt AKontakt)
        {
            return String.Format("{0}, {1} ({2})", AKontakt.Nachname, AKontakt.Vorname, AKontakt.Firma);
        }

        /// <summary>
        /// Offers the similar Outlook contacts and "no match" for the row's Quavilio contact.
        /// </summary>
        private void zeile_ClickLinks(object sender, EventArgs e)
        {
            UserControlKontaktZuordnen zeile = (UserControlKontaktZuordnen)sender;
            Kontakt kontakt = zeile.RechterKontakt;
            ContextMenuStrip menue = new ContextMenuStrip();
            foreach (OutlookKontakt outlook in Zuordnung.AehnlicheObjekte(kontakt))
                menue.Items.Add(Anzeige(outlook)).Tag = outlook;
            menue.Items.Add("Keine Zuordnung (neu anlegen)");
            menue.ItemClicked += delegate(object s, ToolStripItemClickedEventArgs args)
            {
                Zuordnung.ZuordnungLoeschen(kontakt);
                if (args.ClickedItem.Tag != null)
                    Zuordnung.ZuordnenDynamisch((OutlookKontakt)args.ClickedItem.Tag, kontakt);
                Aktualisieren();
            };
            menue.Show(zeile, new Point(0, zeile.Height));
        }
    }
}
