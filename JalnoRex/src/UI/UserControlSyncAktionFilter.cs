/*
 * Keeps a SyncAktion bit mask that starts with every action set, matching the checkboxes, which
 * the designer creates all checked. Each checkbox changes its own bits through SetzeFilter, which
 * then raises FilterChanged so listeners can read the new mask from Filter.
 */
using System;
using System.Windows.Forms;

namespace JalnoRex.UI
{
	/// <summary>
	/// Stellt die vorhandenen SyncAktionen als Filter dar.
	/// </summary>
	internal partial class UserControlSyncAktionFilter : UserControl
	{
		private SyncAktion FSyncAktion =
			SyncAktion.Keine
			| SyncAktion.UeberschreibenOutlook
			| SyncAktion.UeberschreibenQuavilio
			| SyncAktion.KonfliktUeberschreibenOutlook
			| SyncAktion.KonfliktUeberschreibenQuavilio
			| SyncAktion.Benutzer
			| SyncAktion.Loeschen
			| SyncAktion.NeuInQuavilio
			| SyncAktion.NeuInOutlook;

		public event EventHandler FilterChanged;


		public SyncAktion Filter { get { return this.FSyncAktion; } }


		public UserControlSyncAktionFilter()
		{
			this.InitializeComponent();
		}


		private void OnFilterChanged()
		{
			if (this.FilterChanged != null)
				this.FilterChanged(this, EventArgs.Empty);
		}

		private void SetzeFilter(SyncAktion AAktion, bool AStatus)
		{
			// A checked box sets its bits with OR, and an unchecked box clears them with AND NOT,
			// leaving all other bits alone. For example, unchecking checkBoxNeu clears
			// NeuInQuavilio and NeuInOutlook together. The event is raised after every call, even
			// when the mask ends up unchanged.
			if (AStatus)
				this.FSyncAktion |= AAktion;
			else
				this.FSyncAktion &= ~AAktion;

			this.OnFilterChanged();
		}

		private void checkBoxLinks_CheckedChanged(object sender, EventArgs e)
		{
			this.SetzeFilter(SyncAktion.UeberschreibenOutlook, this.checkBoxLinks.Checked);
		}

		private void checkBoxRechts_CheckedChanged(object sender, EventArgs e)
		{
			this.SetzeFilter(SyncAktion.UeberschreibenQuavilio, this.checkBoxRechts.Checked);
		}

		private void checkBoxKonfliktLinks_CheckedChanged(object sender, EventArgs e)
		{
			this.SetzeFilter(SyncAktion.KonfliktUeberschreibenOutlook, this.checkBoxKonfliktLinks.Checked);
		}

		private void checkBoxKonfliktRechts_CheckedChanged(object sender, EventArgs e)
		{
			this.SetzeFilter(SyncAktion.KonfliktUeberschreibenQuavilio, this.checkBoxKonfliktRechts.Checked);
		}

		private void checkBoxLoeschen_CheckedChanged(object sender, EventArgs e)
		{
			this.SetzeFilter(SyncAktion.Loeschen, this.checkBoxLoeschen.Checked);
		}

		private void checkBoxNeu_CheckedChanged(object sender, EventArgs e)
		{
			// One checkbox covers both new-item actions, so they can only be shown or hidden as a
			// pair.
			this.SetzeFilter(SyncAktion.NeuInQuavilio | SyncAktion.NeuInOutlook, this.checkBoxNeu.Checked);
		}

		private void checkBoxBenutzer_CheckedChanged(object sender, EventArgs e)
		{
			this.SetzeFilter(SyncAktion.Benutzer, this.checkBoxBenutzer.Checked);
		}

		private void checkBoxKeine_CheckedChanged(object sender, EventArgs e)
		{
			this.SetzeFilter(SyncAktion.Keine, this.checkBoxKeine.Checked);
		}
	}
}
