using System;
using System.Windows.Forms;

namespace JalnoRex.UI.WizardBase
{
    /// <summary>
    /// Wizard-Seite, die die Einstellungen eines Outlook-Profils bearbeitet. Alle Seiten eines
    /// Wizards teilen dasselbe Profil-Objekt.
    /// </summary>
    internal class ProfilWizardPage : WizardPage
    {
        private ProfilEinstellung FProfil;

        [System.ComponentModel.Browsable(false)]
        public ProfilEinstellung Profil
        {
            get { return FProfil; }
            set { FProfil = value; }
        }

        /// <summary>
        /// Zeigt ein optionales Datum an: ohne Wert bleibt das Häkchen des Steuerelements leer.
        /// </summary>
        protected static void DatumAnzeigen(DateTimePicker APicker, DateTime? ADatum)
        {
            if (ADatum.HasValue)
                APicker.Value = ADatum.Value;
            APicker.Checked = ADatum.HasValue;
        }

        protected static DateTime? DatumLesen(DateTimePicker APicker)
        {
            if (!APicker.Checked)
                return null;
            return APicker.Value.Date;
        }
    }
}
