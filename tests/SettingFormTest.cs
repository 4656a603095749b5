/*
 * NUnit tests that drive SettingForm through its constructor, its properties and child controls
 * looked up by name. They also cover Drop_DragTextBox and SettingForm.ConvertIndex2Encode.
 * Protected event methods are reached through reflection. A Windows Forms timer answers modal
 * dialogs, which otherwise block the test inside PerformClick or ShowDialog. Renaming a control or
 * changing a button's text in SettingForm breaks these lookups.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;

namespace EnterComand
{
    [TestFixture]
    public class SettingFormTest
    {
        /// <summary>
        /// A baseline form: no parity, one stop bit, 8 data bits, no handshake, CR+LF and three
        /// cleared resume flags.
        /// </summary>
        static SettingForm NewForm()
        {
            return new SettingForm(Parity.None, StopBits.One, 8, Handshake.None, "\r\n", false, new bool[3]);
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Nested controls are searched too. Taking element [0] throws IndexOutOfRangeException
            // when no control has that name.
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            // The protected On* method is looked up on Control. Invoking a virtual method this way
            // runs the override, so Drop_DragTextBox's handlers are the ones exercised.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /** Answers the next modal dialog that opens over owner. */
        static void AnswerNextDialog(Form owner, Action<Form> answer)
        {
            // This timer ticks on the UI message loop, which keeps running while a modal dialog is
            // open, so it can poll every 100 ms.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    // The first open form other than the owner is taken as the dialog. The timer
                    // is disposed before answering, so it answers only once.
                    if (open != owner)
                    {
                        timer.Dispose();
                        answer(open);
                        return;
                    }
                }
            };
            timer.Start();
        }

        static void ClickButton(Form dialog, string text)
        {
            foreach (Control c in dialog.Controls)
            {
                if (c is Button && c.Text == text)
                {
                    ((Button)c).PerformClick();
                    return;
                }
            }
        }

        [Test]
        public void SerialSettingsComeBackFromProperties()
        {
            bool[] resume = { true, false, true };
            using (SettingForm form = new SettingForm(Parity.Odd, StopBits.Two, 7, Handshake.XOnXOff, "\r\n", true, resume))
            {
                Assert.AreEqual(Parity.Odd, form.ParityData);
                Assert.AreEqual(StopBits.Two, form.StopData);
                Assert.AreEqual(7, form.Data_Bit);
                Assert.AreEqual(Handshake.XOnXOff, form.HandShakeData);
                Assert.AreEqual("\r\n", form.newline);
                Assert.IsTrue(form.LocalEcho);
                bool[] read = new bool[3];
                form.GetResumeList(ref read);
                CollectionAssert.AreEqual(resume, read);
            }
        }

        [Test]
        public void EachListLabelNamesTheValueItReturns()
        {
            using (SettingForm form = NewForm())
            {
                foreach (string name in new string[] { "m_DataComboBox", "m_ParityComboBox", "m_StopComboBox", "m_HandShakeComboBox" })
                {
                    ComboBox box = Find<ComboBox>(form, name);
                    for (int n = 0; n < box.Items.Count; n++)
                    {
                        box.SelectedIndex = n;
                        object value = name == "m_DataComboBox" ? (object)form.Data_Bit
                            : name == "m_ParityComboBox" ? (object)form.ParityData
                            : name == "m_StopComboBox" ? (object)form.StopData : (object)form.HandShakeData;
                        // The label only has to contain the value's text. For example, the
                        // data-bit value 7 must appear in the selected data entry's text.
                        StringAssert.Contains(value.ToString(), box.Text);
                        if (name == "m_StopComboBox")
                        {
                            // Every stop-bit entry is one that a serial port takes.
                            new SerialPort().StopBits = form.StopData;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The newline value must select the matching label and come back unchanged from the
        /// newline property.
        /// </summary>
        [TestCase("\n", "LF")]
        [TestCase("\r\n", "CR+LF")]
        public void NewLineLabelNamesTheValueItReturns(string newline, string label)
        {
            using (SettingForm form = new SettingForm(Parity.None, StopBits.One, 8, Handshake.None, newline, false, new bool[3]))
            {
                Assert.AreEqual(label, Find<ComboBox>(form, "m_NewLineComboBox").Text);
                Assert.AreEqual(newline, form.newline);
            }
        }

        [Test]
        public void ColorButtonOpensOnCurrentColorAndOkTakesTheChoice()
        {
            using (SettingForm form = NewForm())
            {
                form.Show();
                form.LogWindowBackColor = Color.FromArgb(10, 20, 30);
                string[] shown = null;
                Color chosen = Color.Empty;
                // Answering with Cancel must leave the starting colour in place.
                AnswerNextDialog(form, delegate(Form dialog) { ClickButton(dialog, "Cancel"); });
                Find<Button>(form, "m_BackColorButton").PerformClick();
                Assert.AreEqual(Color.FromArgb(10, 20, 30), form.LogWindowBackColor);

                AnswerNextDialog(form, delegate(Form dialog)
                {
                    shown = RedGreenBlue(dialog);
                    foreach (Control c in dialog.Controls)
                    {
                        if (c.GetType().Name == "BaseColorControl")
                        {
                            // A click is raised on one child of the dialog's palette control, so
                            // that the chosen colour differs from the starting one.
                            Raise(c.Controls[5], "OnClick", EventArgs.Empty);
                        }
                    }
                    string[] rgb = RedGreenBlue(dialog);
                    // The colour actually picked is read back from the dialog's red, green and
                    // blue boxes.
                    chosen = Color.FromArgb(int.Parse(rgb[0]), int.Parse(rgb[1]), int.Parse(rgb[2]));
                    ClickButton(dialog, "OK");
                });
                Find<Button>(form, "m_BackColorButton").PerformClick();
                CollectionAssert.AreEqual(new string[] { "10", "20", "30" }, shown);
                Assert.AreNotEqual(Color.FromArgb(10, 20, 30).ToArgb(), chosen.ToArgb());
                Assert.AreEqual(chosen.ToArgb(), form.LogWindowBackColor.ToArgb());
            }
        }

        /** The red, green and blue boxes of Mono's colour dialog, after hue, saturation and brightness. */
        static string[] RedGreenBlue(Form dialog)
        {
            System.Collections.Generic.List<string> texts = new System.Collections.Generic.List<string>();
            foreach (Control c in dialog.Controls)
            {
                if (c is TextBox)
                {
                    texts.Add(c.Text);
                }
            }
            // The fourth to sixth text boxes are taken. GetRange throws ArgumentException if the
            // dialog has fewer than six.
            return texts.GetRange(3, 3).ToArray();
        }

        [Test]
        public void MaxLinesKeepsToItsRange()
        {
            using (SettingForm form = NewForm())
            {
                // 100000 is accepted while 999 throws, so the allowed range starts above 999.
                form.MaxLines = 100000;
                Assert.AreEqual(100000, form.MaxLines);
                Assert.Throws<ArgumentOutOfRangeException>(delegate { form.MaxLines = 999; });
            }
        }

        [Test]
        public void AutoSaveFolderNameSetsCheckAndEnabledState()
        {
            using (SettingForm form = NewForm())
            {
                CheckBox auto = Find<CheckBox>(form, "m_AutoCheckBox");
                // A non-empty name checks the auto-save box and enables the folder button and text
                // box. An empty name unchecks the box and disables the button, and checking the
                // box by hand enables the text box again.
                form.AutoSaveFolderName = "/tmp";
                Assert.IsTrue(auto.Checked);
                Assert.IsTrue(Find<Button>(form, "m_FolderButton").Enabled);
                Assert.IsTrue(Find<TextBox>(form, "m_AutoSaveFolderName").Enabled);

                form.AutoSaveFolderName = "";
                Assert.IsFalse(auto.Checked);
                Assert.IsFalse(Find<Button>(form, "m_FolderButton").Enabled);

                auto.Checked = true;
                Assert.IsTrue(Find<TextBox>(form, "m_AutoSaveFolderName").Enabled);
            }
        }

        [Test]
        public void DroppedFolderLandsInTheBoxAndOtherDataIsRefused()
        {
            Drop_DragTextBox box = new Drop_DragTextBox();
            box.Text = "old";
            // Plain text without file paths gets no drop effect, and dropping it leaves the old
            // text.
            DragEventArgs text = new DragEventArgs(new DataObject(DataFormats.Text, "no path"), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Raise(box, "OnDragEnter", text);
            Assert.AreEqual(DragDropEffects.None, text.Effect);
            Raise(box, "OnDragDrop", text);
            Assert.AreEqual("old", box.Text);

            // A file-drop array is accepted as Copy, and its first path becomes the text.
            DragEventArgs folder = new DragEventArgs(new DataObject(DataFormats.FileDrop, new string[] { "/tmp" }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Raise(box, "OnDragEnter", folder);
            Assert.AreEqual(DragDropEffects.Copy, folder.Effect);
            Raise(box, "OnDragDrop", folder);
            Assert.AreEqual("/tmp", box.Text);
        }

        static DialogResult ShowAndPressOk(SettingForm form)
        {
            // OK is pressed once the form is shown, because ShowDialog does not return until the
            // dialog closes.
            form.Shown += delegate { Find<Button>(form, "m_OKbutton").PerformClick(); };
            return form.ShowDialog();
        }

        [Test]
        public void OkAcceptsAnExistingFolderOrAutoSaveOff()
        {
            string folder = System.IO.Path.GetTempPath();
            using (SettingForm form = NewForm())
            {
                form.AutoSaveFolderName = folder;
                Assert.AreEqual(DialogResult.OK, ShowAndPressOk(form));
                Assert.AreEqual(folder, form.AutoSaveFolderName);
            }
            using (SettingForm form = NewForm())
            {
                form.AutoSaveFolderName = folder;
                // With auto-save unchecked, OK succeeds and the folder name comes back empty even
                // though a folder was set.
                Find<CheckBox>(form, "m_AutoCheckBox").Checked = false;
                Assert.AreEqual(DialogResult.OK, ShowAndPressOk(form));
                Assert.AreEqual("", form.AutoSaveFolderName);
            }
        }

        [Test]
        public void OkWithMissingFolderShowsErrorAndKeepsDialogOpen()
        {
            string folder = System.IO.Path.GetTempPath();
            string caption = null;
            using (SettingForm form = NewForm())
            {
                // A folder that does not exist makes OK show a message captioned Error and leaves
                // the dialog open. The answer then sets a real folder and presses OK again, so
                // ShowDialog finally returns OK.
                form.AutoSaveFolderName = "/nonexistent-folder";
                AnswerNextDialog(form, delegate(Form message)
                {
                    caption = message.Text;
                    ClickButton(message, "OK");
                    // The dialog is still open, so the folder can be fixed and OK pressed again.
                    form.AutoSaveFolderName = folder;
                    Find<Button>(form, "m_OKbutton").PerformClick();
                });
                Assert.AreEqual(DialogResult.OK, ShowAndPressOk(form));
                Assert.AreEqual("Error", caption);
                Assert.AreEqual(folder, form.AutoSaveFolderName);
            }
        }

        [Test]
        public void ConvertIndex2EncodeFollowsGetEncodings()
        {
            EncodingInfo[] all = Encoding.GetEncodings();
            // ConvertIndex2Encode(i) is expected to match Encoding.GetEncodings()[i]; the test
            // checks the last index.
            Assert.AreEqual(all[all.Length - 1].CodePage, SettingForm.ConvertIndex2Encode(all.Length - 1).CodePage);
        }
    }
}
