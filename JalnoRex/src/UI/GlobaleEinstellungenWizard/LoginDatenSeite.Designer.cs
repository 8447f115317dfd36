using System.Drawing;
using System.Windows.Forms;

namespace JalnoRex.UI.GlobaleEinstellungenWizard
{
partial class LoginDatenSeite
{
	private System.ComponentModel.IContainer components = null;

	protected override void Dispose( bool disposing )
	{
		if ( disposing && ( components != null ) ) {
			components.Dispose();
		}
		base.Dispose( disposing );
	}

	#region Component Designer generated code

	private void InitializeComponent()
	{
		this.labelServer = new Label();
		this.textBoxServer = new TextBox();
		this.labelMandant = new Label();
		this.textBoxMandant = new TextBox();
		this.labelBenutzername = new Label();
		this.textBoxBenutzername = new TextBox();
		this.labelPasswort = new Label();
		this.textBoxPasswort = new TextBox();
		this.checkBoxTicket = new CheckBox();
		this.SuspendLayout();
		// 
		// labelServer
		// 
		this.labelServer.AutoSize = true;
		this.labelServer.Location = new Point( 15, 22 );
		this.labelServer.Name = "labelServer";
		this.labelServer.Text = "Quavilio Server (URL)";
		// 
		// textBoxServer
		// 
		this.textBoxServer.Location = new Point( 140, 19 );
		this.textBoxServer.Name = "textBoxServer";
		this.textBoxServer.Size = new Size( 220, 20 );
		this.textBoxServer.TabIndex = 0;
		// 
		// labelMandant
		// 
		this.labelMandant.AutoSize = true;
		this.labelMandant.Location = new Point( 15, 52 );
		this.labelMandant.Name = "labelMandant";
		this.labelMandant.Text = "Mandant";
		// 
		// textBoxMandant
		// 
		this.textBoxMandant.Location = new Point( 140, 49 );
		this.textBoxMandant.Name = "textBoxMandant";
		this.textBoxMandant.Size = new Size( 220, 20 );
		this.textBoxMandant.TabIndex = 1;
		// 
		// labelBenutzername
		// 
		this.labelBenutzername.AutoSize = true;
		this.labelBenutzername.Location = new Point( 15, 82 );
		this.labelBenutzername.Name = "labelBenutzername";
		this.labelBenutzername.Text = "Benutzername";
		// 
		// textBoxBenutzername
		// 
		this.textBoxBenutzername.Location = new Point( 140, 79 );
		this.textBoxBenutzername.Name = "textBoxBenutzername";
		this.textBoxBenutzername.Size = new Size( 220, 20 );
		this.textBoxBenutzername.TabIndex = 2;
		// 
		// labelPasswort
		// 
		this.labelPasswort.AutoSize = true;
		this.labelPasswort.Location = new Point( 15, 112 );
		this.labelPasswort.Name = "labelPasswort";
		this.labelPasswort.Text = "Passwort";
		// 
		// textBoxPasswort
		// 
		this.textBoxPasswort.Location = new Point( 140, 109 );
		this.textBoxPasswort.Name = "textBoxPasswort";
		this.textBoxPasswort.Size = new Size( 220, 20 );
		this.textBoxPasswort.TabIndex = 3;
		this.textBoxPasswort.UseSystemPasswordChar = true;
		// 
		// checkBoxTicket
		// 
		this.checkBoxTicket.AutoSize = true;
		this.checkBoxTicket.Location = new Point( 140, 140 );
		this.checkBoxTicket.Name = "checkBoxTicket";
		this.checkBoxTicket.TabIndex = 4;
		this.checkBoxTicket.Text = "Anmeldung mit Ticket";
		this.checkBoxTicket.UseVisualStyleBackColor = true;
		// 
		// LoginDatenSeite
		// 
		this.AutoScaleDimensions = new SizeF( 6F, 13F );
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add( this.checkBoxTicket );
		this.Controls.Add( this.textBoxPasswort );
		this.Controls.Add( this.labelPasswort );
		this.Controls.Add( this.textBoxBenutzername );
		this.Controls.Add( this.labelBenutzername );
		this.Controls.Add( this.textBoxMandant );
		this.Controls.Add( this.labelMandant );
		this.Controls.Add( this.textBoxServer );
		this.Controls.Add( this.labelServer );
		this.Name = "LoginDatenSeite";
		this.Size = new Size( 385, 175 );
		this.Titel = "Einstellungen";
		this.Untertitel = "Anmeldedaten";
		this.SetActive += new System.ComponentModel.CancelEventHandler( this.LoginDatenSeite_SetActive );
		this.WizardNext += new System.EventHandler<JalnoRex.UI.WizardBase.WizardPageEventArgs>( this.LoginDatenSeite_WizardNext );
		this.ResumeLayout( false );
		this.PerformLayout();
	}

	#endregion

	private Label labelServer;
	private TextBox textBoxServer;
	private Label labelMandant;
	private TextBox textBoxMandant;
	private Label labelBenutzername;
	private TextBox textBoxBenutzername;
	private Label labelPasswort;
	private TextBox textBoxPasswort;
	private CheckBox checkBoxTicket;
}
}
