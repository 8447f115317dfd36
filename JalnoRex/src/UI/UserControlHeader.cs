/*
 * Dialog header whose three properties pass straight through to its two labels. This lets the
 * headline, the description text and the description's visibility be set in the designer under
 * Appearance.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace JalnoRex.UI
{
    /// <summary>
    /// Kopfzeile der Dialoge: Überschrift und darunter eine Beschreibung.
    /// </summary>
    internal partial class UserControlHeader : UserControl
    {
        public UserControlHeader()
        {
            InitializeComponent();
        }

        [Category("Appearance")]
        public string Headline
        {
            get { return labelHeadline.Text; }
            set { labelHeadline.Text = value; }
        }

        [Category("Appearance")]
        public string DescriptionText
        {
            get { return labelDescription.Text; }
            set { labelDescription.Text = value; }
        }

        [Category("Appearance")]
        public bool DescriptionVisible
        {
            // Hiding the description leaves its text intact; only visibility changes.
            get { return labelDescription.Visible; }
            set { labelDescription.Visible = value; }
        }
    }
}
