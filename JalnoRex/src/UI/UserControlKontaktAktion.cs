/*
 * Shows one sync row: the Outlook contact on the left, the Quavilio or custom contact on the
 * right, and a middle panel holding an action button and a compare button. Setting KontaktAktion
 * fills both sides, picks the icon and enables the compare button. The action button opens a menu
 * that is rebuilt on each opening from StandardAktion. Menu handlers write Aktion on that same
 * shared KontaktAktion object, refresh the icon and raise KontaktAktionVeraendert. The property
 * must be set before any click, because every handler dereferences it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalnoRex.QuavilioSyncService;

namespace JalnoRex.UI
{
    /// <summary>
    /// Ein benutzerdefiniertes Control, das Informationen über einen Outlook-Kontakt
    /// und einen Quavilio-Kontakt sowie die für die Synchronisierung durchzuführende Aktion darstellt.
    /// </summary>
    internal class UserControlKontaktAktion : UserControl
    {
        /// <summary>
        /// Backing field for KontaktAktion, null until the setter runs. Handlers read and mutate
        /// this object in place rather than replacing it.
        /// </summary>
        private KontaktAktion FAktion;
        /// <summary>
        /// Gibt die Aktion zurück oder legt sie fest, die das Control darstellt.
        /// </summary>
        public KontaktAktion KontaktAktion
        {
            get
            {
                return FAktion;
            }
            set
            {
                // A null value is stored, but the contact panes, icon and compare button keep
                // their previous state.
                FAktion = value;

                if (FAktion != null)
                {
                    this.userControlKontakt1.KontaktOutlook = FAktion.KontaktOutlook;
                    // Under Benutzer the right pane shows the user-edited contact instead of the
                    // Quavilio one. This is the same choice buttonVergleich_Click makes.
                    this.userControlKontakt2.QuavilioKontakt = (FAktion.Aktion == SyncAktion.Benutzer) 
                        ? FAktion.KontaktBenutzerdefiniert
                        : FAktion.KontaktQuavilio;

                    UpdateAktionsSymbol();
                    // Comparing needs a contact on both sides, so the button stays disabled when
                    // either pane shows null.
                    this.buttonVergleich.Enabled = (this.userControlKontakt1.KontaktOutlook != null && this.userControlKontakt2.QuavilioKontakt != null);
                }
            }
        }

        /// <summary>
        /// Raised only by the menu handlers after they change Aktion. Assigning the KontaktAktion
        /// property does not raise it.
        /// </summary>
        public event EventHandler KontaktAktionVeraendert;
        private void OnKontaktAktionVeraendert()
        {
            if (KontaktAktionVeraendert != null)
                KontaktAktionVeraendert(this, EventArgs.Empty);
        }

        public UserControlKontaktAktion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Aktualisiert das Aktionssymbol.
        /// </summary>
        private void UpdateAktionsSymbol()
        {
            // Keys on the current Aktion, not StandardAktion, so the icon follows the user's
            // choice. NeuInOutlook and NeuInQuavilio share one icon and tooltip. It throws if
            // KontaktAktion is null.
            switch (KontaktAktion.Aktion)
            {
                case SyncAktion.KonfliktUeberschreibenQuavilio:
                    this.buttonAktion.Image = Properties.Resources.conflict_arrow_right;
                    this.toolTip1.SetToolTip(this.buttonAktion, Properties.Resources.TooltipAsynchronRechts);
                    break;
                case SyncAktion.KonfliktUeberschreibenOutlook:
                    this.buttonAktion.Image = Properties.Resources.conflict_arrow_left;
                    this.toolTip1.SetToolTip(this.buttonAktion, Properties.Resources.TooltipAsynchronLinks);
                    break;
                case SyncAktion.Loeschen:
                    this.buttonAktion.Image = Properties.Resources.delete;
                    this.toolTip1.SetToolTip(this.buttonAktion, Properties.Resources.TooltipLoeschen);
                    break;
                case SyncAktion.Benutzer:
                    this.buttonAktion.Image = Properties.Resources.bearbeiten;
                    this.toolTip1.SetToolTip(this.buttonAktion, Properties.Resources.TooltipBenutzerdefiniert);
                    break;
                case SyncAktion.NeuInOutlook:
                    this.buttonAktion.Image = Properties.Resources.new_item;
                    this.toolTip1.SetToolTip(this.buttonAktion, Properties.Resources.TooltipNeu);
                    break;
                case SyncAktion.NeuInQuavilio:
                    this.buttonAktion.Image = Properties.Resources.new_item;
                    this.toolTip1.SetToolTip(this.buttonAktion, Properties.Resources.TooltipNeu);
                    break;
                case SyncAktion.UeberschreibenOutlook:
                    this.buttonAktion.Image = Properties.Resources.arrow_left;
                    this.toolTip1.SetToolTip(this.buttonAktion, Properties.Resources.TooltipSynchronLinks);
                    break;
                case SyncAktion.UeberschreibenQuavilio:
                    this.buttonAktion.Image = Properties.Resources.arrow_right;
                    this.toolTip1.SetToolTip(this.buttonAktion, Properties.Resources.TooltipSynchronRechts);
                    break;
                case SyncAktion.Keine:
                    this.buttonAktion.Image = Properties.Resources.keine_aktion;
                    this.toolTip1.SetToolTip(this.buttonAktion, Properties.Resources.TooltipKeineAktion);
                    break;
                // Any value not listed above clears the image. RemoveAll drops every tooltip
                // registered on toolTip1, which in this control is only the one on buttonAktion.
                default:
                    this.buttonAktion.Image = null;
                    this.toolTip1.RemoveAll();
                    break;
            }
        }

        private void buttonAktion_Click(object sender, EventArgs e)
        {
            // The offset (buttonAktion.Width, 0) is relative to sender, so the menu opens at the
            // button's top-right corner. With a 30-pixel button it opens at (30, 0).
            this.contextMenuStrip1.Show(sender as Control, new Point(this.buttonAktion.Width, 0));
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // The menu is emptied and refilled on every opening, so the designer's AddRange order
            // only matters before the first opening. Removed items stay referenced by their fields
            // and can be added again later.
            this.contextMenuStrip1.Items.Clear();

            // The choice keys on StandardAktion, so the offered options stay the same after the
            // user picks a different Aktion. Conflict defaults get the conflict-arrow pair, and
            // plain overwrite defaults get the plain pair. Neu and Loeschen defaults get only
            // their own item plus Keine Aktion and Zurücksetzen.
            switch (KontaktAktion.StandardAktion)
            {
                case SyncAktion.KonfliktUeberschreibenOutlook:
                    this.contextMenuStrip1.Items.Add(this.asynchronOutlookUeberschreibenToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.asynchronQuavilioUeberschreibenToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.benutzerdefiniertToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.keineAktionToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.zuruecksetzenToolStripMenuItem);
                    break;
                case SyncAktion.KonfliktUeberschreibenQuavilio:
                    this.contextMenuStrip1.Items.Add(this.asynchronOutlookUeberschreibenToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.asynchronQuavilioUeberschreibenToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.benutzerdefiniertToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.keineAktionToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.zuruecksetzenToolStripMenuItem);
                    break;
                case SyncAktion.UeberschreibenQuavilio:
                    this.contextMenuStrip1.Items.Add(this.outlookUeberschreibenToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.quavilioUeberschreibenToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.benutzerdefiniertToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.keineAktionToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.zuruecksetzenToolStripMenuItem);
                    break;
                case SyncAktion.UeberschreibenOutlook:
                    this.contextMenuStrip1.Items.Add(this.outlookUeberschreibenToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.quavilioUeberschreibenToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.benutzerdefiniertToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.keineAktionToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.zuruecksetzenToolStripMenuItem);
                    break;
                case SyncAktion.NeuInOutlook:
                    this.contextMenuStrip1.Items.Add(this.neuToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.keineAktionToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.zuruecksetzenToolStripMenuItem);
                    break;
                case SyncAktion.NeuInQuavilio:
                    this.contextMenuStrip1.Items.Add(this.neuToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.keineAktionToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.zuruecksetzenToolStripMenuItem);
                    break;
                case SyncAktion.Loeschen:
                    this.contextMenuStrip1.Items.Add(this.loeschenToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.keineAktionToolStripMenuItem);
                    this.contextMenuStrip1.Items.Add(this.zuruecksetzenToolStripMenuItem);
                    break;
                // Defaults such as Keine or Benutzer have no case, so the opening is cancelled and
                // no menu appears at all.
                default:
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Every menu handler follows the same order: write Aktion, redraw the icon from it, then
        /// notify listeners, so listeners see the updated value.
        /// </summary>
        private void quavilioUeberschreibenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KontaktAktion.Aktion = SyncAktion.UeberschreibenQuavilio;
            UpdateAktionsSymbol();
            OnKontaktAktionVeraendert();
        }

        private void outlookUeberschreibenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KontaktAktion.Aktion = SyncAktion.UeberschreibenOutlook;
            UpdateAktionsSymbol();
            OnKontaktAktionVeraendert();
        }

        private void benutzerdefiniertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog gets all three contacts so it can build a new one from them. Disposal is
            // handled by using. On any result other than OK, nothing on the KontaktAktion changes.
            using (FormKontaktBearbeiten frm = new FormKontaktBearbeiten())
            {
                frm.Initialisieren(KontaktAktion.KontaktOutlook, KontaktAktion.KontaktQuavilio, KontaktAktion.KontaktBenutzerdefiniert);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // The new contact is stored before Aktion switches to Benutzer. The right pane
                    // is updated directly because the property setter that normally picks the pane
                    // content is not rerun here.
                    KontaktAktion.KontaktBenutzerdefiniert = frm.NeuerKontakt;
                    KontaktAktion.Aktion = SyncAktion.Benutzer;

                    this.userControlKontakt2.QuavilioKontakt = KontaktAktion.KontaktBenutzerdefiniert;

                    UpdateAktionsSymbol();
                    OnKontaktAktionVeraendert();
                }
            }
        }

        private void asynchronQuavilioUeberschreibenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the plain overwrite handler, but it chooses the conflict variant, which
            // shows the conflict arrow and tooltip.
            KontaktAktion.Aktion = SyncAktion.KonfliktUeberschreibenQuavilio;
            UpdateAktionsSymbol();
            OnKontaktAktionVeraendert();
        }

        private void asynchronOutlookUeberschreibenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Conflict counterpart of outlookUeberschreibenToolStripMenuItem_Click, setting
            // KonfliktUeberschreibenOutlook.
            KontaktAktion.Aktion = SyncAktion.KonfliktUeberschreibenOutlook;
            UpdateAktionsSymbol();
            OnKontaktAktionVeraendert();
        }

        private void keineAktionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keine has its own icon, and this item is offered for every default that opens the
            // menu.
            KontaktAktion.Aktion = SyncAktion.Keine;
            UpdateAktionsSymbol();
            OnKontaktAktionVeraendert();
        }

        private void neuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Neu only appears when StandardAktion is NeuInOutlook or NeuInQuavilio, so this
            // restores whichever of the two applies.
            KontaktAktion.Aktion = KontaktAktion.StandardAktion;
            UpdateAktionsSymbol();
            OnKontaktAktionVeraendert();
        }

        private void loeschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only reachable when StandardAktion is Loeschen, since no other case adds this item.
            KontaktAktion.Aktion = SyncAktion.Loeschen;
            UpdateAktionsSymbol();
            OnKontaktAktionVeraendert();
        }

        private void zuruecksetzenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resetting restores StandardAktion and puts the Quavilio contact back in the right
            // pane, undoing what a Benutzer edit displayed. KontaktBenutzerdefiniert itself is
            // left on the object, so reopening the editor passes it in again.
            KontaktAktion.Aktion = KontaktAktion.StandardAktion;
            this.userControlKontakt2.QuavilioKontakt = KontaktAktion.KontaktQuavilio;
            UpdateAktionsSymbol();
            OnKontaktAktionVeraendert();
        }

        private void buttonVergleich_Click(object sender, EventArgs e)
        {
            // Both contacts must exist before Gegenueberstellen is called on the Outlook side.
            // Otherwise the click does nothing.
            if (KontaktAktion.KontaktQuavilio != null && KontaktAktion.KontaktOutlook != null)
            {
                // This compares against whatever the right side will hold after sync. That is the
                // custom contact under Benutzer, even though the guard above checks
                // KontaktQuavilio.
                Kontakt Quavilio = (KontaktAktion.Aktion == SyncAktion.Benutzer) ? KontaktAktion.KontaktBenutzerdefiniert : KontaktAktion.KontaktQuavilio;

                // The Outlook contact builds a side-by-side table against the chosen right-hand
                // contact. Each row is copied into the dialog in table order.
                DataTable tab = KontaktAktion.KontaktOutlook.Gegenueberstellen(Quavilio);

                using (FormVergleich frm = new FormVergleich())
                {
                    foreach (DataRow row in tab.Rows)
                    {
                        // The table is expected to have the columns Wert, Outlook and Quavilio.
                        // "as string" turns DBNull or non-string cells into null instead of
                        // throwing.
                        frm.Vergleich.AddItem(row["Wert"] as string, row["Outlook"] as string, row["Quavilio"] as string);
                    }

                    // Modal, so the comparison dialog is disposed only after the user closes it.
                    frm.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Container that owns contextMenuStrip1 and toolTip1. It is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private UserControlKontakt userControlKontakt1;
        private UserControlKontakt userControlKontakt2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem quavilioUeberschreibenToolStripMenuItem;
        private ToolStripMenuItem outlookUeberschreibenToolStripMenuItem;
        private ToolStripMenuItem benutzerdefiniertToolStripMenuItem;
        private ToolStripMenuItem asynchronQuavilioUeberschreibenToolStripMenuItem;
        private ToolStripMenuItem asynchronOutlookUeberschreibenToolStripMenuItem;
        private ToolStripMenuItem zuruecksetzenToolStripMenuItem;
        private Button buttonVergleich;
        private Button buttonAktion;
        /// <summary>
        /// Middle strip holding buttonAktion at x=3 and buttonVergleich at x=39, with a light grey
        /// background.
        /// </summary>
        private Panel panel1;
        private ToolStripMenuItem keineAktionToolStripMenuItem;
        private ToolStripMenuItem neuToolStripMenuItem;
        private ToolStripMenuItem loeschenToolStripMenuItem;
        /// <summary>
        /// Tooltip for buttonAktion, whose text UpdateAktionsSymbol replaces on each change. It
        /// stays visible up to 20000 ms.
        /// </summary>
        private ToolTip toolTip1;

        /// <summary>
        /// Disposes the container's components only on explicit disposal, not from a finalizer,
        /// then lets the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every click handler plus the menu's Opening handler. Widths
        /// add up as 250 left pane + 1 margin + 65 panel + 1 margin + 250 right pane = 567, the
        /// default width. With MinimumSize 356, the docked panes can overlap the panel when the
        /// control is narrowed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.userControlKontakt1 = new UserControlKontakt();
            this.userControlKontakt2 = new UserControlKontakt();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.quavilioUeberschreibenToolStripMenuItem = new ToolStripMenuItem();
            this.outlookUeberschreibenToolStripMenuItem = new ToolStripMenuItem();
            this.benutzerdefiniertToolStripMenuItem = new ToolStripMenuItem();
            this.asynchronQuavilioUeberschreibenToolStripMenuItem = new ToolStripMenuItem();
            this.asynchronOutlookUeberschreibenToolStripMenuItem = new ToolStripMenuItem();
            this.keineAktionToolStripMenuItem = new ToolStripMenuItem();
            this.neuToolStripMenuItem = new ToolStripMenuItem();
            this.loeschenToolStripMenuItem = new ToolStripMenuItem();
            this.zuruecksetzenToolStripMenuItem = new ToolStripMenuItem();
            this.buttonVergleich = new Button();
            this.buttonAktion = new Button();
            this.panel1 = new Panel();
            this.toolTip1 = new ToolTip(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // userControlKontakt1
            // 
            this.userControlKontakt1.QuavilioKontakt = null;
            this.userControlKontakt1.BackColor = SystemColors.Control;
            this.userControlKontakt1.Dock = DockStyle.Left;
            this.userControlKontakt1.ForeColor = SystemColors.ControlText;
            this.userControlKontakt1.KontaktOutlook = null;
            this.userControlKontakt1.Location = new Point(0, 0);
            this.userControlKontakt1.Margin = new Padding(0);
            this.userControlKontakt1.MinimumSize = new Size(250, 30);
            this.userControlKontakt1.Name = "userControlKontakt1";
            this.userControlKontakt1.Selected = false;
            this.userControlKontakt1.Size = new Size(250, 30);
            this.userControlKontakt1.TabIndex = 0;
            // 
            // userControlKontakt2
            // 
            this.userControlKontakt2.QuavilioKontakt = null;
            this.userControlKontakt2.BackColor = SystemColors.Control;
            this.userControlKontakt2.Dock = DockStyle.Right;
            this.userControlKontakt2.ForeColor = SystemColors.ControlText;
            this.userControlKontakt2.KontaktOutlook = null;
            this.userControlKontakt2.Location = new Point(317, 0);
            this.userControlKontakt2.Margin = new Padding(0);
            this.userControlKontakt2.MinimumSize = new Size(250, 30);
            this.userControlKontakt2.Name = "userControlKontakt2";
            this.userControlKontakt2.Selected = false;
            this.userControlKontakt2.Size = new Size(250, 30);
            this.userControlKontakt2.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.quavilioUeberschreibenToolStripMenuItem,
                this.outlookUeberschreibenToolStripMenuItem,
                this.benutzerdefiniertToolStripMenuItem,
                this.asynchronQuavilioUeberschreibenToolStripMenuItem,
                this.asynchronOutlookUeberschreibenToolStripMenuItem,
                this.keineAktionToolStripMenuItem,
                this.neuToolStripMenuItem,
                this.loeschenToolStripMenuItem,
                this.zuruecksetzenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(207, 202);
            this.contextMenuStrip1.Opening += new CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // quavilioUeberschreibenToolStripMenuItem
            // 
            this.quavilioUeberschreibenToolStripMenuItem.Image = Properties.Resources.arrow_right;
            this.quavilioUeberschreibenToolStripMenuItem.Name = "quavilioUeberschreibenToolStripMenuItem";
            this.quavilioUeberschreibenToolStripMenuItem.Size = new Size(206, 22);
            this.quavilioUeberschreibenToolStripMenuItem.Text = "In Quavilio überschreiben";
            this.quavilioUeberschreibenToolStripMenuItem.Click += new EventHandler(this.quavilioUeberschreibenToolStripMenuItem_Click);
            // 
            // outlookUeberschreibenToolStripMenuItem
            // 
            this.outlookUeberschreibenToolStripMenuItem.Image = Properties.Resources.arrow_left;
            this.outlookUeberschreibenToolStripMenuItem.Name = "outlookUeberschreibenToolStripMenuItem";
            this.outlookUeberschreibenToolStripMenuItem.Size = new Size(206, 22);
            this.outlookUeberschreibenToolStripMenuItem.Text = "In Outlook überschreiben";
            this.outlookUeberschreibenToolStripMenuItem.Click += new EventHandler(this.outlookUeberschreibenToolStripMenuItem_Click);
            // 
            // benutzerdefiniertToolStripMenuItem
            // 
            this.benutzerdefiniertToolStripMenuItem.Image = Properties.Resources.bearbeiten;
            this.benutzerdefiniertToolStripMenuItem.Name = "benutzerdefiniertToolStripMenuItem";
            this.benutzerdefiniertToolStripMenuItem.Size = new Size(206, 22);
            this.benutzerdefiniertToolStripMenuItem.Text = "Benutzerdefiniert";
            this.benutzerdefiniertToolStripMenuItem.Click += new EventHandler(this.benutzerdefiniertToolStripMenuItem_Click);
            // 
            // asynchronQuavilioUeberschreibenToolStripMenuItem
            // 
            this.asynchronQuavilioUeberschreibenToolStripMenuItem.Image = Properties.Resources.conflict_arrow_right;
            this.asynchronQuavilioUeberschreibenToolStripMenuItem.Name = "asynchronQuavilioUeberschreibenToolStripMenuItem";
            this.asynchronQuavilioUeberschreibenToolStripMenuItem.Size = new Size(206, 22);
            this.asynchronQuavilioUeberschreibenToolStripMenuItem.Text = "In Quavilio überschreiben";
            this.asynchronQuavilioUeberschreibenToolStripMenuItem.Click += new EventHandler(this.asynchronQuavilioUeberschreibenToolStripMenuItem_Click);
            // 
            // asynchronOutlookUeberschreibenToolStripMenuItem
            // 
            this.asynchronOutlookUeberschreibenToolStripMenuItem.Image = Properties.Resources.conflict_arrow_left;
            this.asynchronOutlookUeberschreibenToolStripMenuItem.Name = "asynchronOutlookUeberschreibenToolStripMenuItem";
            this.asynchronOutlookUeberschreibenToolStripMenuItem.Size = new Size(206, 22);
            this.asynchronOutlookUeberschreibenToolStripMenuItem.Text = "In Outlook überschreiben";
            this.asynchronOutlookUeberschreibenToolStripMenuItem.Click += new EventHandler(this.asynchronOutlookUeberschreibenToolStripMenuItem_Click);
            // 
            // keineAktionToolStripMenuItem
            // 
            this.keineAktionToolStripMenuItem.Image = Properties.Resources.keine_aktion;
            this.keineAktionToolStripMenuItem.Name = "keineAktionToolStripMenuItem";
            this.keineAktionToolStripMenuItem.Size = new Size(206, 22);
            this.keineAktionToolStripMenuItem.Text = "Keine Aktion";
            this.keineAktionToolStripMenuItem.Click += new EventHandler(this.keineAktionToolStripMenuItem_Click);
            // 
            // neuToolStripMenuItem
            // 
            this.neuToolStripMenuItem.Image = Properties.Resources.new_item;
            this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
            this.neuToolStripMenuItem.Size = new Size(206, 22);
            this.neuToolStripMenuItem.Text = "Neu";
            this.neuToolStripMenuItem.Click += new EventHandler(this.neuToolStripMenuItem_Click);
            // 
            // loeschenToolStripMenuItem
            // 
            this.loeschenToolStripMenuItem.Image = Properties.Resources.delete;
            this.loeschenToolStripMenuItem.Name = "loeschenToolStripMenuItem";
            this.loeschenToolStripMenuItem.Size = new Size(206, 22);
            this.loeschenToolStripMenuItem.Text = "Löschen";
            this.loeschenToolStripMenuItem.Click += new EventHandler(this.loeschenToolStripMenuItem_Click);
            // 
            // zuruecksetzenToolStripMenuItem
            // 
            this.zuruecksetzenToolStripMenuItem.Name = "zuruecksetzenToolStripMenuItem";
            this.zuruecksetzenToolStripMenuItem.Size = new Size(206, 22);
            this.zuruecksetzenToolStripMenuItem.Text = "Zurücksetzen";
            this.zuruecksetzenToolStripMenuItem.Click += new EventHandler(this.zuruecksetzenToolStripMenuItem_Click);
            // 
            // buttonVergleich
            // 
            this.buttonVergleich.Location = new Point(39, 3);
            this.buttonVergleich.Name = "buttonVergleich";
            this.buttonVergleich.Size = new Size(23, 23);
            this.buttonVergleich.TabIndex = 3;
            this.buttonVergleich.Text = "=";
            this.buttonVergleich.UseVisualStyleBackColor = true;
            this.buttonVergleich.Click += new EventHandler(this.buttonVergleich_Click);
            // 
            // buttonAktion
            // 
            this.buttonAktion.Location = new Point(3, 3);
            this.buttonAktion.Name = "buttonAktion";
            this.buttonAktion.Size = new Size(30, 23);
            this.buttonAktion.TabIndex = 4;
            this.buttonAktion.UseVisualStyleBackColor = true;
            this.buttonAktion.Click += new EventHandler(this.buttonAktion_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(230, 230, 230);
            this.panel1.Controls.Add(this.buttonAktion);
            this.panel1.Controls.Add(this.buttonVergleich);
            this.panel1.Location = new Point(251, 0);
            this.panel1.Margin = new Padding(1, 0, 1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(65, 30);
            this.panel1.TabIndex = 5;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 20000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // UserControlKontaktAktion
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userControlKontakt2);
            this.Controls.Add(this.userControlKontakt1);
            this.MinimumSize = new Size(356, 30);
            this.Name = "UserControlKontaktAktion";
            this.Size = new Size(567, 30);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
