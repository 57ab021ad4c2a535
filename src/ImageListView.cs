/*
 * This ListView draws its items, subitems and column headers itself. Selected rows get a light
 * blue fill. A subitem named bew shows one of the DCModel.In.sternbilder images, picked by its
 * number. Other text follows its column's alignment. The framework calls these draw overrides only
 * while OwnerDraw is true. A mouse-up anywhere in a row selects and focuses that row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CatchYourDream
{
    public class ImageListView : ListView
    {
        // Required designer variable.
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Designer support code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        public ImageListView()
        {
            InitializeComponent();
            // Double buffering keeps the owner-drawn rows from flickering when they are repainted,
            // for example while a column is resized.
            this.DoubleBuffered = true;
        }

        public ImageListView(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // select and focus the item in the clicked row
            ListViewItem clicked_item = this.GetItemAt(5, e.Y);
            // GetItemAt is asked at a fixed x of 5, inside the first column, so the row found
            // depends only on the click's height. A click below the last row gives null and
            // changes nothing.
            if (clicked_item != null)
            {
                clicked_item.Selected = true;
                clicked_item.Focused = true;
            }
            // The base call comes after the selection, so MouseUp handlers already see the new
            // selected item.
            base.OnMouseUp(e);
        }


        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            // if Selected
            if ((e.State & ListViewItemStates.Selected) != 0)
            {
                // A selected row is filled over its whole bounds and also gets a focus rectangle.
                e.Graphics.FillRectangle(Brushes.LightBlue, e.Bounds);
                e.DrawFocusRectangle();
            }
            // otherwise
            else
            {
                // An unselected row is whitened only as wide as the first column, so it follows
                // that column's current width.
                e.Graphics.FillRectangle
                (
                    Brushes.White,
                    e.Bounds.X,
                    e.Bounds.Y,
                    this.Columns[0].Width,
                    e.Bounds.Height);
            }

            // outside the Details view the item text is drawn here
            if (this.View != View.Details)
                e.DrawText();
        }
        /// <summary>
        /// Each subitem takes one of three branches. A negative number in a later column takes the
        /// first branch, which draws the default background only when the row is unselected. A
        /// subitem named bew gets an image. Anything else gets its text.
        /// </summary>
        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            // default text alignment
            TextFormatFlags text_format = TextFormatFlags.Default;

            using (StringFormat text_alignment = new StringFormat())
            {
                // Center and Right map to the matching TextFormatFlags. Left keeps Default, which
                // draws the text left-aligned.
                switch (e.Header.TextAlign)
                {
                    case HorizontalAlignment.Center:
                        text_alignment.Alignment = StringAlignment.Center;
                        text_format = TextFormatFlags.HorizontalCenter;
                        break;
                    case HorizontalAlignment.Right:
                        text_alignment.Alignment = StringAlignment.Far;
                        text_format = TextFormatFlags.Right;
                        break;
                }
                double val;
                // Currency style in the current culture accepts forms like -3 or (12.50). Column 0
                // is never tested, so the item's own text never takes this branch.
                if (e.ColumnIndex > 0 && Double.TryParse(e.SubItem.Text, System.Globalization.NumberStyles.Currency, System.Globalization.NumberFormatInfo.CurrentInfo, out val) && val < 0)
                {
                    if ((e.ItemState & ListViewItemStates.Selected) == 0) e.DrawBackground();
                }
                else if (e.SubItem.Name == "bew")
                {
                    // The bew text must be an integer. 0 draws nothing, and n from 1 upward draws
                    // sternbilder[n - 1] at the cell's top left corner, so 3 shows the third
                    // image. Text that is not a number makes Convert.ToInt32 throw.
                    int nr = Convert.ToInt32(e.SubItem.Text);
                    if (nr != 0)
                    {
                        e.Graphics.DrawImage(DCModel.In.sternbilder[nr - 1], e.Bounds.Location);
                    }
                }
                else
                {
                    // XOR adds VerticalCenter here, because none of the three possible flag values
                    // already contains it.
                    e.DrawText(text_format ^ TextFormatFlags.VerticalCenter);
                }
            }
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            using (StringFormat text_alignment = new StringFormat())
            {
                // The text is aligned at this x: the left edge, the middle or the right edge.
                float x = e.Bounds.X + 3;
                switch (e.Header.TextAlign)
                {
                    case HorizontalAlignment.Center:
                        text_alignment.Alignment = StringAlignment.Center;
                        x = e.Bounds.X + e.Bounds.Width / 2f;
                        break;
                    case HorizontalAlignment.Right:
                        text_alignment.Alignment = StringAlignment.Far;
                        x = e.Bounds.Right - 3;
                        break;
                }
                // The default header background is drawn first. The caption goes over it in a
                // fixed 8.25 pt font, 4 pixels below the header's top edge.
                e.DrawBackground();
                using (Font font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular))
                {
                    e.Graphics.DrawString
                    (
                        e.Header.Text,
                        font,
                        Brushes.Black,
                        x,
                        e.Bounds.Y + 4,
                        text_alignment
                    );
                }
            }
        }

        protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
        {
            // The whole control is repainted because the unselected background in OnDrawItem
            // depends on the first column's width.
            this.Invalidate();
            base.OnColumnWidthChanged(e);
        }
    }
}
