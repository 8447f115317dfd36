/*
 * Lets the user choose, separately for Outlook and Quavilio, which appointment actions ask for a
 * confirmation, and keeps that choice as flag levels in the wizard's profile. When the page is
 * shown, SetActive copies each stored flag into its checkbox and offers Back and Next. On Next,
 * WizardNext ORs the checked flags into fresh levels and writes them back. The Profil object from
 * the base page is the only state shared with the rest of the wizard, and SkipPage hides the page
 * when appointments are not synced. InitializeComponent builds the three-column tables and
 * attaches both handlers, so it must run before the page is used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using JalnoRex.Properties;
using JalnoRex.UI.WizardBase;

namespace JalnoRex.UI.ProfilWizard
{
    /// <summary>
    /// Wizard page for appointment confirmations: the checkboxes map one to one onto the bits of
    /// the Outlook and Quavilio confirmation levels stored in the profile.
    /// </summary>
    internal class RueckfragenTermineSeite : ProfilWizardPage
    {
        #region Felder
        /// <summary>
        /// Designer container, released by Dispose only when it is set.
        /// </summary>
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        /// <summary>
        /// The checkboxes hold the choice only while the page is shown; nothing reaches the profile
        /// until Next.
        /// </summary>
        private CheckBox checkBoxOutlookErstellen;
        private CheckBox checkBoxQuavilioErstellen;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private CheckBox checkBoxOutlookSynchronUeberschreiben;
        private CheckBox checkBoxQuavilioSynchronUeberschreiben;
        private TableLayoutPanel tableLayoutPanel4;
        private CheckBox checkBoxOutlookAsynchronUeberschreiben;
        private CheckBox checkBoxQuavilioAsynchronUeberschreiben;
        private TableLayoutPanel tableLayoutPanel5;
        /// <summary>
        /// Only Outlook has a delete checkbox, so the delete row has no Quavilio column.
        /// </summary>
        private CheckBox checkBoxOutlookLoeschen;
        private TableLayoutPanel tableLayoutPanel6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private UserControlHelp userControlHelp1;
        private PictureBox pictureBox1;
        #endregion

        #region Eigenschaften
        /// <summary>
        /// The page is skipped when the profile does not sync appointments, so the appointment
        /// confirmation levels are then neither shown nor rewritten.
        /// </summary>
        public override bool SkipPage
        {
            get
            {
                // Read on every access rather than cached, so it follows the profile's current
                // sync setting.
                return !Profil.TermineSynchronisieren;
            }
        }
        #endregion

        #region Konstruktor
        public RueckfragenTermineSeite()
        {
            // Also subscribes the WizardNext and SetActive handlers; without this call the page
            // would neither load nor save the levels.
            this.InitializeComponent();
        }
        #endregion

        #region Methoden
        #region Ereignisbehandlung
        /// <summary>
        /// Rebuilds both levels from None on every Next, so a cleared checkbox removes its bit
        /// instead of leaving an old value set.
        /// </summary>
        private void RueckfragenTermineSeite_WizardNext(object sender, WizardPageEventArgs e)
        {
            // Example: with only Erstellen and Loeschen checked, the level becomes None |
            // Erstellen | Loeschen. On the next SetActive only those two masked tests are nonzero,
            // so exactly those two boxes come back checked.
            ProfilEinstellung.OutlookBestaetigungLevel outlook = ProfilEinstellung.OutlookBestaetigungLevel.None;
            if (this.checkBoxOutlookAsynchronUeberschreiben.Checked)
                outlook |= ProfilEinstellung.OutlookBestaetigungLevel.AsynchronUeberschreiben;
            if (this.checkBoxOutlookErstellen.Checked)
                outlook |= ProfilEinstellung.OutlookBestaetigungLevel.Erstellen;
            if (this.checkBoxOutlookLoeschen.Checked)
                outlook |= ProfilEinstellung.OutlookBestaetigungLevel.Loeschen;
            if (this.checkBoxOutlookSynchronUeberschreiben.Checked)
                outlook |= ProfilEinstellung.OutlookBestaetigungLevel.SynchronUeberschreiben;
            // Replaces the stored level as a whole, so any Outlook bit without a checkbox here is
            // cleared as well.
            this.Profil.OutlookLevelTermine = outlook;

            // Quavilio has no delete checkbox; the level is built anew from the checkboxes below.
            ProfilEinstellung.QuavilioBestaetigungLevel quavilio = ProfilEinstellung.QuavilioBestaetigungLevel.None;
            if (this.checkBoxQuavilioAsynchronUeberschreiben.Checked)
                quavilio |= ProfilEinstellung.QuavilioBestaetigungLevel.AsynchronUeberschreiben;
            if (this.checkBoxQuavilioErstellen.Checked)
                quavilio |= ProfilEinstellung.QuavilioBestaetigungLevel.Erstellen;
            if (this.checkBoxQuavilioSynchronUeberschreiben.Checked)
                quavilio |= ProfilEinstellung.QuavilioBestaetigungLevel.SynchronUeberschreiben;
            // Likewise replaces the Quavilio level; any stored bit outside these three is dropped.
            this.Profil.QuavilioLevelTermine = quavilio;
        }

        /// <summary>
        /// Loads the stored levels into the checkboxes each time the page is shown, so going back
        /// and forth shows what Next last saved.
        /// </summary>
        private void RueckfragenTermineSeite_SetActive(object sender, CancelEventArgs e)
        {
            // Only Back and Next are enabled; this page offers no Finish.
            this.SetWizardButtons(WizardButtons.Back | WizardButtons.Next);
            // A nonzero masked value means the bit is set; this test assumes each flag is a single
            // positive bit in the enum.
            this.checkBoxOutlookAsynchronUeberschreiben.Checked = (this.Profil.OutlookLevelTermine & ProfilEinstellung.OutlookBestaetigungLevel.AsynchronUeberschreiben) > 0;
            this.checkBoxOutlookErstellen.Checked = (this.Profil.OutlookLevelTermine & ProfilEinstellung.OutlookBestaetigungLevel.Erstellen) > 0;
            this.checkBoxOutlookLoeschen.Checked = (this.Profil.OutlookLevelTermine & ProfilEinstellung.OutlookBestaetigungLevel.Loeschen) > 0;
            this.checkBoxOutlookSynchronUeberschreiben.Checked = (this.Profil.OutlookLevelTermine & ProfilEinstellung.OutlookBestaetigungLevel.SynchronUeberschreiben) > 0;

            // Reads the Quavilio level the same way, with three boxes because Quavilio has no
            // delete option.
            this.checkBoxQuavilioAsynchronUeberschreiben.Checked = (this.Profil.QuavilioLevelTermine & ProfilEinstellung.QuavilioBestaetigungLevel.AsynchronUeberschreiben) > 0;
            this.checkBoxQuavilioErstellen.Checked = (this.Profil.QuavilioLevelTermine & ProfilEinstellung.QuavilioBestaetigungLevel.Erstellen) > 0;
            this.checkBoxQuavilioSynchronUeberschreiben.Checked = (this.Profil.QuavilioLevelTermine & ProfilEinstellung.QuavilioBestaetigungLevel.SynchronUeberschreiben) > 0;
        }
        #endregion

        /// <summary>
        /// Disposes the designer container only when called from Dispose, not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            // Runs whether or not disposing is set, so the base control still releases its own
            // resources, including the child controls added in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every table uses columns of 110, 90 and 90 pixels (290 in all), so the labels and both
        /// checkbox columns line up under the Outlook and Quavilio headings.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.checkBoxOutlookErstellen = new CheckBox();
            this.checkBoxQuavilioErstellen = new CheckBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.checkBoxOutlookSynchronUeberschreiben = new CheckBox();
            this.checkBoxQuavilioSynchronUeberschreiben = new CheckBox();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.checkBoxOutlookAsynchronUeberschreiben = new CheckBox();
            this.checkBoxQuavilioAsynchronUeberschreiben = new CheckBox();
            this.label8 = new Label();
            this.label9 = new Label();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.checkBoxOutlookLoeschen = new CheckBox();
            this.label10 = new Label();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.label7 = new Label();
            this.userControlHelp1 = new UserControlHelp();
            this.pictureBox1 = new PictureBox();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(60, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Erstellen";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(97, 28);
            this.label2.TabIndex = 1;
            this.label2.Text = "synchrone Termine\nüberschreiben";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(103, 24);
            this.label3.TabIndex = 2;
            this.label3.Text = "asynchrone Termine\nüberschreiben";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(59, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(48, 24);
            this.label4.TabIndex = 3;
            this.label4.Text = "Löschen";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(133, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(44, 24);
            this.label5.TabIndex = 4;
            this.label5.Text = "Outlook";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(226, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(37, 24);
            this.label6.TabIndex = 5;
            this.label6.Text = "Quavilio";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // checkBoxOutlookErstellen
            // 
            this.checkBoxOutlookErstellen.Anchor = AnchorStyles.None;
            this.checkBoxOutlookErstellen.AutoSize = true;
            this.checkBoxOutlookErstellen.Location = new Point(147, 5);
            this.checkBoxOutlookErstellen.Name = "checkBoxOutlookErstellen";
            this.checkBoxOutlookErstellen.Size = new Size(15, 14);
            this.checkBoxOutlookErstellen.TabIndex = 1;
            this.checkBoxOutlookErstellen.UseVisualStyleBackColor = true;
            // 
            // checkBoxQuavilioErstellen
            // 
            this.checkBoxQuavilioErstellen.Anchor = AnchorStyles.None;
            this.checkBoxQuavilioErstellen.AutoSize = true;
            this.checkBoxQuavilioErstellen.Location = new Point(237, 5);
            this.checkBoxQuavilioErstellen.Name = "checkBoxQuavilioErstellen";
            this.checkBoxQuavilioErstellen.Size = new Size(15, 14);
            this.checkBoxQuavilioErstellen.TabIndex = 2;
            this.checkBoxQuavilioErstellen.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = Color.DarkSeaGreen;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxOutlookErstellen, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxQuavilioErstellen, 2, 0);
            this.tableLayoutPanel2.Location = new Point(18, 85);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new Size(290, 24);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = Color.DarkSeaGreen;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel3.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.checkBoxOutlookSynchronUeberschreiben, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.checkBoxQuavilioSynchronUeberschreiben, 2, 0);
            this.tableLayoutPanel3.Location = new Point(18, 115);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.Size = new Size(290, 28);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // checkBoxOutlookSynchronUeberschreiben
            // 
            this.checkBoxOutlookSynchronUeberschreiben.Anchor = AnchorStyles.None;
            this.checkBoxOutlookSynchronUeberschreiben.AutoSize = true;
            this.checkBoxOutlookSynchronUeberschreiben.Location = new Point(147, 7);
            this.checkBoxOutlookSynchronUeberschreiben.Name = "checkBoxOutlookSynchronUeberschreiben";
            this.checkBoxOutlookSynchronUeberschreiben.Size = new Size(15, 14);
            this.checkBoxOutlookSynchronUeberschreiben.TabIndex = 3;
            this.checkBoxOutlookSynchronUeberschreiben.UseVisualStyleBackColor = true;
            // 
            // checkBoxQuavilioSynchronUeberschreiben
            // 
            this.checkBoxQuavilioSynchronUeberschreiben.Anchor = AnchorStyles.None;
            this.checkBoxQuavilioSynchronUeberschreiben.AutoSize = true;
            this.checkBoxQuavilioSynchronUeberschreiben.Location = new Point(237, 7);
            this.checkBoxQuavilioSynchronUeberschreiben.Name = "checkBoxQuavilioSynchronUeberschreiben";
            this.checkBoxQuavilioSynchronUeberschreiben.Size = new Size(15, 14);
            this.checkBoxQuavilioSynchronUeberschreiben.TabIndex = 4;
            this.checkBoxQuavilioSynchronUeberschreiben.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = Color.PaleGoldenrod;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel4.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.checkBoxOutlookAsynchronUeberschreiben, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.checkBoxQuavilioAsynchronUeberschreiben, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.label8, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.label9, 2, 1);
            this.tableLayoutPanel4.Location = new Point(18, 149);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            this.tableLayoutPanel4.Size = new Size(290, 42);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // checkBoxOutlookAsynchronUeberschreiben
            // 
            this.checkBoxOutlookAsynchronUeberschreiben.Anchor = AnchorStyles.None;
            this.checkBoxOutlookAsynchronUeberschreiben.AutoSize = true;
            this.checkBoxOutlookAsynchronUeberschreiben.Location = new Point(147, 5);
            this.checkBoxOutlookAsynchronUeberschreiben.Name = "checkBoxOutlookAsynchronUeberschreiben";
            this.checkBoxOutlookAsynchronUeberschreiben.Size = new Size(15, 14);
            this.checkBoxOutlookAsynchronUeberschreiben.TabIndex = 5;
            this.checkBoxOutlookAsynchronUeberschreiben.UseVisualStyleBackColor = true;
            // 
            // checkBoxQuavilioAsynchronUeberschreiben
            // 
            this.checkBoxQuavilioAsynchronUeberschreiben.Anchor = AnchorStyles.None;
            this.checkBoxQuavilioAsynchronUeberschreiben.AutoSize = true;
            this.checkBoxQuavilioAsynchronUeberschreiben.Location = new Point(237, 5);
            this.checkBoxQuavilioAsynchronUeberschreiben.Name = "checkBoxQuavilioAsynchronUeberschreiben";
            this.checkBoxQuavilioAsynchronUeberschreiben.Size = new Size(15, 14);
            this.checkBoxQuavilioAsynchronUeberschreiben.TabIndex = 6;
            this.checkBoxQuavilioAsynchronUeberschreiben.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.None;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(124, 26);
            this.label8.Name = "label8";
            this.label8.Size = new Size(62, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "(empfohlen)";
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(214, 26);
            this.label9.Name = "label9";
            this.label9.Size = new Size(62, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "(empfohlen)";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = Color.LightCoral;
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel5.Controls.Add(this.checkBoxOutlookLoeschen, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.label10, 1, 1);
            this.tableLayoutPanel5.Location = new Point(18, 197);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            this.tableLayoutPanel5.Size = new Size(290, 42);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // checkBoxOutlookLoeschen
            // 
            this.checkBoxOutlookLoeschen.Anchor = AnchorStyles.None;
            this.checkBoxOutlookLoeschen.AutoSize = true;
            this.checkBoxOutlookLoeschen.Location = new Point(147, 5);
            this.checkBoxOutlookLoeschen.Name = "checkBoxOutlookLoeschen";
            this.checkBoxOutlookLoeschen.Size = new Size(15, 14);
            this.checkBoxOutlookLoeschen.TabIndex = 7;
            this.checkBoxOutlookLoeschen.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(124, 26);
            this.label10.Name = "label10";
            this.label10.Size = new Size(62, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "(empfohlen)";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel6.Controls.Add(this.label6, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.label5, 1, 0);
            this.tableLayoutPanel6.Location = new Point(18, 55);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.Size = new Size(290, 24);
            this.tableLayoutPanel6.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(50, 22);
            this.label7.Name = "label7";
            this.label7.Size = new Size(282, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Bei welchen Terminaktionen soll eine Rückfrage erfolgen?";
            // 
            // userControlHelp1
            // 
            this.userControlHelp1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userControlHelp1.AutoSize = true;
            this.userControlHelp1.HelpTopic = "/JalnoRex/profil_konfigurieren_6.htm";
            this.userControlHelp1.Location = new Point(346, 15);
            this.userControlHelp1.Margin = new Padding(15);
            this.userControlHelp1.Name = "userControlHelp1";
            this.userControlHelp1.Size = new Size(20, 20);
            this.userControlHelp1.TabIndex = 10;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Resources.termin1;
            this.pictureBox1.Location = new Point(15, 15);
            this.pictureBox1.Margin = new Padding(15, 15, 3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(29, 24);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // RueckfragenTermineSeite
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.userControlHelp1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tableLayoutPanel6);
            this.Controls.Add(this.tableLayoutPanel5);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "RueckfragenTermineSeite";
            this.Size = new Size(381, 261);
            this.Titel = "Profil konfigurieren";
            this.Untertitel = "Rückfragen bei Terminaktionen";
            this.WizardNext += new EventHandler<WizardPageEventArgs>(this.RueckfragenTermineSeite_WizardNext);
            this.SetActive += new CancelEventHandler(this.RueckfragenTermineSeite_SetActive);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
