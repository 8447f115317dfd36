using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace JalnoRex.UI.ProfilWizard
{
    partial class OutlookOrdnerAuswahl : Form
    {
        /// <summary>
        ///Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;        
        

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Die Dispose-Methode überschreiben, um sicherzustellen, dass das Löschen der generierten Liste
        /// bereinigt wird.
        /// </summary>
        /// <param name="disposing">TRUE, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls FALSE.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) 
            { 
                components.Dispose(); 
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeViewOrdner = new System.Windows.Forms.TreeView();
            this.buttonauswaehlen = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeViewOrdner
            // 
            this.treeViewOrdner.Location = new System.Drawing.Point(23, 79);
            this.treeViewOrdner.Name = "treeViewOrdner";
            this.treeViewOrdner.Size = new System.Drawing.Size(224, 246);
            this.treeViewOrdner.TabIndex = 1;
            this.treeViewOrdner.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewOrdner_AfterSelect);
            this.treeViewOrdner.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewOrdner_AfterExpand);
            // 
            // buttonauswaehlen
            // 
            this.buttonauswaehlen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonauswaehlen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonauswaehlen.Enabled = false;
            this.buttonauswaehlen.Location = new System.Drawing.Point(92, 346);
            this.buttonauswaehlen.Name = "buttonauswaehlen";
            this.buttonauswaehlen.Size = new System.Drawing.Size(75, 23);
            this.buttonauswaehlen.TabIndex = 2;
            this.buttonauswaehlen.Text = "Auswählen";
            this.buttonauswaehlen.UseVisualStyleBackColor = true;
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(173, 346);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.buttonAbbrechen.TabIndex = 3;
            this.buttonAbbrechen.Text = "Abbrechen";
            this.buttonAbbrechen.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::JalnoRex.Properties.Resources.header;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(269, 56);
            this.panel1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 33);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 20);
            this.label1.TabIndex = 6;
            this.label1.Text = "Ordner auswählen";
            // 
            // OutlookOrdnerAuswahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(269, 381);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonAbbrechen);
            this.Controls.Add(this.buttonauswaehlen);
            this.Controls.Add(this.treeViewOrdner);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "OutlookOrdnerAuswahl";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Outlook Ordner";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OutlookOrdnerAuswahl_FormClosed);
            this.Load += new System.EventHandler(this.OutlookOrdnerAuswahl_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private TreeView treeViewOrdner;
        private Button buttonauswaehlen;
        private Button buttonAbbrechen;
        private Panel panel1;
        private Label label1;
    }
}
