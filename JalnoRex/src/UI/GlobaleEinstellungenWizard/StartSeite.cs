/*
 * Introductory page holding a single text label; on activation it enables only Next, as there is
 * no earlier page to return to.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using JalnoRex.UI.WizardBase;

namespace JalnoRex.UI.GlobaleEinstellungenWizard
{
/// <summary>
/// First page of the global settings wizard: introduction only.
/// </summary>
internal class StartSeite : WizardPage
{
	private Label label1;

	public StartSeite()
	{
		this.InitializeComponent();
	}

	private void StartSeite_SetActive( object sender, CancelEventArgs e )
	{
		this.SetWizardButtons( WizardButtons.Next );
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
		this.label1.Text = "Dieser Wizard unterstützt Sie beim Einrichten der Verbindung\r\nzum Quavilio Server und beim Starten des Programms.";
		// 
		// StartSeite
		// 
		this.AutoScaleDimensions = new SizeF( 6F, 13F );
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add( this.label1 );
		this.Name = "StartSeite";
		this.Size = new Size( 385, 83 );
		this.Titel = "Einstellungen";
		this.Untertitel = "Startseite";
		this.SetActive += new CancelEventHandler( this.StartSeite_SetActive );
		this.ResumeLayout( false );
		this.PerformLayout();
	}
}
}
