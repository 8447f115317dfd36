using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalnoRex.UI
{
    /// <summary>
    /// Zeigt die Gegenüberstellung eines Outlook- und eines Quavilio-Objekts (Wert, Outlook,
    /// Quavilio) an; unterschiedliche Werte sind hervorgehoben.
    /// </summary>
    internal partial class FormVergleich : Form
    {
        public FormVergleich()
        {
            InitializeComponent();
        }

        public ListViewVergleich Vergleich
        {
            get { return listViewVergleich1; }
        }
    }

    /// <summary>
    /// Liste mit den drei Spalten Wert, Outlook und Quavilio.
    /// </summary>
    internal class ListViewVergleich : ListView
    {
        public ListViewVergleich()
        {
            View = View.Details;
            FullRowSelect = true;
            Columns.Add("Wert", 100);
            Columns.Add("Outlook", 180);
            Columns.Add("Quavilio", 180);
        }

        public void AddItem(string AWert, string AOutlook, string AQuavilio)
        {
            ListViewItem item = new ListViewItem(new string[] { AWert, AOutlook, AQuavilio });
            if (!String.Equals(AOutlook ?? String.Empty, AQuavilio ?? String.Empty))
                item.ForeColor = Color.Red;
            Items.Add(item);
        }
    }
}
