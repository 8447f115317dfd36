/*
 * Shows one appointment pair from a sync as a fixed 567-pixel row and lets the user choose what
 * the sync should do with it. Assigning TerminAktion fills the two UserControlTermin sides, sets
 * the action icon and enables the compare button. Clicking the action button opens a context menu
 * that is rebuilt from StandardAktion each time it opens. Each menu choice writes a new Aktion
 * into the shared TerminAktion object, refreshes the icon and then raises TerminAktionVeraendert.
 * The compare button builds a side-by-side table of the Outlook and Quavilio originals and shows
 * it in a modal dialog.
 */
using JalnoRex.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalnoRex.UI
{
  /// <summary>
  /// One row of the sync list. The Outlook version sits on the left, the Quavilio or custom version
  /// on the right, and the action button sits between them. TerminAktion must be set before any
  /// button or menu is used.
  /// </summary>
  internal class UserControlTerminAktion : UserControl
  {
    /// <summary>
    /// Raised after every menu choice that sets an action, even one that leaves Aktion unchanged.
    /// The icon is already updated when listeners run. A cancelled custom edit does not raise it.
    /// </summary>
    public event EventHandler TerminAktionVeraendert;
    /// <summary>
    /// Backing field for TerminAktion. The menu handlers change this object's Aktion and
    /// TerminBenutzerdefiniert in place instead of replacing it.
    /// </summary>
    private TerminAktion FAktion;

    /// <summary>
    /// Owns contextMenuStrip1 and toolTip1, which InitializeComponent creates with this container,
    /// so Dispose releases them.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// Left side, showing the Outlook appointment.
    /// </summary>
    private UserControlTermin userControlTermin1;
    /// <summary>
    /// Right side. Only the setter, the custom-edit handler and reset switch it between the
    /// Quavilio original and the custom version.
    /// </summary>
    private UserControlTermin userControlTermin2;
    /// <summary>
    /// All nine items are added once in InitializeComponent, then cleared and re-added on each
    /// opening, so the same item objects are reused throughout.
    /// </summary>
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem quavilioUeberschreibenToolStripMenuItem;
    private ToolStripMenuItem outlookUeberschreibenToolStripMenuItem;
    private ToolStripMenuItem benutzerdefiniertToolStripMenuItem;
    private ToolStripMenuItem asynchronQuavilioUeberschreibenToolStripMenuItem;
    private ToolStripMenuItem asynchronOutlookUeberschreibenToolStripMenuItem;
    private ToolStripMenuItem zuruecksetzenToolStripMenuItem;
    private Panel panel1;
    private Button buttonAktion;
    private Button buttonVergleich;
    private ToolStripMenuItem keineAktionToolStripMenuItem;
    private ToolStripMenuItem neuToolStripMenuItem;
    private ToolStripMenuItem loeschenToolStripMenuItem;
    /// <summary>
    /// In this control it only holds buttonAktion's tooltip, so RemoveAll in UpdateAktionsSymbol
    /// clears just that one.
    /// </summary>
    private ToolTip toolTip1;

    public TerminAktion TerminAktion
    {
      get { return FAktion; }
      set
      {
        // A null value is stored but skips the refresh below, so the sides, icon and compare
        // button keep their previous state.
        FAktion = value;
        if (FAktion != null)
        {
          userControlTermin1.TerminOutlook = FAktion.TerminOutlook;
          // Once a custom edit has been chosen, the right side shows the custom version instead of
          // the Quavilio original.
          userControlTermin2.QuavilioTermin = FAktion.Aktion == SyncAktion.Benutzer ? FAktion.TerminBenutzerdefiniert : FAktion.TerminQuavilio;
          UpdateAktionsSymbol();
          // This tests the value shown on the right, which may be the custom version. The click
          // handler checks the stored originals again before comparing.
          buttonVergleich.Enabled = userControlTermin1.TerminOutlook != null && userControlTermin2.QuavilioTermin != null;
        }
      }
    }

    public UserControlTerminAktion()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Without the null check, raising the event with no subscribers would throw a
    /// NullReferenceException.
    /// </summary>
    private void OnTerminAktionVeraendert()
    {
      if (TerminAktionVeraendert != null)
        TerminAktionVeraendert(this, EventArgs.Empty);
    }

    /// <summary>
    /// Maps the current Aktion, not StandardAktion, to the button's image and tooltip. The setter
    /// calls it, and so does every menu choice.
    /// </summary>
    private void UpdateAktionsSymbol()
    {
      switch(this.TerminAktion.Aktion)
      {
        // Right arrows mean Quavilio (right side) gets overwritten and left arrows mean Outlook
        // does. Conflict variants use the same direction with a different icon.
        case SyncAktion.KonfliktUeberschreibenQuavilio:
          buttonAktion.Image = Resources.conflict_arrow_right;
          toolTip1.SetToolTip(buttonAktion, Resources.TooltipAsynchronRechts);
          break;
        case SyncAktion.KonfliktUeberschreibenOutlook:
          buttonAktion.Image = Resources.conflict_arrow_left;
          toolTip1.SetToolTip(buttonAktion, Resources.TooltipAsynchronLinks);
          break;
        case SyncAktion.Loeschen:
          buttonAktion.Image = Resources.delete;
          toolTip1.SetToolTip(buttonAktion, Resources.TooltipLoeschen);
          break;
        case SyncAktion.Benutzer:
          buttonAktion.Image = Resources.bearbeiten;
          toolTip1.SetToolTip(buttonAktion, Resources.TooltipBenutzerdefiniert);
          break;
        // Both Neu directions share one icon and tooltip, so the button does not show which side
        // receives the new appointment.
        case SyncAktion.NeuInOutlook:
          buttonAktion.Image = Resources.new_item;
          toolTip1.SetToolTip(buttonAktion, Resources.TooltipNeu);
          break;
        case SyncAktion.NeuInQuavilio:
          buttonAktion.Image = Resources.new_item;
          toolTip1.SetToolTip(buttonAktion, Resources.TooltipNeu);
          break;
        case SyncAktion.UeberschreibenOutlook:
          buttonAktion.Image = Resources.arrow_left;
          toolTip1.SetToolTip(buttonAktion, Resources.TooltipSynchronLinks);
          break;
        case SyncAktion.UeberschreibenQuavilio:
          buttonAktion.Image = Resources.arrow_right;
          toolTip1.SetToolTip(buttonAktion, Resources.TooltipSynchronRechts);
          break;
        case SyncAktion.Keine:
          buttonAktion.Image = Resources.keine_aktion;
          toolTip1.SetToolTip(buttonAktion, Resources.TooltipKeineAktion);
          break;
        // Any action not listed above leaves the button without an image and drops its tooltip.
        default:
          buttonAktion.Image = null;
          toolTip1.RemoveAll();
          break;
      }
    }

    private void buttonAktion_Click(object sender, EventArgs e)
    {
      // Opens the menu at the button's top-right corner. For the 30-pixel-wide button, x = 30
      // places the menu just past its right edge.
      contextMenuStrip1.Show(sender as Control, new Point(buttonAktion.Width, 0));
    }

    private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
    {
      // Clearing first lets each case below show only its own subset, in its own order. The item
      // objects stay referenced by their fields, so they can be added again.
      contextMenuStrip1.Items.Clear();
      // The choices depend on StandardAktion, the proposed action, so the menu stays the same
      // however often the user changes Aktion. For example, a pair proposed as
      // UeberschreibenOutlook offers both directions, custom, none and reset, even while Aktion is
      // Keine.
      switch (this.TerminAktion.StandardAktion)
      {
        // The conflict cases offer the conflict variants of both directions and list Quavilio
        // first.
        case SyncAktion.KonfliktUeberschreibenOutlook:
          contextMenuStrip1.Items.Add(asynchronQuavilioUeberschreibenToolStripMenuItem);
          contextMenuStrip1.Items.Add(asynchronOutlookUeberschreibenToolStripMenuItem);
          contextMenuStrip1.Items.Add(benutzerdefiniertToolStripMenuItem);
          contextMenuStrip1.Items.Add(keineAktionToolStripMenuItem);
          contextMenuStrip1.Items.Add(zuruecksetzenToolStripMenuItem);
          break;
        case SyncAktion.KonfliktUeberschreibenQuavilio:
          contextMenuStrip1.Items.Add(asynchronQuavilioUeberschreibenToolStripMenuItem);
          contextMenuStrip1.Items.Add(asynchronOutlookUeberschreibenToolStripMenuItem);
          contextMenuStrip1.Items.Add(benutzerdefiniertToolStripMenuItem);
          contextMenuStrip1.Items.Add(keineAktionToolStripMenuItem);
          contextMenuStrip1.Items.Add(zuruecksetzenToolStripMenuItem);
          break;
        // The plain overwrite cases list Outlook first.
        case SyncAktion.UeberschreibenQuavilio:
          contextMenuStrip1.Items.Add(outlookUeberschreibenToolStripMenuItem);
          contextMenuStrip1.Items.Add(quavilioUeberschreibenToolStripMenuItem);
          contextMenuStrip1.Items.Add(benutzerdefiniertToolStripMenuItem);
          contextMenuStrip1.Items.Add(keineAktionToolStripMenuItem);
          contextMenuStrip1.Items.Add(zuruecksetzenToolStripMenuItem);
          break;
        case SyncAktion.UeberschreibenOutlook:
          contextMenuStrip1.Items.Add(outlookUeberschreibenToolStripMenuItem);
          contextMenuStrip1.Items.Add(quavilioUeberschreibenToolStripMenuItem);
          contextMenuStrip1.Items.Add(benutzerdefiniertToolStripMenuItem);
          contextMenuStrip1.Items.Add(keineAktionToolStripMenuItem);
          contextMenuStrip1.Items.Add(zuruecksetzenToolStripMenuItem);
          break;
        // A new appointment can only be created, skipped or reset. No overwrite choice is offered.
        case SyncAktion.NeuInOutlook:
          contextMenuStrip1.Items.Add(neuToolStripMenuItem);
          contextMenuStrip1.Items.Add(keineAktionToolStripMenuItem);
          contextMenuStrip1.Items.Add(zuruecksetzenToolStripMenuItem);
          break;
        case SyncAktion.NeuInQuavilio:
          contextMenuStrip1.Items.Add(neuToolStripMenuItem);
          contextMenuStrip1.Items.Add(keineAktionToolStripMenuItem);
          contextMenuStrip1.Items.Add(zuruecksetzenToolStripMenuItem);
          break;
        case SyncAktion.Loeschen:
          contextMenuStrip1.Items.Add(loeschenToolStripMenuItem);
          contextMenuStrip1.Items.Add(keineAktionToolStripMenuItem);
          contextMenuStrip1.Items.Add(zuruecksetzenToolStripMenuItem);
          break;
        // Any other StandardAktion, such as Keine or Benutzer, cancels the opening, so clicking
        // the action button does nothing.
        default:
          e.Cancel = true;
          break;
      }
    }

    /// <summary>
    /// Each direction handler takes the same three steps: store the new Aktion, refresh the icon,
    /// then notify listeners. The right side is not switched back here, so after a custom edit it
    /// keeps showing the custom version until reset.
    /// </summary>
    private void quavilioUeberschreibenToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.TerminAktion.Aktion = SyncAktion.UeberschreibenQuavilio;
      UpdateAktionsSymbol();
      OnTerminAktionVeraendert();
    }

    private void outlookUeberschreibenToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.TerminAktion.Aktion = SyncAktion.UeberschreibenOutlook;
      UpdateAktionsSymbol();
      OnTerminAktionVeraendert();
    }

    private void benutzerdefiniertToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The using block disposes the dialog whether it ends in OK or not.
      using (FormTerminBearbeiten dialog = new FormTerminBearbeiten())
      {
        // The dialog receives all three versions, including any earlier custom version.
        dialog.Initialisieren(this.TerminAktion.TerminOutlook, this.TerminAktion.TerminQuavilio, this.TerminAktion.TerminBenutzerdefiniert);
        // Only OK changes anything. On cancel, Aktion, the right side and the event are left
        // untouched.
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
          this.TerminAktion.TerminBenutzerdefiniert = dialog.NeuerTermin;
          this.TerminAktion.Aktion = SyncAktion.Benutzer;
          // The right side switches to the custom version before the event is raised, so listeners
          // find the row already showing it.
          userControlTermin2.QuavilioTermin = this.TerminAktion.TerminBenutzerdefiniert;
          UpdateAktionsSymbol();
          OnTerminAktionVeraendert();
        }
      }
    }

    private void asynchronQuavilioUeberschreibenToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.TerminAktion.Aktion = SyncAktion.KonfliktUeberschreibenQuavilio;
      UpdateAktionsSymbol();
      OnTerminAktionVeraendert();
    }

    private void asynchronOutlookUeberschreibenToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.TerminAktion.Aktion = SyncAktion.KonfliktUeberschreibenOutlook;
      UpdateAktionsSymbol();
      OnTerminAktionVeraendert();
    }

    private void keineAktionToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.TerminAktion.Aktion = SyncAktion.Keine;
      UpdateAktionsSymbol();
      OnTerminAktionVeraendert();
    }

    private void neuToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The Neu item is only offered when StandardAktion is NeuInOutlook or NeuInQuavilio, so this
      // restores the matching direction.
      this.TerminAktion.Aktion = this.TerminAktion.StandardAktion;
      UpdateAktionsSymbol();
      OnTerminAktionVeraendert();
    }

    private void loeschenToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.TerminAktion.Aktion = SyncAktion.Loeschen;
      UpdateAktionsSymbol();
      OnTerminAktionVeraendert();
    }

    private void zuruecksetzenToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Reset must also put the Quavilio original back on the right, because a custom edit
      // replaced it there. TerminBenutzerdefiniert is kept and is passed to the edit dialog again
      // later.
      this.TerminAktion.Aktion = this.TerminAktion.StandardAktion;
      userControlTermin2.QuavilioTermin = this.TerminAktion.TerminQuavilio;
      UpdateAktionsSymbol();
      OnTerminAktionVeraendert();
    }

    private void buttonVergleich_Click(object sender, EventArgs e)
    {
      // Both stored originals must exist, because Gegenueberstellen is called on the Outlook one
      // with the Quavilio one as its argument. Otherwise the click does nothing.
      if (this.TerminAktion.TerminQuavilio != null && this.TerminAktion.TerminOutlook != null)
      {
        // This always compares against the Quavilio original, even while the right side shows a
        // custom version.
        DataTable ergebnis = this.TerminAktion.TerminOutlook.Gegenueberstellen(this.TerminAktion.TerminQuavilio);
        using (FormVergleich dialog = new FormVergleich())
        {
          // Each result row adds one line holding the field label and the two values. The as-casts
          // give null for any cell that is not a string, such as DBNull.
          foreach (DataRow row in ergebnis.Rows)
          {
            dialog.Vergleich.AddItem(row["Wert"] as String, row["Outlook"] as String, row["Quavilio"] as String);
          }
          // The dialog is modal with this row as its owner.
          dialog.ShowDialog(this);
        }
      }
    }

    protected override void Dispose(bool disposing)
    {
      // disposing is false when Dispose is called from a finalizer, and then the managed
      // components are left alone.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The fixed width is 567 = 250 (Outlook) + 1 + 65 (button panel) + 1 + 250 (Quavilio).
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      contextMenuStrip1 = new ContextMenuStrip(components);
      quavilioUeberschreibenToolStripMenuItem = new ToolStripMenuItem();
      outlookUeberschreibenToolStripMenuItem = new ToolStripMenuItem();
      benutzerdefiniertToolStripMenuItem = new ToolStripMenuItem();
      asynchronQuavilioUeberschreibenToolStripMenuItem = new ToolStripMenuItem();
      asynchronOutlookUeberschreibenToolStripMenuItem = new ToolStripMenuItem();
      keineAktionToolStripMenuItem = new ToolStripMenuItem();
      neuToolStripMenuItem = new ToolStripMenuItem();
      loeschenToolStripMenuItem = new ToolStripMenuItem();
      zuruecksetzenToolStripMenuItem = new ToolStripMenuItem();
      userControlTermin2 = new UserControlTermin();
      userControlTermin1 = new UserControlTermin();
      panel1 = new Panel();
      buttonAktion = new Button();
      buttonVergleich = new Button();
      toolTip1 = new ToolTip(components);
      contextMenuStrip1.SuspendLayout();
      panel1.SuspendLayout();
      SuspendLayout();

      contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
        quavilioUeberschreibenToolStripMenuItem,
        outlookUeberschreibenToolStripMenuItem,
        benutzerdefiniertToolStripMenuItem,
        asynchronQuavilioUeberschreibenToolStripMenuItem,
        asynchronOutlookUeberschreibenToolStripMenuItem,
        keineAktionToolStripMenuItem,
        neuToolStripMenuItem,
        loeschenToolStripMenuItem,
        zuruecksetzenToolStripMenuItem});
      contextMenuStrip1.Name = "contextMenuStrip1";
      contextMenuStrip1.Size = new Size(207, 202);
      contextMenuStrip1.Opening += new CancelEventHandler(contextMenuStrip1_Opening);

      quavilioUeberschreibenToolStripMenuItem.Image = Resources.arrow_right;
      quavilioUeberschreibenToolStripMenuItem.Name = "quavilioUeberschreibenToolStripMenuItem";
      quavilioUeberschreibenToolStripMenuItem.Size = new Size(206, 22);
      quavilioUeberschreibenToolStripMenuItem.Text = "In Quavilio überschreiben";
      quavilioUeberschreibenToolStripMenuItem.Click += new EventHandler(quavilioUeberschreibenToolStripMenuItem_Click);

      outlookUeberschreibenToolStripMenuItem.Image = Resources.arrow_left;
      outlookUeberschreibenToolStripMenuItem.Name = "outlookUeberschreibenToolStripMenuItem";
      outlookUeberschreibenToolStripMenuItem.Size = new Size(206, 22);
      outlookUeberschreibenToolStripMenuItem.Text = "In Outlook überschreiben";
      outlookUeberschreibenToolStripMenuItem.Click += new EventHandler(outlookUeberschreibenToolStripMenuItem_Click);

      benutzerdefiniertToolStripMenuItem.Image = Resources.bearbeiten;
      benutzerdefiniertToolStripMenuItem.Name = "benutzerdefiniertToolStripMenuItem";
      benutzerdefiniertToolStripMenuItem.Size = new Size(206, 22);
      benutzerdefiniertToolStripMenuItem.Text = "Benutzerdefiniert";
      benutzerdefiniertToolStripMenuItem.Click += new EventHandler(benutzerdefiniertToolStripMenuItem_Click);

      asynchronQuavilioUeberschreibenToolStripMenuItem.Image = Resources.conflict_arrow_right;
      asynchronQuavilioUeberschreibenToolStripMenuItem.Name = "asynchronQuavilioUeberschreibenToolStripMenuItem";
      asynchronQuavilioUeberschreibenToolStripMenuItem.Size = new Size(206, 22);
      asynchronQuavilioUeberschreibenToolStripMenuItem.Text = "In Quavilio überschreiben";
      asynchronQuavilioUeberschreibenToolStripMenuItem.Click += new EventHandler(asynchronQuavilioUeberschreibenToolStripMenuItem_Click);

      asynchronOutlookUeberschreibenToolStripMenuItem.Image = Resources.conflict_arrow_left;
      asynchronOutlookUeberschreibenToolStripMenuItem.Name = "asynchronOutlookUeberschreibenToolStripMenuItem";
      asynchronOutlookUeberschreibenToolStripMenuItem.Size = new Size(206, 22);
      asynchronOutlookUeberschreibenToolStripMenuItem.Text = "In Outlook überschreiben";
      asynchronOutlookUeberschreibenToolStripMenuItem.Click += new EventHandler(asynchronOutlookUeberschreibenToolStripMenuItem_Click);

      keineAktionToolStripMenuItem.Image = Resources.keine_aktion;
      keineAktionToolStripMenuItem.Name = "keineAktionToolStripMenuItem";
      keineAktionToolStripMenuItem.Size = new Size(206, 22);
      keineAktionToolStripMenuItem.Text = "Keine Aktion";
      keineAktionToolStripMenuItem.Click += new EventHandler(keineAktionToolStripMenuItem_Click);

      neuToolStripMenuItem.Image = Resources.new_item;
      neuToolStripMenuItem.Name = "neuToolStripMenuItem";
      neuToolStripMenuItem.Size = new Size(206, 22);
      neuToolStripMenuItem.Text = "Neu";
      neuToolStripMenuItem.Click += new EventHandler(neuToolStripMenuItem_Click);

      loeschenToolStripMenuItem.Image = Resources.delete;
      loeschenToolStripMenuItem.Name = "loeschenToolStripMenuItem";
      loeschenToolStripMenuItem.Size = new Size(206, 22);
      loeschenToolStripMenuItem.Text = "Löschen";
      loeschenToolStripMenuItem.Click += new EventHandler(loeschenToolStripMenuItem_Click);

      zuruecksetzenToolStripMenuItem.Name = "zuruecksetzenToolStripMenuItem";
      zuruecksetzenToolStripMenuItem.Size = new Size(206, 22);
      zuruecksetzenToolStripMenuItem.Text = "Zurücksetzen";
      zuruecksetzenToolStripMenuItem.Click += new EventHandler(zuruecksetzenToolStripMenuItem_Click);

      userControlTermin2.QuavilioTermin = null;
      userControlTermin2.BackColor = SystemColors.Control;
      userControlTermin2.Dock = DockStyle.Right;
      userControlTermin2.ForeColor = SystemColors.ControlText;
      userControlTermin2.Location = new Point(317, 0);
      userControlTermin2.Margin = new Padding(0);
      userControlTermin2.MinimumSize = new Size(250, 40);
      userControlTermin2.Name = "userControlTermin2";
      userControlTermin2.Selected = false;
      userControlTermin2.Size = new Size(250, 40);
      userControlTermin2.TabIndex = 0;
      userControlTermin2.TerminOutlook = null;

      userControlTermin1.QuavilioTermin = null;
      userControlTermin1.BackColor = SystemColors.Control;
      userControlTermin1.Dock = DockStyle.Left;
      userControlTermin1.ForeColor = SystemColors.ControlText;
      userControlTermin1.Location = new Point(0, 0);
      userControlTermin1.Margin = new Padding(0);
      userControlTermin1.MinimumSize = new Size(250, 40);
      userControlTermin1.Name = "userControlTermin1";
      userControlTermin1.Selected = false;
      userControlTermin1.Size = new Size(250, 40);
      userControlTermin1.TabIndex = 0;
      userControlTermin1.TerminOutlook = null;

      panel1.BackColor = Color.FromArgb(230, 230, 230);
      panel1.Controls.Add(buttonAktion);
      panel1.Controls.Add(buttonVergleich);
      panel1.Location = new Point(251, 0);
      panel1.Margin = new Padding(1, 0, 1, 0);
      panel1.Name = "panel1";
      panel1.Size = new Size(65, 40);
      panel1.TabIndex = 6;

      buttonAktion.Location = new Point(3, 9);
      buttonAktion.Name = "buttonAktion";
      buttonAktion.Size = new Size(30, 23);
      buttonAktion.TabIndex = 4;
      buttonAktion.UseVisualStyleBackColor = true;
      buttonAktion.Click += new EventHandler(buttonAktion_Click);

      buttonVergleich.Location = new Point(39, 9);
      buttonVergleich.Name = "buttonVergleich";
      buttonVergleich.Size = new Size(23, 23);
      buttonVergleich.TabIndex = 3;
      buttonVergleich.Text = "=";
      buttonVergleich.UseVisualStyleBackColor = true;
      buttonVergleich.Click += new EventHandler(buttonVergleich_Click);

      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = Color.Transparent;
      Controls.Add(panel1);
      Controls.Add(userControlTermin2);
      Controls.Add(userControlTermin1);
      MaximumSize = new Size(567, 40);
      MinimumSize = new Size(567, 40);
      Name = "UserControlTerminAktion";
      Size = new Size(567, 40);
      contextMenuStrip1.ResumeLayout(false);
      panel1.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
