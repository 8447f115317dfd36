namespace JalnoRex.UI
{
    partial class FormTerminBearbeiten
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.columnWert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnOutlook = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnQuavilio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNeu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.columnWert, this.columnOutlook, this.columnQuavilio, this.columnNeu});
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(600, 330);
            this.dataGridView1.TabIndex = 0;
            // 
            // columnWert
            // 
            this.columnWert.HeaderText = "Wert";
            this.columnWert.Name = "columnWert";
            this.columnWert.ReadOnly = true;
            this.columnWert.Width = 100;
            // 
            // columnOutlook
            // 
            this.columnOutlook.HeaderText = "Outlook";
            this.columnOutlook.Name = "columnOutlook";
            this.columnOutlook.ReadOnly = true;
            this.columnOutlook.Width = 160;
            // 
            // columnQuavilio
            // 
            this.columnQuavilio.HeaderText = "Quavilio";
            this.columnQuavilio.Name = "columnQuavilio";
            this.columnQuavilio.ReadOnly = true;
            this.columnQuavilio.Width = 160;
            // 
            // columnNeu
            // 
            this.columnNeu.HeaderText = "Neu";
            this.columnNeu.Name = "columnNeu";
            this.columnNeu.Width = 160;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(456, 352);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(537, 352);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.buttonAbbrechen.TabIndex = 2;
            this.buttonAbbrechen.Text = "Abbrechen";
            this.buttonAbbrechen.UseVisualStyleBackColor = true;
            // 
            // FormTerminBearbeiten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(624, 387);
            this.Controls.Add(this.buttonAbbrechen);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.dataGridView1);
            this.Icon = JalnoRex.Properties.Resources.TrayIcon;
            this.MinimizeBox = false;
            this.Name = "FormTerminBearbeiten";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Termin bearbeiten";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnWert;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnOutlook;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnQuavilio;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNeu;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonAbbrechen;
    }
}
