using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace JalnoRex.UI
{
    /// <summary>
    /// Meldet ein laufendes Outlook. OK: Outlook wurde beendet, der Zugriff wird wiederholt;
    /// Abbrechen: der Vorgang wird aufgegeben.
    /// </summary>
    internal partial class OutlookProcessHandler : Form
    {
        private Process FOutlookProcess;

        public Process OutlookProcess
        {
            get { return FOutlookProcess; }
            set
            {
                FOutlookProcess = value;
                labelProzess.Text = (value == null) ? String.Empty : String.Format("Prozess: {0} ({1})", value.ProcessName, value.Id);
            }
        }

        public OutlookProcessHandler()
        {
            InitializeComponent();
        }
    }
}
