/*
 * Draws each combo box item as a row of star icons instead of text. OnDrawItem reads the item as
 * an integer count of half stars. It draws i / 2 full star_icon images from left to right, then
 * one star_2_icon when i is odd. For example, an item of 5 draws two full stars and then a half
 * star at two icon widths from the left.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CatchYourDream
{
    public class ImageComboBox : ComboBox
    {
        public ImageComboBox()
        {
            InitializeComponent();
        }

        protected override void OnDrawItem(System.Windows.Forms.DrawItemEventArgs e)
        {
            // Index -1 comes with no item to draw, and indexing Items with it would throw.
            if (e.Index == -1)
                return;
            
            // Clearing to white removes the earlier drawing, including any selection highlight,
            // before the stars are drawn.
            e.Graphics.FillRectangle(Brushes.White, e.Bounds);

            // Convert.ToInt32 throws when an item is not numeric, so Items must hold numbers.
            int i = Convert.ToInt32(this.Items[e.Index]);
            
            for (int k = 0; k < i/2; k++)
                e.Graphics.DrawImage(Properties.Resources.star_icon, e.Bounds.Location.X + k * Properties.Resources.star_icon.Width, e.Bounds.Location.Y-1);
            

            if (i % 2 != 0)
                e.Graphics.DrawImage(Properties.Resources.star_2_icon, e.Bounds.Location.X + (i / 2) * Properties.Resources.star_icon.Width, e.Bounds.Location.Y-1);
        }


        public ImageComboBox(System.ComponentModel.IContainer container)
        {
            // Adding the control to the container lets the container dispose it together with its
            // other components.
            container.Add(this);

            InitializeComponent();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Auto generated code

        private IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

    }
}
