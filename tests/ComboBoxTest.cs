/*
 * NUnit tests for two combo-box subclasses on real, shown forms. One test checks that
 * DropDownComboBox widens its list to the longest item, capped at the primary screen's width. The
 * other checks that HistoryCombobox keeps the newest command first, moves repeated commands up,
 * drops the oldest entry past its limit, and reloads the list from the current user's registry. A
 * finally block removes that registry data afterwards.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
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
                bool raised = false;
                box.DropDown += delegate { raised = true; };
                form.Controls.Add(box);
                // The form is shown before items are added and the list is toggled.
                form.Show();
                string longest = new string('W', 20);
                box.Items.AddRange(new object[] { "AT", longest, "ATZ" });
                // Opening and then closing the list must raise DropDown. The expected width is the
                // measured width of the 20-W string, truncated to int.
                box.DroppedDown = true;
                box.DroppedDown = false;
                Assert.IsTrue(raised);
                using (Graphics g = box.CreateGraphics())
                {
                    Assert.AreEqual((int)g.MeasureString(longest, box.Font).Width, box.DropDownWidth);
                }

                // A 1000-W item measures wider than the screen, so the width is expected to stop
                // at the primary screen's width.
                box.Items.Add(new string('W', 1000));
                box.DroppedDown = true;
                box.DroppedDown = false;
                Assert.AreEqual(Screen.PrimaryScreen.Bounds.Width, box.DropDownWidth);
            }
        }

        static HistoryCombobox ShowHistory(Form form, string key)
        {
            HistoryCombobox his = new HistoryCombobox();
            his.HistoryRegKeyName = key;
            // A limit of three entries, so the fourth distinct command pushes out the oldest one.
            his.HistoryRegNum = 3;
            form.Controls.Add(his);
            form.Show();
            return his;
        }

        [Test]
        public void HistoryMovesCommandsToTopDropsOldestAndPersists()
        {
            string key = "EnterComandTestHistory";
            try
            {
                using (Form form = new Form())
                {
                    HistoryCombobox his = ShowHistory(form, key);
                    foreach (string command in new string[] { "AT+GMR", "ATZ", "AT" })
                    {
                        his.Text = command;
                        his.AddHisToCommbox();
                    }
                    // Commands come back newest first: AT+GMR, ATZ, AT entered in that order read
                    // AT, ATZ, AT+GMR.
                    CollectionAssert.AreEqual(new string[] { "AT", "ATZ", "AT+GMR" }, his.Items);

                    // Picking index 2 (AT+GMR) and re-adding it moves that entry to the top
                    // without a duplicate, leaving AT+GMR, AT, ATZ.
                    his.SelectedIndex = 2;
                    his.AddHisToCommbox();
                    CollectionAssert.AreEqual(new string[] { "AT+GMR", "AT", "ATZ" }, his.Items);

                    his.Text = "ATZ";
                    his.AddHisToCommbox();
                    CollectionAssert.AreEqual(new string[] { "ATZ", "AT+GMR", "AT" }, his.Items);

                    // ATI is new, so with the limit of three the oldest entry, AT, falls off.
                    his.Text = "ATI";
                    his.AddHisToCommbox();
                    CollectionAssert.AreEqual(new string[] { "ATI", "ATZ", "AT+GMR" }, his.Items);
                }
                // A fresh box on a fresh form with the same key must read back the saved list.
                using (Form form = new Form())
                {
                    CollectionAssert.AreEqual(new string[] { "ATI", "ATZ", "AT+GMR" }, ShowHistory(form, key).Items);
                }
            }
            finally
            {
                // The test subkey under REGISTRY_SOFTWARE_SUBKEY and the product name is deleted
                // so later runs start with an empty history.
                Registry.CurrentUser.OpenSubKey(HistoryCombobox.REGISTRY_SOFTWARE_SUBKEY + "\\" + Application.ProductName, true).DeleteSubKeyTree(key);
            }
        }
    }
}
