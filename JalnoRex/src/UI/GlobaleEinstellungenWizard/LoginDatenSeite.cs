using System.ComponentModel;

using JalnoRex.UI.WizardBase;

namespace JalnoRex.UI.GlobaleEinstellungenWizard
{
/// <summary>
/// Server address and login data of the Quavilio server. The values go into GlobaleEinstellungen
/// on Next and are written only when the wizard is finished.
/// </summary>
internal partial class LoginDatenSeite : WizardPage
{
	public LoginDatenSeite()
	{
		InitializeComponent();
	}

	private void LoginDatenSeite_SetActive( object sender, CancelEventArgs e )
	{
		SetWizardButtons( WizardButtons.Back | WizardButtons.Next );
		GlobaleEinstellungen einstellungen = GlobaleEinstellungen.GetInstance();
		textBoxServer.Text = einstellungen.QuavilioCrmUrl;
		textBoxMandant.Text = einstellungen.Mandant;
		textBoxBenutzername.Text = einstellungen.Benutzername;
		textBoxPasswort.Text = einstellungen.Passwort;
		checkBoxTicket.Checked = einstellungen.TicketAuthentifizierung;
	}

	private void LoginDatenSeite_WizardNext( object sender, WizardPageEventArgs e )
	{
		GlobaleEinstellungen einstellungen = GlobaleEinstellungen.GetInstance();
		einstellungen.QuavilioCrmUrl = textBoxServer.Text;
		einstellungen.Mandant = textBoxMandant.Text;
		einstellungen.Benutzername = textBoxBenutzername.Text;
		einstellungen.Passwort = textBoxPasswort.Text;
		einstellungen.TicketAuthentifizierung = checkBoxTicket.Checked;
	}
}
}
