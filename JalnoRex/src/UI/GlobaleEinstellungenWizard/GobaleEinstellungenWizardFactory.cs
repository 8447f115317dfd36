/*
 * Builds the settings wizard by adding five pages in a fixed order: start page, login data,
 * autostart, auto-sync and end page.
 */
using JalnoRex.UI.WizardBase;
namespace JalnoRex.UI.GlobaleEinstellungenWizard
{
/// <summary>
/// Summary description for GobaleEinstellungenWizardFactory.
/// </summary>
internal sealed class GobaleEinstellungenWizardFactory
{
	private GobaleEinstellungenWizardFactory()
	{
	}

	public static Wizard CreateGlobaleEinstellungenWizard()
	{
		Wizard wizard = new Wizard();

		wizard.Pages.Add( new StartSeite() );
		wizard.Pages.Add( new LoginDatenSeite() );
		wizard.Pages.Add( new AutoStartSeite() );
		wizard.Pages.Add( new AutoSyncSeite() );
		wizard.Pages.Add( new EndSeite() );

		return wizard;
	}
}
}
