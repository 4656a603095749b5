/*
 * Widens the drop-down to fit the widest item's measured text, capped at the primary screen width,
 * just before the list opens.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EnterComand
{
    public class DropDownComboBox : ComboBox
    {
        protected override void OnDropDown(EventArgs e)
        {
            string text;
            Rectangle rect = Screen.PrimaryScreen.Bounds;
            Graphics g = CreateGraphics();

            int maxWidth;
            for (int idx = 0; idx < this.Items.Count; ++idx)
            {
                text = this.Items[idx].ToString();
                maxWidth = (int)(g.MeasureString(text, Font).Width);
                // Width only grows: a 2500-pixel item on a 1920-wide screen gives 1920; narrower
                // items leave it unchanged.
                if (maxWidth > this.DropDownWidth)
                {
                    this.DropDownWidth = Math.Min(rect.Width, maxWidth);
                }
            }
            g.Dispose();
            base.OnDropDown(e);
        }
    }
}
