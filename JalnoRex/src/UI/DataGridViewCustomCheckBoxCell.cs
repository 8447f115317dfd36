using System.Windows.Forms;
using System.Drawing;
using JalnoRex.Properties;  
using System.Diagnostics.CodeAnalysis;

namespace JalnoRex.UI
{
    /// <summary>
    /// Klasse für benutzerdefinierte Checkbox. Die Standard-Checkbox kann auch mit
    /// der Tastatur bedient werden, so dass man durch Tastendrücke Änderungen herbeiführen kann, die einem nicht gefallen.
    /// </summary>
    class DataGridViewCustomCheckBoxCell : DataGridViewCheckBoxCell
    {
        /// <summary>
        /// Ändert das Zeichnungsverhalten der Standard-GridViewCheckBox, so dass 2 komische Bilder angezeigt
        /// werden, die anzeigen sollen, ob eine Checkbox "checked" ist oder nicht.
        /// </summary>
        protected override void Paint
        (
          Graphics graphics,
          Rectangle clipBounds,
          Rectangle cellBounds,
          int rowIndex,
          DataGridViewElementStates elementState,
          object value,
          object formattedValue,
          string errorText,
          DataGridViewCellStyle cellStyle,
          DataGridViewAdvancedBorderStyle advancedBorderStyle,
          DataGridViewPaintParts paintParts
        )
        {
            // Clipping and translation let the following drawing use cell-relative coordinates
            // without going outside the cell.
            graphics.SetClip(cellBounds);
            graphics.TranslateTransform(cellBounds.Left, cellBounds.Top);

            // Checks for the Selected flag among the combined state bits.
            bool selected = (elementState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected;

            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                // Clearing inside the clip fills only this cell with the selection or normal back
                // colour.
                graphics.Clear(selected ? cellStyle.SelectionBackColor : cellStyle.BackColor);
            }

            // Values that are not bool, such as null or DBNull, draw only the background, with no
            // image.
            if (value is bool)
            {
                Image image = (bool)value ? Resources.haken : Resources.kreuz;
                // The image is centred; for example, a 40×20 cell and a 16×16 image give the point
                // (12, 2).
                graphics.DrawImage(image, new Point((cellBounds.Width - image.Width) / 2, (cellBounds.Height - image.Height) / 2));
            }

            // Clip and transform are reset before PaintBorder, because the border is drawn in grid
            // coordinates with cellBounds.
            graphics.ResetClip();
            graphics.ResetTransform();

            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }
        }
    }
}
