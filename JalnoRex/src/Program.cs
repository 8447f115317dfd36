using System;
using System.Configuration;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

using JalnoRex.UI;

namespace JalnoRex
{
    static class Program
    {
        /// <summary>
        /// Konfiguration des Programms; muss vor dem ersten GlobaleEinstellungen.GetInstance() gesetzt sein.
        /// </summary>
        public static System.Configuration.Configuration Config;

        public static Form DebugForm;

        /// <summary>
        /// Startet das Hauptfenster; mit dem Argument "tray" (so startet der Run-Eintrag) läuft das
        /// Programm im Infobereich.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            Config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            FormOutlookSync.TrayMode = Array.Exists(args, delegate(string arg) { return String.Equals(arg, "tray", StringComparison.OrdinalIgnoreCase); });

            Application.Run(new FormOutlookSync());
        }

        /// <summary>
        /// Fehler, die kein Fenster selbst behandelt (z.B. ConfigurationErrorsException aus
        /// GlobaleEinstellungen), werden gemeldet; das Programm läuft weiter.
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Trace.TraceError("{0}", e.Exception);
            MessageBox.Show(e.Exception.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
