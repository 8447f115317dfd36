/*
 * Shows the shared GlobaleEinstellungen AutoStart flag in the check box each time the page becomes
 * active, and copies the box back onto that same instance when the user moves on with Next;
 * nothing on this page writes the settings to storage.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using JalnoRex.UI.WizardBase;

namespace JalnoRex.UI.GlobaleEinstellungenWizard
{
/// <summary>
/// Whether the program starts in the tray when the user logs on (GlobaleEinstellungen.AutoStart).
/// </summary>
internal class AutoStartSeite : WizardPage
{
	private Label label1;
	private CheckBox checkBoxAutoStart;

	public AutoStartSeite()
	{
		this.InitializeComponent();
	}

	private void AutoStartSeite_SetActive( object sender, CancelEventArgs e )
	{
		this.SetWizardButtons( WizardButtons.Back | WizardButtons.Next );
		this.checkBoxAutoStart.Checked = GlobaleEinstellungen.GetInstance().AutoStart;
	}

	private void AutoStartSeite_WizardNext( object sender, WizardPageEventArgs e )
	{
		// Only Next copies the value, so a change made here and left with Back is not kept, and
		// the next activation reloads the stored flag.
		GlobaleEinstellungen.GetInstance().AutoStart = this.checkBoxAutoStart.Checked;
	}

	private void InitializeComponent()
	{
		this.label1 = new Label();
		this.checkBoxAutoStart = new CheckBox();
		this.SuspendLayout();
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new Point( 15, 22 );
		this.label1.Name = "label1";
		this.label1.TabIndex = 0;
		this.label1.Text = "Das Programm kann bei der Anmeldung automatisch\r\nim Infobereich gestartet werden.";
		// 
		// checkBoxAutoStart
		// 
		this.checkBoxAutoStart.AutoSize = true;
		this.checkBoxAutoStart.Location = new Point( 35, 64 );
		this.checkBoxAutoStart.Name = "checkBoxAutoStart";
		this.checkBoxAutoStart.TabIndex = 1;
		this.checkBoxAutoStart.Text = "Bei der Anmeldung automatisch starten";
		this.checkBoxAutoStart.UseVisualStyleBackColor = true;
		// 
		// AutoStartSeite
		// 
		this.AutoScaleDimensions = new SizeF( 6F, 13F );
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add( this.checkBoxAutoStart );
		this.Controls.Add( this.label1 );
		this.Name = "AutoStartSeite";
		this.Size = new Size( 385, 100 );
		this.Titel = "Einstellungen";
		this.Untertitel = "Automatisch starten";
		this.SetActive += new CancelEventHandler( this.AutoStartSeite_SetActive );
		this.WizardNext += new System.EventHandler<WizardPageEventArgs>( this.AutoStartSeite_WizardNext );
		this.ResumeLayout( false );
		this.PerformLayout();
	}
}
}
