/*
 * Shows a WinForms panel whose background color comes from one of two preset types, and which
 * draws a thin orange border while selected. Setting PanelType changes the background at once.
 * Setting Selected only invalidates, so the border appears or disappears on the next paint.
 */
#region

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace JalnoRex.UI
{
    class OutlookQuavilioPanel : Panel
    {
        public enum Type { Outlook = 0, Quavilio = 1 }
        
        readonly Color FColorOutlook = Color.FromArgb(250, 235, 164);
        readonly Color FColorQuavilio = Color.FromArgb(206, 223, 255);
        readonly Color FColorHighlight = Color.FromArgb(255, 144, 0);

        private Type FType;
        private bool FSelected;

        private Color ColorOutlook
        {
            get
            {
                return FColorOutlook;
            }
        }

        private Color ColorQuavilio
        {
            get
            {
                return FColorQuavilio;
            }
        }

        private Color ColorHighlight
        {
            get
            {
                return FColorHighlight;
            }
        }

        [System.ComponentModel.Category("Appearance")]
        public Type PanelType
        {
            get
            {
                return FType;
            }

            set
            {
                FType = value;
                UpdateBackColor();
            }
        }

        [System.ComponentModel.Category("Appearance")]
        public bool Selected
        {
            get
            {
                return FSelected;
            }

            set
            {
                FSelected = value;
                Invalidate();
            }
        }
        
        public OutlookQuavilioPanel()
        {
            // FType starts at its default, Outlook (0), without going through the setter, so the
            // background color is applied here.
            UpdateBackColor();
        }

        private void UpdateBackColor()
        {            
            // A cast value outside the two named members matches no case and leaves BackColor as
            // it was.
            switch (PanelType)
            {
                case Type.Outlook:
                    BackColor = ColorOutlook;
                    break;

                case Type.Quavilio:
                    BackColor = ColorQuavilio;
                    break;
            }
        }
        
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (Selected)
                e.Graphics.DrawRectangle(new Pen(ColorHighlight), new Rectangle(0, 0, Width - 1, Height - 1));
        }
    }
}
