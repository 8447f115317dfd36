/*
 * Shows an Outlook contact on the left and a Quavilio contact on the right, with an edit button
 * beside each and a compare button between them. The property setters recalculate the buttons'
 * Enabled state whenever they run, so the properties may be set in any order. Clicks on the side
 * buttons are only passed on as ClickLinks and ClickRechts, while the compare button opens its
 * dialog itself.
 */
using System;
using System.Data;
using System.Windows.Forms;

using JalnoRex.QuavilioSyncService;

namespace JalnoRex.UI
{
	/// <summary>
	/// Stellt den Vergleich von Kontakten im Assistenten dar.
	/// </summary>
	internal partial class UserControlKontaktZuordnen : UserControl
	{
		private bool FAuswahlLinks = false;
		private bool FAuswahlRechts = false;

		public event EventHandler ClickLinks;
		public event EventHandler ClickRechts;

		public bool AuswahlLinks
		{
			get { return this.FAuswahlLinks; }
			set
			{
				this.FAuswahlLinks = value;
				// The left button depends on the right contact: it is enabled only when
				// AuswahlLinks is true and RechterKontakt is set. If selection is turned on before
				// a contact is assigned, the button stays disabled until the RechterKontakt setter
				// runs.
				this.buttonLinks.Enabled = value && (this.RechterKontakt != null);
			}
		}

		public bool AuswahlRechts
		{
			get { return this.FAuswahlRechts; }
			set
			{
				this.FAuswahlRechts = value;
				this.buttonRechts.Enabled = value && (this.LinkerKontakt != null);
			}
		}

		public OutlookKontakt LinkerKontakt
		{
			get { return this.userControlKontakt1.KontaktOutlook; }
			set
			{
				this.userControlKontakt1.KontaktOutlook = value;
				// Clearing the left contact disables the right and compare buttons. Setting it
				// enables the right button only if AuswahlRechts is already true, and the compare
				// button only if a right contact exists.
				if (value == null)
				{
					this.buttonRechts.Enabled = false;
					this.buttonVergleich.Enabled = false;
				}
				else
				{
					this.buttonRechts.Enabled = this.AuswahlRechts;
					this.buttonVergleich.Enabled = (this.RechterKontakt != null);
				}
			}
		}

		public Kontakt RechterKontakt
		{
			get { return this.userControlKontakt2.QuavilioKontakt; }
			set
			{
				this.userControlKontakt2.QuavilioKontakt = value;
				if (value == null)
				{
					this.buttonLinks.Enabled = false;
					this.buttonVergleich.Enabled = false;
				}
				else
				{
					this.buttonLinks.Enabled = this.AuswahlLinks;
					this.buttonVergleich.Enabled = (this.LinkerKontakt != null);
				}
			}
		}


		public UserControlKontaktZuordnen()
		{
			this.InitializeComponent();
		}


		private void OnClickLinks()
		{
			if (this.ClickLinks != null)
				this.ClickLinks(this, EventArgs.Empty);
		}

		private void OnClickRechts()
		{
			if (this.ClickRechts != null)
				this.ClickRechts(this, EventArgs.Empty);
		}

		private void buttonLinks_Click(object sender, EventArgs e)
		{
			this.OnClickLinks();
		}

		private void buttonRechts_Click(object sender, EventArgs e)
		{
			this.OnClickRechts();
		}

		private void buttonVergleich_Click(object sender, EventArgs e)
		{
			if ((this.LinkerKontakt != null) && (this.RechterKontakt != null))
			{
				using (FormVergleich LFormVergleich = new FormVergleich())
				{
					// Each row must carry the columns "Wert", "Outlook" and "Quavilio". A missing
					// column throws, and any non-string value shows as null.
					DataTable LVergleich = this.LinkerKontakt.Gegenueberstellen(this.RechterKontakt);
					foreach (DataRow LZeile in LVergleich.Rows)
					{
						LFormVergleich.Vergleich.AddItem(
							LZeile["Wert"] as string,
							LZeile["Outlook"] as string,
							LZeile["Quavilio"] as string);
					}
					LFormVergleich.ShowDialog(this);
				}
			}
		}
	}
}
