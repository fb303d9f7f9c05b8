using System.Drawing;
using System.Windows.Forms;

namespace elmezo.Common.Component
{
    /// <summary>
    /// Menu renderer that paints every item as a colour swatch with its name, using the item's Name
    /// as the colour name.
    /// </summary>
    class RenderColors: ToolStripProfessionalRenderer
    {

        Rectangle rc;
        /// <summary>
        /// Alpha 75 keeps the highlight see-through, so the white fill below shows through it.
        /// </summary>
        Color selected = Color.FromArgb(75, SystemColors.MenuHighlight.R, SystemColors.MenuHighlight.G, SystemColors.MenuHighlight.B);

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            rc = new Rectangle(0, 0, e.Item.Width, e.Item.Height);

            //Background for all Individual ToolStript Items
            e.Graphics.FillRectangle(Brushes.White, rc);

            rc = new Rectangle(2, 0, e.Item.Width - 13, e.Item.Height - 1);
            //When menu item is selected draws selection background
            if (e.Item.Selected)
            {
                using (Brush b = new SolidBrush(selected))
                {
                    e.Graphics.FillRectangle(b, rc);
                }

                using (Pen p = new Pen(ProfessionalColors.MenuItemBorder))
                {
                    e.Graphics.DrawRectangle(p, rc);
                }
            }

            //Use to display color behing the texts
            rc = new Rectangle(4, 2, 40, 11);
            // Color.FromName on an unknown name gives all-zero ARGB, so the swatch stays white
            // inside its black border.
            using (Brush b = new SolidBrush(Color.FromName(e.Item.Name)))
            {
                e.Graphics.FillRectangle(b, rc);
            }

            //Border for that color rectangle
            e.Graphics.DrawRectangle(Pens.Black, rc);

            //Show the text on that background
            using (Font f = new Font("Tahoma", 8f, FontStyle.Regular))
            {
                // X = 50 clears the swatch, which spans x 4 to 44.
                e.Graphics.DrawString(e.Item.Text, f, Brushes.Black, new Point(50, 1));
            }

        }

    }
}
