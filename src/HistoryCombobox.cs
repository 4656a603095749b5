/*
 * Keeps a most-recent-first command history in a combo box and stores it under
 * HKEY_CURRENT_USER\Software\<product name>\<key name>. A new handle clears the items and loads
 * the stored values. AddHisToCommbox moves the current text to the top, trimming to the cap.
 * Dispose writes every item back before the base disposal. Values are named by the key name plus a
 * zero-based index.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace EnterComand
{
    public class HistoryCombobox : DropDownComboBox
    {
        public const string REGISTRY_SOFTWARE_SUBKEY = "Software";
        private string m_History_reg_name;
        /// <summary>
        /// Maximum number of entries that are loaded, and that AddHisToCommbox keeps; default 100.
        /// </summary>
        private int m_History_reg_Num = 100;

        public HistoryCombobox()
        {
            // Takes Name as it is during construction; renaming the control later does not change
            // the registry key.
            m_History_reg_name = this.Name;
        }

        public string HistoryRegKeyName
        {
            set
            {
                m_History_reg_name = value;
            }
            get
            {
                return m_History_reg_name;
            }
        }

        public int HistoryRegNum 
        {
            set
            {
                m_History_reg_Num = value;
            }
            get
            {
                return m_History_reg_Num;
            }
        }

        public void AddHisToCommbox()
        {
            // Text is read once: Mono's ComboBox clears it when the selected item is removed.
            string text = this.Text;
            int index = this.FindStringExact(text);

            if (index == -1)
            {
                // The cap is checked only when the text is new: with cap 3 and items [a,b,c],
                // adding d gives [d,a,b], while adding b gives [b,a,c].
                if (this.Items.Count >= m_History_reg_Num)
                {
                    this.Items.RemoveAt(this.Items.Count - 1);
                }
            }
            else
            {
                this.Items.RemoveAt(index);
            }
            this.Items.Insert(0, text);
        }

        protected override void CreateHandle()
        {
            base.CreateHandle();
            // A re-created handle keeps the items, with those added since the last save, so the
            // stored history is loaded only for a new handle.
            if (!this.RecreatingHandle)
            {
                this.Items.Clear();
                GetCommandHisToRegistry();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Saving comes before base disposal so the items are still present to write.
            SaveCommandHisToRegistry();
            base.Dispose(disposing);
        }

        void GetCommandHisToRegistry()
        {
            RegistryKey rkSoftware = Registry.CurrentUser.OpenSubKey(REGISTRY_SOFTWARE_SUBKEY);
            if (rkSoftware != null)
            {
                RegistryKey rkApp = rkSoftware.OpenSubKey(Application.ProductName);
                if (rkApp != null)
                {
                    RegistryKey rkHis = rkApp.OpenSubKey(m_History_reg_name);
                    if (rkHis != null)
                    {
                        // Reads names like cmd0, cmd1 for key name cmd, stopping at the cap or at
                        // the first missing or blank value, so stored order becomes item order.
                        for (uint i = 0; i < m_History_reg_Num; ++i)
                        {
                            string HisRegName = m_History_reg_name + i.ToString();
                            string HisValue = (string)rkHis.GetValue(HisRegName, "");

                            if (HisValue.Trim().Equals(string.Empty))
                            {
                                break;
                            }
                            this.Items.Add(HisValue);
                        }

                        rkHis.Close();
                    }

                    rkApp.Close();
                }
 
                rkSoftware.Close();
            }

        }

        void SaveCommandHisToRegistry()
        {
            // Software is opened writable, and the product and history keys are created when
            // absent; a missing Software key skips saving.
            RegistryKey rkSoftware = Registry.CurrentUser.OpenSubKey(REGISTRY_SOFTWARE_SUBKEY, true);
            if (rkSoftware != null)
            {
                RegistryKey rkApp = rkSoftware.CreateSubKey(Application.ProductName);
                if (rkApp != null)
                {
                    RegistryKey rkHis = rkApp.CreateSubKey(m_History_reg_name);
                    if (rkHis != null)
                    {
                        // Index 0 is the newest item.
                        for (uint i = 0; i < this.Items.Count; ++i)
                        {
                            string HisRegName = m_History_reg_name + i.ToString();
                            rkHis.SetValue(HisRegName, this.Items[(int)i]);
                        }
                        rkHis.Close();
                    }

                    rkApp.Close();
                }
 
                rkSoftware.Close();
            }

        }

    }
}
