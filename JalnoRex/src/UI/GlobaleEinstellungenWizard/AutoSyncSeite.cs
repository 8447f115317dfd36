/*
 * Wizard page for the global AutoSync flag: activating it enables Back and Next and loads the
 * checkbox from the GlobaleEinstellungen singleton, and WizardNext writes the checkbox back. Both
 * handlers are wired in InitializeComponent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using JalnoRex.UI.WizardBase;

namespace JalnoRex.UI.GlobaleEinstellungenWizard
{
/// <summary>
/// Whether profiles set for timed sync are synchronised automatically in tray mode (GlobaleEinstellungen.AutoSync).
/// </summary>
internal class AutoSyncSeite : WizardPage
{
	private Label label1;
	private CheckBox checkBoxAutoSync;

	public AutoSyncSeite()
	{
		this.InitializeComponent();
	}

	private void AutoSyncSeite_SetActive( object sender, CancelEventArgs e )
	{
		this.SetWizardButtons( WizardButtons.Back | WizardButtons.Next );
		// The checkbox is reloaded on every activation, so returning to the page shows the stored
		// value rather than a tick that Next never saved.
		this.checkBoxAutoSync.Checked = GlobaleEinstellungen.GetInstance().AutoSync;
	}

	private void AutoSyncSeite_WizardNext( object sender, WizardPageEventArgs e )
	{
		GlobaleEinstellungen.GetInstance().AutoSync = this.checkBoxAutoSync.Checked;
	}

	private void InitializeComponent()
	{
		this.label1 = new Label();
		this.checkBoxAutoSync = new CheckBox();
		this.SuspendLayout();
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new Point( 15, 22 );
		this.label1.Name = "label1";
		this.label1.TabIndex = 0;
		this.label1.Text = "Im Infobereich kann das Programm die Profile zeitgesteuert\r\nsynchronisieren, die dafür eingerichtet sind.";
		// 
		// checkBoxAutoSync
		// 
		this.checkBoxAutoSync.AutoSize = true;
		this.checkBoxAutoSync.Location = new Point( 35, 64 );
		this.checkBoxAutoSync.Name = "checkBoxAutoSync";
		this.checkBoxAutoSync.TabIndex = 1;
		this.checkBoxAutoSync.Text = "Zeitgesteuert synchronisieren";
		this.checkBoxAutoSync.UseVisualStyleBackColor = true;
		// 
		// AutoSyncSeite
		// 
		this.AutoScaleDimensions = new SizeF( 6F, 13F );
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add( this.checkBoxAutoSync );
		this.Controls.Add( this.label1 );
		this.Name = "AutoSyncSeite";
		this.Size = new Size( 385, 100 );
		this.Titel = "Einstellungen";
		this.Untertitel = "Automatisches Synchronisieren";
		this.SetActive += new CancelEventHandler( this.AutoSyncSeite_SetActive );
		this.WizardNext += new System.EventHandler<WizardPageEventArgs>( this.AutoSyncSeite_WizardNext );
		this.ResumeLayout( false );
		this.PerformLayout();
	}
}
}
