/*
 * Shows one appointment in a docked panel as an icon, a subject line, a "von" line and a "bis"
 * line, taken from either an OutlookTermin or a Quavilio Termin. Each property setter stores its
 * own field, switches the panel type, sets the text colour and rewrites the three labels, so the
 * labels show whichever entry was assigned last. Neither setter clears the other field, so both
 * can hold values at once. Tooltip text is built fresh on each mouse enter. Clicks on any child
 * are forwarded as the control's own Click, and Up and Down count as input keys.
 */
namespace JalnoRex.UI
{
    using System;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    using JalnoRex.QuavilioSyncService;

    /// <summary>
    /// This control shows one appointment, either from Outlook or from Quavilio, depending on which
    /// property was set last.
    /// </summary>
    internal class UserControlTermin : UserControl
    {
        /// <summary>
        /// Backing field for TerminOutlook. Assigning QuavilioTermin leaves it as it was.
        /// </summary>
        OutlookTermin FOutlookTermin;
        Termin FQuavilioTermin;

        #region Eigenschaften

        /// <summary>
        /// The selection state lives only in the panel, and this property just forwards to it.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public bool Selected
        {
            get { return this.outlookQuavilioPanel1.Selected; }
            set { this.outlookQuavilioPanel1.Selected = value; }
        }
        public OutlookTermin TerminOutlook
        {
            get
            {
                return this.FOutlookTermin;
            }
            set
            {
                this.outlookQuavilioPanel1.PanelType = OutlookQuavilioPanel.Type.Outlook;
                this.FOutlookTermin = value;
                // This resets the colour because a deleted Quavilio entry shown earlier would
                // otherwise leave the text red.
                this.ForeColor = SystemColors.ControlText;
                if (this.FOutlookTermin != null)
                {
                    // The Outlook subject goes straight into the subject label. AutoEllipsis
                    // shortens long text.
                    this.labelBetreff.Text = this.FOutlookTermin.Betreff;

                    // Date and time both come from the single Beginn value, using the current
                    // culture's short formats.
                    this.labelVon.Text = string.Format("von: {0} {1}",
                        this.FOutlookTermin.Beginn.ToShortDateString(),
                        this.FOutlookTermin.Beginn.ToShortTimeString());

                    this.labelBis.Text = string.Format("bis: {0} {1}",
                        this.FOutlookTermin.Ende.ToShortDateString(),
                        this.FOutlookTermin.Ende.ToShortTimeString());
                }
                else
                {
                    // A null entry shows the placeholder subject and blanks both time lines.
                    this.labelBetreff.Text = "nicht vorhanden";
                    this.labelVon.Text = string.Empty;
                    this.labelBis.Text = string.Empty;
                }
            }
        }
        public Termin QuavilioTermin
        {
            get
            {
                return this.FQuavilioTermin;
            }
            set
            {
                // The panel type switches before the null check, so assigning null still marks the
                // panel as a Quavilio entry.
                this.outlookQuavilioPanel1.PanelType = OutlookQuavilioPanel.Type.Quavilio;

                this.FQuavilioTermin = value;
                if (this.FQuavilioTermin != null)
                {
                    // Deleted entries are marked only by setting the control's ForeColor to red.
                    // The text itself stays the same.
                    if (this.FQuavilioTermin.Geloescht)
                    {
                        this.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.ForeColor = SystemColors.ControlText;
                    }

                    this.labelBetreff.Text = this.FQuavilioTermin.Betreff;
                    // Quavilio keeps date and time apart, so the date part comes from Beginndatum
                    // and the time part from Beginnzeit.
                    this.labelVon.Text = string.Format("von: {0} {1}", 
                        this.FQuavilioTermin.Beginndatum.ToShortDateString(),
                        this.FQuavilioTermin.Beginnzeit.ToShortTimeString());
                    // The end is optional and needs both nullable values. For example, an
                    // Endedatum with a null Endezeit leaves the "bis" line empty.
                    if ((this.FQuavilioTermin.Endedatum != null) && (this.FQuavilioTermin.Endezeit != null))
                    {
                        this.labelBis.Text = string.Format("bis: {0} {1}", 
                            this.FQuavilioTermin.Endedatum.Value.ToShortDateString(),
                            this.FQuavilioTermin.Endezeit.Value.ToShortTimeString());
                    }
                    else
                    {
                        this.labelBis.Text = string.Empty;
                    }
                }
                else
                {
                    // A null entry also resets the colour, so red left by an earlier deleted entry
                    // does not remain.
                    this.ForeColor = SystemColors.ControlText;

                    this.labelBetreff.Text = "nicht vorhanden";
                    this.labelVon.Text = string.Empty;
                    this.labelBis.Text = string.Empty;
                }
            }
        }

        #endregion

        #region public methoden

        public UserControlTermin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returning true for Up and Down makes those keys reach this control as key events instead
        /// of moving focus. All other keys keep the default handling.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// This runs on every mouse enter, so the tooltip always reflects the current field values.
        /// </summary>
        private string GetToolTipMessage()
        {
            // A non-null QuavilioTermin always takes precedence for the tooltip, even if
            // TerminOutlook was assigned later and the labels show that Outlook entry.
            if (this.QuavilioTermin != null)
            {
                return GetToolTipMessage(this.QuavilioTermin);
            }
            return GetToolTipMessage(this.TerminOutlook);
        }

        /// <summary>
        /// Builds one "Name: value" line per field with AppendLine, so the text ends with a
        /// newline. A null entry yields only the placeholder.
        /// </summary>
        private static string GetToolTipMessage(OutlookTermin ATermin)
        {
            if (ATermin == null)
            {
                return "<nicht vorhanden>";
            }

            StringBuilder SB = new StringBuilder();
            SB.AppendLine(string.Format("Betreff: {0}", ATermin.Betreff));
            SB.AppendLine(string.Format("Ganztägig: {0}", ATermin.Ganztaegig ? "ja" : "nein"));
            SB.AppendLine(string.Format("Beginn: {0} {1}", ATermin.Beginn.ToShortDateString(), 
                ATermin.Beginn.ToShortTimeString()));
                
            SB.AppendLine(string.Format("Ende: {0} {1}", ATermin.Ende.ToShortDateString(),
                ATermin.Ende.ToShortTimeString()));
                
            SB.AppendLine(string.Format("Ort: {0}", ATermin.Ort));
            SB.AppendLine(string.Format("Beschreibung: {0}", ATermin.Beschreibung));

            return SB.ToString();
        }

        /// <summary>
        /// A null Quavilio entry reads as a new appointment rather than a missing one. A deleted
        /// entry gets a marker line first. The end line is left out unless both end values are set.
        /// </summary>
        private static string GetToolTipMessage(Termin ATermin)
        {
            if (ATermin == null)
            {
                return "<neuer Termin>";
            }

            StringBuilder SB = new StringBuilder();
            if (ATermin.Geloescht)
            {
                SB.AppendLine("<gelöscht>");
            }
            SB.AppendLine(string.Format("Betreff: {0}", ATermin.Betreff));
            SB.AppendLine(string.Format("Ganztägig: {0}", ATermin.Ganztaegig ? "ja" : "nein"));
            SB.AppendLine(string.Format("Beginn: {0} {1}", ATermin.Beginndatum.ToShortDateString(),
                ATermin.Beginnzeit.ToShortTimeString()));
                
            if ((ATermin.Endedatum != null) && (ATermin.Endezeit != null))
            {
                SB.AppendLine(string.Format("Ende: {0} {1}", ATermin.Endedatum.Value.ToShortDateString(),
                    ATermin.Endezeit.Value.ToShortTimeString()));

            }

            SB.AppendLine(string.Format("Ort: {0}", ATermin.Ort));
            SB.AppendLine(string.Format("Beschreibung: {0}", ATermin.Beschreibung));

            return SB.ToString();
        }
            
        #endregion


        #region Events

        /// <summary>
        /// The labels, the picture and the panel all use this handler, so a click anywhere on the
        /// control raises its own Click with fresh EventArgs.
        /// </summary>
        private void label_Click(object sender, EventArgs e)
        {
            this.OnClick(new EventArgs());
        }

        /// <summary>
        /// RemoveAll clears the text for every control registered on toolTip1, not only the one the
        /// mouse left.
        /// </summary>
        private void UserControlTermin_MouseLeave(object sender, EventArgs e)
        {
            this.toolTip1.RemoveAll();
        }

        /// <summary>
        /// The tooltip is attached to whichever child raised MouseEnter, because each child
        /// registers this handler.
        /// </summary>
        private void UserControlTermin_MouseEnter(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(sender as Control, this.GetToolTipMessage());
        }

        #endregion 

        #region Von Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also releases toolTip1, since the tooltip was created inside
            // that container.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelVon = new System.Windows.Forms.Label();
            this.labelBetreff = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labelBis = new System.Windows.Forms.Label();
            this.outlookQuavilioPanel1 = new OutlookQuavilioPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.outlookQuavilioPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelVon
            // 
            this.labelVon.AutoEllipsis = true;
            this.labelVon.AutoSize = true;
            this.labelVon.BackColor = System.Drawing.Color.Transparent;
            this.labelVon.Location = new System.Drawing.Point(38, 12);
            this.labelVon.MaximumSize = new System.Drawing.Size(130, 0);
            this.labelVon.MinimumSize = new System.Drawing.Size(200, 0);
            this.labelVon.Name = "labelVon";
            this.labelVon.Size = new System.Drawing.Size(200, 13);
            this.labelVon.TabIndex = 0;
            this.labelVon.Text = "von";
            this.labelVon.Click += new System.EventHandler(this.label_Click);
            this.labelVon.MouseEnter += new System.EventHandler(this.UserControlTermin_MouseEnter);
            this.labelVon.MouseLeave += new System.EventHandler(this.UserControlTermin_MouseLeave);
            // 
            // labelBetreff
            // 
            this.labelBetreff.AutoEllipsis = true;
            this.labelBetreff.AutoSize = true;
            this.labelBetreff.BackColor = System.Drawing.Color.Transparent;
            this.labelBetreff.Location = new System.Drawing.Point(38, 0);
            this.labelBetreff.MaximumSize = new System.Drawing.Size(130, 13);
            this.labelBetreff.MinimumSize = new System.Drawing.Size(200, 13);
            this.labelBetreff.Name = "labelBetreff";
            this.labelBetreff.Size = new System.Drawing.Size(200, 13);
            this.labelBetreff.TabIndex = 0;
            this.labelBetreff.Text = "Betreff";
            this.labelBetreff.Click += new System.EventHandler(this.label_Click);
            this.labelBetreff.MouseEnter += new System.EventHandler(this.UserControlTermin_MouseEnter);
            this.labelBetreff.MouseLeave += new System.EventHandler(this.UserControlTermin_MouseLeave);
            // 
            // labelBis
            // 
            this.labelBis.AutoEllipsis = true;
            this.labelBis.AutoSize = true;
            this.labelBis.BackColor = System.Drawing.Color.Transparent;
            this.labelBis.Location = new System.Drawing.Point(38, 25);
            this.labelBis.MaximumSize = new System.Drawing.Size(130, 0);
            this.labelBis.MinimumSize = new System.Drawing.Size(200, 0);
            this.labelBis.Name = "labelBis";
            this.labelBis.Size = new System.Drawing.Size(200, 13);
            this.labelBis.TabIndex = 0;
            this.labelBis.Text = "bis";
            this.labelBis.Click += new System.EventHandler(this.label_Click);
            this.labelBis.MouseEnter += new System.EventHandler(this.UserControlTermin_MouseEnter);
            this.labelBis.MouseLeave += new System.EventHandler(this.UserControlTermin_MouseLeave);
            // 
            // outlookQuavilioPanel1
            // 
            this.outlookQuavilioPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(235)))), ((int)(((byte)(164)))));
            this.outlookQuavilioPanel1.Controls.Add(this.pictureBox1);
            this.outlookQuavilioPanel1.Controls.Add(this.labelBetreff);
            this.outlookQuavilioPanel1.Controls.Add(this.labelBis);
            this.outlookQuavilioPanel1.Controls.Add(this.labelVon);
            this.outlookQuavilioPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outlookQuavilioPanel1.Location = new System.Drawing.Point(0, 0);
            this.outlookQuavilioPanel1.MinimumSize = new System.Drawing.Size(20, 20);
            this.outlookQuavilioPanel1.Name = "outlookQuavilioPanel1";
            this.outlookQuavilioPanel1.PanelType = OutlookQuavilioPanel.Type.Outlook;
            this.outlookQuavilioPanel1.Selected = false;
            this.outlookQuavilioPanel1.Size = new System.Drawing.Size(250, 40);
            this.outlookQuavilioPanel1.TabIndex = 1;
            this.outlookQuavilioPanel1.Click += new System.EventHandler(this.label_Click);
            this.outlookQuavilioPanel1.MouseEnter += new System.EventHandler(this.UserControlTermin_MouseEnter);
            this.outlookQuavilioPanel1.MouseLeave += new System.EventHandler(this.UserControlTermin_MouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::JalnoRex.Properties.Resources.termin1;
            this.pictureBox1.Location = new System.Drawing.Point(3, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(29, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.label_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.UserControlTermin_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.UserControlTermin_MouseLeave);
            // 
            // UserControlTermin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.outlookQuavilioPanel1);
            this.MinimumSize = new System.Drawing.Size(250, 40);
            this.Name = "UserControlTermin";
            this.Size = new System.Drawing.Size(250, 40);
            this.outlookQuavilioPanel1.ResumeLayout(false);
            this.outlookQuavilioPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// This container owns toolTip1, which is why Dispose only has to dispose the container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label labelVon;
        private Label labelBetreff;
        private ToolTip toolTip1;
        private Label labelBis;
        /// <summary>
        /// The panel fills the control, hosts every child and carries the Outlook or Quavilio type
        /// and the selection flag.
        /// </summary>
        private OutlookQuavilioPanel outlookQuavilioPanel1;
        private PictureBox pictureBox1;
        #endregion
    }
}
