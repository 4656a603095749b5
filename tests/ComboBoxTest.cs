using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;

namespace EnterComand
{
    [TestFixture]
    public class ComboBoxTest
    {
        [Test]
        public void DropDownWidensToLongestItemButNotPastScreen()
        {
            using (Form form = new Form())
            {
                DropDownComboBox box = new DropDownComboBox();
                form.Controls.Add(box);
                form.Show();
                string longest = new string('W', 20);
                box.Items.AddRange(new object[] { "AT", longest, "ATZ" });
                box.DroppedDown = true;
                box.DroppedDown = false;
                using (Graphics g = box.CreateGraphics())
                {
                    Assert.AreEqual((int)g.MeasureString(longest, box.Font).Width, box.DropDownWidth);
                }

                box.Items.Add(new string('W', 1000));
                box.DroppedDown = true;
                box.DroppedDown = false;
                Assert.AreEqual(Screen.PrimaryScreen.Bounds.Width, box.DropDownWidth);
            }
        }
    }
}
