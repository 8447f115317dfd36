using System;

namespace JalnoRex.UI.WizardBase
{
    /// <summary>
    /// Ereignisargument beim Verlassen einer Seite; Cancel hält den Wizard auf der Seite.
    /// </summary>
    internal class WizardPageEventArgs : EventArgs
    {
        private bool FCancel;

        public bool Cancel
        {
            get { return FCancel; }
            set { FCancel = value; }
        }
    }
}
