using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalnoRex.UI.WizardBase
{
    /// <summary>
    /// Basis aller Wizard-Seiten. Der Wizard zeigt die Seite als Kindsteuerelement an und löst
    /// SetActive beim Anzeigen, WizardNext beim Weiter und WizardFinish beim Fertigstellen aus.
    /// </summary>
    internal class WizardPage : UserControl
    {
        private string FTitel;
        private string FUntertitel;

        public event CancelEventHandler SetActive;
        public event EventHandler<WizardPageEventArgs> WizardNext;
        public event EventHandler<WizardPageEventArgs> WizardFinish;

        [Category("Appearance")]
        public string Titel
        {
            get { return FTitel; }
            set { FTitel = value; }
        }

        [Category("Appearance")]
        public string Untertitel
        {
            get { return FUntertitel; }
            set { FUntertitel = value; }
        }

        /// <summary>
        /// Eine übersprungene Seite wird beim Vor- und Zurückblättern nicht angezeigt.
        /// </summary>
        [Browsable(false)]
        public virtual bool SkipPage
        {
            get { return false; }
        }

        protected void SetWizardButtons(WizardButtons AButtons)
        {
            Wizard wizard = this.ParentForm as Wizard;
            if (wizard != null)
                wizard.SetWizardButtons(AButtons);
        }

        internal void OnSetActive(CancelEventArgs e)
        {
            if (SetActive != null)
                SetActive(this, e);
        }

        internal void OnWizardNext(WizardPageEventArgs e)
        {
            if (WizardNext != null)
                WizardNext(this, e);
        }

        internal void OnWizardFinish(WizardPageEventArgs e)
        {
            if (WizardFinish != null)
                WizardFinish(this, e);
        }
    }
}
