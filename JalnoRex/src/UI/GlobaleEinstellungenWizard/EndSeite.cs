/*
 * Offers only Back and Finish, and on Finish calls Save on the shared GlobaleEinstellungen
 * instance, which holds what the earlier pages' Next handlers put on it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using JalnoRex.UI.WizardBase;

namespace JalnoRex.UI.GlobaleEinstellungenWizard
{
/// <summary>
/// Last page: Finish saves the global settings edited on the earlier pages.
/// </summary>
internal class EndSeite : WizardPage
{
	private Label label1;

	public EndSeite()
	{
		this.InitializeComponent();
	}

	private void EndSeite_SetActive( object sender, CancelEventArgs e )
	{
		this.SetWizardButtons( WizardButtons.Back | WizardButtons.Finish );
	}

	/// <summary>
	/// Save returning false sets Cancel to true; a successful save leaves Cancel false.
	/// </summary>
	private void EndSeite_WizardFinish( object sender, WizardPageEventArgs e )
	{
		// Save reports configuration errors itself; the wizard then stays open.
		e.Cancel = !GlobaleEinstellungen.GetInstance().Save();
	}

	private void InitializeComponent()
	{
		this.label1 = new Label();
		this.SuspendLayout();
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new Point( 15, 15 );
		this.label1.Name = "label1";
		this.label1.TabIndex = 0;
		this.label1.Text = "Mit \"Fertig stellen\" werden die Einstellungen gespeichert.";
		// 
		// EndSeite
		// 
		this.AutoScaleDimensions = new SizeF( 6F, 13F );
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add( this.label1 );
		this.Name = "EndSeite";
		this.Size = new Size( 385, 83 );
		this.Titel = "Einstellungen";
		this.Untertitel = "Fertigstellen";
		this.SetActive += new CancelEventHandler( this.EndSeite_SetActive );
		this.WizardFinish += new System.EventHandler<WizardPageEventArgs>( this.EndSeite_WizardFinish );
		this.ResumeLayout( false );
		this.PerformLayout();
	}
}
}
