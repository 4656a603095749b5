/*
 * Serves as a modal dialog for serial-port, log-window, auto-save and resume settings, converting
 * between port enum values and combo box positions in both directions. The constructor turns the
 * caller's parity, stop bits, data bits, handshake and newline values into SelectedIndex values
 * with the Convert*2Index methods, and the read-only properties map the chosen positions back
 * through the ConvertIndex2* arrays. Colors, the log line limit and the auto-save folder are not
 * constructor arguments: the caller sets them through properties before showing the dialog and
 * reads them back afterwards. The sample labels hold the chosen colors themselves. The OK handler
 * closes the dialog only when auto-save is off or its folder exists.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace EnterComand
{
    /**
     * @file Setting.cs
     * @brief 設定画面のクラスファイル
     * 
     * @class SettingForm
     * @brief 設定画面クラス
     */
    public partial class SettingForm : Form
    {
        #region インスタンスフィールドメンバ
        /// <summary>
        /// Each ConvertIndex2* array is in the same order as the items of its combo box, so a
        /// SelectedIndex reads the matching value directly; reordering either one without the other
        /// silently returns the wrong setting.
        /// </summary>
        private string[] ConvertIndex2NewLine = { "\n", "\r\n" };   /**< コンボボックスインデックスから、改行コードへの変換用 */
        private Parity[] ConvertIndex2Parity = { Parity.Even, Parity.Mark, Parity.None, Parity.Odd, Parity.Space };    /**< コンボボックスインデックスから、パリティ設定への変換用 */
        private StopBits[] ConvertIndex2StopBit = { StopBits.One, StopBits.OnePointFive, StopBits.Two };  /**< コンボボックスインデックスから、ストップビット設定への変換用 */
        private int[] ConvertIndex2DataBit = { 8, 7 };                                  /**< コンボボックスインデックスから、データ形式設定（8Bit,7Bit）への変換用 */
        private Handshake[] ConvertIndex2Handshake = { Handshake.None, Handshake.RequestToSend, Handshake.RequestToSendXOnXOff, Handshake.XOnXOff }; /**< コンボボックスインデックスからHandShake設定への変換用 */
        #endregion
        #region プロパティメンバ
        /**
         * @brief 自動保存フォルダ名プロパティ
         */
        public string AutoSaveFolderName
        {
            get
            {
                return m_AutoSaveFolderName.Text;
            }
            set
            {
                m_AutoSaveFolderName.Text = value;
                // Any non-empty folder name turns auto-save on and enables the folder controls,
                // and an empty one turns all three off. The chain assigns right to left, so
                // Checked changes first and raises m_AutoCheckBox_CheckedChanged before the two
                // Enabled assignments repeat the same value.
                m_FolderButton.Enabled = m_AutoSaveFolderName.Enabled = m_AutoCheckBox.Checked = (m_AutoSaveFolderName.Text == string.Empty) ? false : true;
            }
        }
        /**
         * @brief マークの背景色プロパティ
         */
        public Color MarkColor
        {
            get
            {
                return m_MarkSampleLabel.BackColor;
            }
            set
            {
                m_MarkSampleLabel.BackColor = value;
            }
        }
        /**
         * @brief ログウィンドウの背景色プロパティ
         */
        public Color LogWindowBackColor
        {
            get
            {
                return m_ColorSampleLabel.BackColor;
            }
            set
            {
                m_ColorSampleLabel.BackColor = value;
            }
        }
        /**
         * @brief ログウィンドウの文字色プロパティ
         */
        public Color LogWindowTextColor
        {
            get
            {
                return m_ColorSampleLabel.ForeColor;
            }
            set
            {
                m_ColorSampleLabel.ForeColor = value;
            }
        }
        /**
         * @brief ログウィンドウ ログ表示行数の最大値を返却するプロパティ
         */
        public int MaxLines
        {
            get
            {
                return (int)m_MaxLinesNumericUpDown.Value;
            }
            set
            {
                // NumericUpDown rejects values outside its range with ArgumentOutOfRangeException;
                // the designer sets that range to 1000 through 100000, so a stored limit of 500
                // would throw here.
                m_MaxLinesNumericUpDown.Value = value;
            }
        }
        /**
         * @brief ローカルエコーの設定値を返却するプロパティ
         */
        public bool LocalEcho
        {
            get
            {
                return m_LocalEcho.Checked;
            }
        }
        /**
         * @brief データ形式（8bit/7bit）を返却するプロパティ
         */
        public int Data_Bit
        {
            get
            {
                // This getter and the four below it index an array with SelectedIndex, so they
                // rely on the constructor having selected an item; with no selection the index is
                // -1 and the lookup throws.
                return ConvertIndex2DataBit[m_DataComboBox.SelectedIndex];
            }
        }
        /**
         * @brief ストップビットの値を返却するプロパティ
         */
        public StopBits StopData
        {
            get
            {
                return ConvertIndex2StopBit[m_StopComboBox.SelectedIndex];
            }
        }
        /**
         * @brief パリティの値を返却するプロパティ
         */
        public Parity ParityData
        {
            get
            {
                return ConvertIndex2Parity[m_ParityComboBox.SelectedIndex];
            }
        }
        /**
         * @brief HandShake仕様の値を返却するプロパティ
         */
        public Handshake HandShakeData
        {
            get
            {
                return ConvertIndex2Handshake[m_HandShakeComboBox.SelectedIndex];
            }
        }
        /**
         * @brief 改行コード仕様の値を返却するプロパティ
         */
        public string newline
        {
            get
            {
                return ConvertIndex2NewLine[m_NewLineComboBox.SelectedIndex];
            }
        }
        #endregion
        #region メソッド
        /**
         * @brief 改行コード分類 → 改行コードコンボボックスインデックスへの変換メソッド
         * @param newline 改行コード分類値
         * @return 改行コードコンボボックスインデックス値
         */
        private int Convert2NewLineIndex(string newline)
        {
            // Any string other than LF or CR+LF, including null, which a string switch sends to
            // default, falls back to index 1, so "\r" reads back from newline as "\r\n".
            int index = 1;
            switch (newline)
            {
                case "\n":
                    index = 0;
                    break;
                case "\r\n":
                    index = 1;
                    break;
                default:
                    break;
            }
            return index;
        }
        /**
         * @brief パリティ分類 → パリティコンボボックスインデックスへの変換メソッド
         * @param aParity パリティ分類値
         * @return パリティコンボボックスインデックス値
         */
        private int ConvertParity2Index(Parity aParity)
        {
            // An unmatched Parity value falls back to index 2, which ParityData reads back as
            // Parity.None.
            int index = 2;
            switch (aParity)
            {
                case Parity.Even:
                    index = 0;
                    break;
                case Parity.Mark:
                    index = 1;
                    break;
                case Parity.None:
                    index = 2;
                    break;
                case Parity.Odd:
                    index = 3;
                    break;
                case Parity.Space:
                    index = 4;
                    break;
                default:
                    break;
            }
            return index;
        }
        /**
         * @brief ストップビット分類 → ストップビットコンボボックスインデックスへの変換メソッド
         * @param aStop ストップビット分類値
         * @return ストップビットコンボボックスインデックス値
         */
        private int ConvertStop2Index(StopBits aStop)
        {
            // StopBits.None, which a serial port rejects, and an unknown value fall back to index 0,
            // the same as StopBits.One.
            int index = 0;
            switch (aStop)
            {
                case StopBits.None:
                case StopBits.One:
                    index = 0;
                    break;
                case StopBits.OnePointFive:
                    index = 1;
                    break;
                case StopBits.Two:
                    index = 2;
                    break;
                default:
                    break;
            }
            return index;
        }
        /**
         * @brief Encoding分類 → Encodingコンボボックスインデックスへの変換メソッド
         * @param aEncode Encoding分類値
         * @return Encodingコンボボックスインデックス値
         */
        private int ConvertEncode2Index(Encoding aEncode)
        {
            // Counts the position of the first entry in Encoding.GetEncodings() whose code page
            // equals the argument's; that is the same list ConvertIndex2Encode indexes, so the two
            // methods invert each other. When nothing matches, the loop runs to the end and
            // returns the list length.
            int index = 0;
            foreach (EncodingInfo ei in Encoding.GetEncodings())
            {
                Encoding e = ei.GetEncoding();
                if (aEncode.CodePage == e.CodePage)
                {
                    break;
                }
                index++;
            }
            return index;
        }
        /**
         * @brief Encodingコンボボックスインデックス → Encoding分類への変換メソッド
         * @param aEncode Encodingコンボボックスインデックス値
         * @return Encoding分類値
         */
        static public Encoding ConvertIndex2Encode(int aEncode)
        {
            // Indexes the system encoding list directly, so an index from ConvertEncode2Index maps
            // back to an encoding with the same code page, and an index past the end throws
            // IndexOutOfRangeException.
            EncodingInfo[] eis = Encoding.GetEncodings();
            return eis[aEncode].GetEncoding();
        }
        /**
         * @brief データ形式（8bit/7bit） → データ形式コンボボックスインデックスへの変換メソッド
         * @param aDataBit データビット分類値
         * @return データ形式コンボボックスインデックス値
         */
        private int ConvertDataBit2Index(int aDataBit)
        {
            // Any width other than 8 or 7 falls back to index 1, so a caller passing 5 sees
            // Data_Bit return 7.
            int index = 1;
            switch (aDataBit)
            {
                case 8:
                    index = 0;
                    break;
                case 7:
                    index = 1;
                    break;
                default:
                    break;
            }
            return index;
        }
        /**
         * @brief Handshake分類 → Handshakeコンボボックスインデックスへの変換メソッド
         * @param aHand Handshake分類値
         * @return Handshakeコンボボックスインデックス値
         */
        private int ConvertHandshake2Index(Handshake aHand)
        {
            // An unmatched Handshake value falls back to index 0, read back as Handshake.None.
            int index = 0;
            switch (aHand)
            {
                case Handshake.None:
                    index = 0;
                    break;
                case Handshake.RequestToSend:
                    index = 1;
                    break;
                case Handshake.RequestToSendXOnXOff:
                    index = 2;
                    break;
                case Handshake.XOnXOff:
                    index = 3;
                    break;
                default:
                    break;
            }
            return index;
        }
        #endregion
        /**
         * @brief 設定画面のコンストラクタ
         * @param aParity パリティ値
         * @param aStop ストップビット値
         * @param aDataBit データ形式値（8Bit/7Bit）
         * @param aHandShake HandShake仕様
         * @param aNewLine 改行コード
         * @param LocalEcho ローカルエコー
         * @param resume レジューム設定値
         */
        public SettingForm(Parity aParity, StopBits aStop, int aDataBit, Handshake aHandShake, string aNewLine, bool LocalEcho,bool [] resume)
        {
            // InitializeComponent must run first because it creates the combo boxes and fills
            // their item lists; setting SelectedIndex before that would fail.
            InitializeComponent();
            m_DataComboBox.SelectedIndex = ConvertDataBit2Index(aDataBit);
            m_ParityComboBox.SelectedIndex = ConvertParity2Index(aParity);
            m_StopComboBox.SelectedIndex = ConvertStop2Index(aStop);
            m_HandShakeComboBox.SelectedIndex = ConvertHandshake2Index(aHandShake);
            m_LocalEcho.Checked = LocalEcho;
            m_NewLineComboBox.SelectedIndex = Convert2NewLineIndex(aNewLine);
            // Copies only as many flags as both the array and the three list items allow, so a
            // shorter array leaves later items unchecked and a longer one has its extra entries
            // ignored.
            for (int n=0;n<Math.Min(m_ResumeCheckedListBox.Items.Count,resume.Length);n++)
            {
                m_ResumeCheckedListBox.SetItemChecked(n, resume[n]);
            }
        }
        /**
         * @brief 背景色ボタン・クリックイベント処理
         * @param sender イベント発生源
         * @param e イベントパラメータ
         */
        private void m_BackColorButton_Click(object sender, EventArgs e)
        {
            // The sample label's BackColor is the stored value that LogWindowBackColor returns, so
            // no separate field holds the choice.
            m_ColorSampleLabel.BackColor=SetLabelColor(m_ColorSampleLabel.BackColor);
        }
        /**
         * @brief カラーダイアログ表示
         * @param orgColor カラーダイアログのデフォルト色
         * @return 選択色
         */
        private Color SetLabelColor(Color orgColor)
        {
            // The dialog opens on the current color, and that color is returned unchanged if the
            // user cancels. The dialog is disposed before returning in both cases.
            ColorDialog cDia=new ColorDialog();
            Color newColor = cDia.Color = orgColor;
            if (cDia.ShowDialog() == DialogResult.OK)
            {
                newColor = cDia.Color;
            }
            cDia.Dispose();
            return newColor;
        }
        /**
         * @brief 文字色ボタン・クリックイベント処理
         * @param sender イベント発生源
         * @param e イベントパラメータ
         */
        private void m_TextButton_Click(object sender, EventArgs e)
        {
            // Text color is kept as the same sample label's ForeColor, so the sample shows both
            // colors together.
            m_ColorSampleLabel.ForeColor = SetLabelColor(m_ColorSampleLabel.ForeColor);
        }
        /**
         * @brief マークカラーボタン・クリックイベント処理
         * @param sender イベント発生源
         * @param e イベントパラメータ
         */
        private void m_MarkColorButton_Click(object sender, EventArgs e)
        {
            // Stored as the mark sample label's BackColor, which MarkColor reads back.
            m_MarkSampleLabel.BackColor = SetLabelColor(m_MarkSampleLabel.BackColor);
        }
        /**
         * @brief リジューム設定リストボックスの情報取得メソッド
         * @param resumelist リジューム設定リストを反映する配列のアドレス
         */
        public void GetResumeList(ref bool[] resumelist)
        {
            // Writes into the caller's array in place, limited to the shorter of the array and the
            // list; entries past the third item keep their previous values.
            for (int n = 0; n < Math.Min(m_ResumeCheckedListBox.Items.Count, resumelist.Length); n++)
            {
                resumelist[n] = m_ResumeCheckedListBox.GetItemChecked(n);
            }
        }
        /**
         * @brief 自動保存チェックボックス・変更時イベント処理
         * @param sender イベント発生元
         * @param e イベントパラメータ
         */
        private void m_AutoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking only disables the folder controls and keeps their text; the OK handler
            // clears that text later.
            m_FolderButton.Enabled = m_AutoSaveFolderName.Enabled = m_AutoCheckBox.Checked;
        }
        /**
         * @brief フォルダボタン・クリック時イベント処理
         * @param sender イベント発生源
         * @param e イベントパラメータ
         */
        private void m_FolderButton_Click(object sender, EventArgs e)
        {
            // Cancelling the browser leaves the current folder name unchanged.
            if (m_AutoSaveFolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                m_AutoSaveFolderName.Text = m_AutoSaveFolderBrowserDialog.SelectedPath;
            }
        }
        /**
         * @brief OKボタン・クリック時イベント処理
         * @param sender イベント発生源
         * @param e イベントパラメータ
         */
        private void m_OKbutton_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult on a modally shown form closes it, so each branch that sets
            // it ends the dialog.
            if (m_AutoCheckBox.Checked)
            {
                // An empty or missing path fails Directory.Exists, so auto-save cannot be
                // confirmed without a folder that exists.
                if (System.IO.Directory.Exists(m_AutoSaveFolderName.Text))
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // The OK button carries no DialogResult, so the dialog stays open and the user
                    // can fix the folder.
                    MessageBox.Show("Please set the folder name", "Error");
                }
            }
            else
            {
                // Clearing the text makes AutoSaveFolderName return an empty string, which, when
                // given back to the setter the next time the dialog is opened, leaves auto-save
                // unchecked and the folder controls disabled.
                m_AutoSaveFolderName.Text = String.Empty;   // チェックボックスをOFFにした場合、
                DialogResult = DialogResult.OK;
            }
        }
    }
}
