/*
 * Wizard page for a profile's timed synchronisation. The constructor fills the interval list once,
 * SetActive copies the profile's flag and interval into the controls, and WizardNext writes them
 * back into the shared Profil object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JalnoRex.UI.WizardBase;

namespace JalnoRex.UI.ProfilWizard
{
  /// <summary>
  /// Wizard-Seite zur automatischen Synchronisierung eines Profils.
  /// </summary>
  internal partial class AutoSyncSeite : ProfilWizardPage
  {
    /// <summary>
    /// Konstruktor der AutoSyncSeite-Seite.
    /// </summary>
    public AutoSyncSeite()
    {
      InitializeComponent();
      IntervallAuswahlInitialisieren();
    }

    /// <summary>
    /// Füllt die Auswahlliste der Intervalle.
    /// </summary>
    private void IntervallAuswahlInitialisieren()
    {
      // Duration entries run from 30 to 300; the later types also carry 30, so the Daily entry
      // matches the profile's default pair of Daily and 30.
      comboBox1.Items.Add(new SyncInterval(SyncInterval.IntervalType.Duration, 30));
      comboBox1.Items.Add(new SyncInterval(SyncInterval.IntervalType.Duration, 60));
      comboBox1.Items.Add(new SyncInterval(SyncInterval.IntervalType.Duration, 120));
      comboBox1.Items.Add(new SyncInterval(SyncInterval.IntervalType.Duration, 180));
      comboBox1.Items.Add(new SyncInterval(SyncInterval.IntervalType.Duration, 240));
      comboBox1.Items.Add(new SyncInterval(SyncInterval.IntervalType.Duration, 300));
      comboBox1.Items.Add(new SyncInterval(SyncInterval.IntervalType.Daily, 30));
      comboBox1.Items.Add(new SyncInterval(SyncInterval.IntervalType.Weekly, 30));
      comboBox1.Items.Add(new SyncInterval(SyncInterval.IntervalType.Monthly, 30));
      comboBox1.Items.Add(new SyncInterval(SyncInterval.IntervalType.Startup, 30));
    }

    /// <summary>
    /// Übernahme der Profileinstellungen in die Steuerelemente.
    /// </summary>
    private void AutoSyncSeite_SetActive(object sender, CancelEventArgs e)
    {
      this.SetWizardButtons(WizardButtons.Back | WizardButtons.Next);

      // Setting Checked raises checkBox1_CheckedChanged when the value changes, so the group box
      // follows the stored flag.
      checkBox1.Checked = this.Profil.AutomatischSynchronisieren;
      // SyncIntervall builds a new SyncInterval on each read, so whether a match is found depends
      // on how SyncInterval compares itself.
      int index = comboBox1.Items.IndexOf(this.Profil.SyncIntervall);

      if (index == -1)
      {
        // An interval not in the list is added at the top so it can still be shown selected.
        comboBox1.Items.Insert(0, this.Profil.SyncIntervall);
        index = 0;
      }

      comboBox1.SelectedIndex = index;
    }

    /// <summary>
    /// Übernahme der Eingaben in das Profil.
    /// </summary>
    private void AutoSyncSeite_WizardNext(object sender, WizardPageEventArgs e)
    {
      this.Profil.AutomatischSynchronisieren = checkBox1.Checked;
      // When auto-sync is off, the stored interval is left unchanged; a null selection is ignored
      // by the SyncIntervall setter.
      if (this.Profil.AutomatischSynchronisieren) this.Profil.SyncIntervall = (comboBox1.SelectedItem) as SyncInterval;
    }

    /// <summary>
    /// Setzt den Aktivierungsstatus des zeitgesteuerten Synchronisierung.
    /// </summary>
    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {
      groupBox1.Enabled = checkBox1.Checked;
    }
  }
}
