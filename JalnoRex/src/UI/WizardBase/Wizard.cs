/*
 * Shows WizardPage controls one at a time in a single dialog and steps through them by index.
 * Wizard_Load docks each page hidden inside panelSeite and shows the first page whose SkipPage is
 * false. Back and Next then search from FIndex in their own direction with NaechsteSeite. Next and
 * Finish first raise the page's event, so a handler can set Cancel to keep the wizard where it is.
 * Pages must be added before the form loads, because they are placed into the panel only in
 * Wizard_Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalnoRex.UI.WizardBase
{
    /// <summary>
    /// Dialog, der die Seiten in der Reihenfolge von Pages anzeigt. Seiten mit SkipPage werden in
    /// beiden Richtungen übersprungen; Fertig stellen beendet den Dialog mit DialogResult.OK.
    /// </summary>
    internal partial class Wizard : Form
    {
        private List<WizardPage> FPages = new List<WizardPage>();
        /// <summary>
        /// -1 means no page is shown yet, so the first SeiteAnzeigen call has nothing to hide.
        /// </summary>
        private int FIndex = -1;

        public List<WizardPage> Pages
        {
            get { return FPages; }
        }

        public Wizard()
        {
            InitializeComponent();
        }

        internal void SetWizardButtons(WizardButtons AButtons)
        {
            buttonZurueck.Enabled = (AButtons & WizardButtons.Back) != 0;
            buttonWeiter.Enabled = (AButtons & WizardButtons.Next) != 0;
            buttonFertig.Enabled = (AButtons & WizardButtons.Finish) != 0;
        }

        /// <summary>
        /// Liefert den Index der nächsten nicht übersprungenen Seite in Richtung ASchritt, oder -1.
        /// </summary>
        private int NaechsteSeite(int AStart, int ASchritt)
        {
            // The search starts one step away from AStart, so the current page itself is never
            // returned. For example, with three pages where page 1 is skipped, AStart 0 and
            // ASchritt 1 check page 1, skip it and return 2.
            for (int i = AStart + ASchritt; i >= 0 && i < Pages.Count; i += ASchritt)
            {
                if (!Pages[i].SkipPage)
                    return i;
            }
            return -1;
        }

        private void SeiteAnzeigen(int AIndex)
        {
            // NaechsteSeite returns -1 past either end, so the current page and FIndex stay as
            // they are.
            if (AIndex < 0)
                return;
            if (FIndex >= 0)
                Pages[FIndex].Visible = false;
            FIndex = AIndex;
            WizardPage page = Pages[FIndex];
            Text = page.Titel;
            userControlHeader1.Headline = page.Titel;
            userControlHeader1.DescriptionText = page.Untertitel;
            page.Visible = true;
            // The page is visible before SetActive is raised, so a handler can call
            // SetWizardButtons to choose the enabled buttons.
            page.OnSetActive(new CancelEventArgs());
        }

        private void Wizard_Load(object sender, EventArgs e)
        {
            foreach (WizardPage page in Pages)
            {
                page.Visible = false;
                page.Dock = DockStyle.Fill;
                panelSeite.Controls.Add(page);
            }
            SeiteAnzeigen(NaechsteSeite(-1, 1));
        }

        private void buttonZurueck_Click(object sender, EventArgs e)
        {
            SeiteAnzeigen(NaechsteSeite(FIndex, -1));
        }

        private void buttonWeiter_Click(object sender, EventArgs e)
        {
            WizardPageEventArgs args = new WizardPageEventArgs();
            Pages[FIndex].OnWizardNext(args);
            if (!args.Cancel)
                SeiteAnzeigen(NaechsteSeite(FIndex, 1));
        }

        private void buttonFertig_Click(object sender, EventArgs e)
        {
            WizardPageEventArgs args = new WizardPageEventArgs();
            Pages[FIndex].OnWizardFinish(args);
            if (!args.Cancel)
                DialogResult = DialogResult.OK;
        }
    }
}
