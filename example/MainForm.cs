/*
 * A minimal Windows Forms host for the library's command-history combo box and settings dialog.
 * Pressing Enter with text in the combo box prints the command and adds it to the history. The
 * settings button opens SettingForm as a modal dialog. Serial and log-window settings live in this
 * form's fields. They are passed into the dialog, copied back only when the dialog returns OK, and
 * then printed to the console.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace EnterComand
{
    /**
     * @file MainForm.cs
     * @brief ライブラリ利用例のメイン画面クラスファイル
     *
     * @class MainForm
     * @brief コマンド履歴コンボボックスと設定画面を呼び出すメイン画面クラス
     */
    public class MainForm : Form
    {
        #region インスタンスフィールドメンバ
        private HistoryCombobox m_CommandComboBox = new HistoryCombobox();  /**< コマンド入力・履歴 */
        private Button m_SettingButton = new Button();                      /**< 設定画面を開くボタン */
        private Parity m_Parity = Parity.None;                              /**< パリティ */
        private StopBits m_StopBits = StopBits.One;                         /**< ストップビット */
        private int m_DataBit = 8;                                          /**< データ形式 */
        private Handshake m_Handshake = Handshake.None;                     /**< HandShake仕様 */
        private string m_NewLine = "\r\n";                                  /**< 改行コード */
        private bool m_LocalEcho = false;                                   /**< ローカルエコー */
        /// <summary>
        /// Three resume flags. The array goes into the SettingForm constructor and is refilled in
        /// place through GetResumeList after OK. Its length sets how many Resume lines are printed.
        /// </summary>
        private bool[] m_Resume = new bool[3];                              /**< レジューム設定 */
        private Color m_LogWindowBackColor = Color.White;                   /**< ログウィンドウの背景色 */
        private Color m_LogWindowTextColor = Color.Black;                   /**< ログウィンドウの文字色 */
        private Color m_MarkColor = Color.Yellow;                           /**< マークの背景色 */
        /// <summary>
        /// Sent to SettingForm.MaxLines before the dialog opens; the tests show that property
        /// accepting 100000 and throwing ArgumentOutOfRangeException for 999.
        /// </summary>
        private int m_MaxLines = 5000;                                      /**< ログ表示行数の最大値 */
        /// <summary>
        /// An empty name stands for auto-save off; the tests show that assigning "" to
        /// SettingForm.AutoSaveFolderName unchecks its auto-save box.
        /// </summary>
        private string m_AutoSaveFolderName = string.Empty;                 /**< 自動保存フォルダ名 */
        #endregion
        /**
         * @brief メイン画面のコンストラクタ
         */
        public MainForm()
        {
            this.Text = "EnterComand example";
            this.ClientSize = new Size(320, 40);
            // The history key name is set before the box is added to the form, the same order
            // ComboBoxTest uses before showing its form.
            m_CommandComboBox.HistoryRegKeyName = "cmdHis";
            m_CommandComboBox.SetBounds(8, 8, 220, 20);
            m_CommandComboBox.KeyDown += new KeyEventHandler(m_CommandComboBox_KeyDown);
            m_SettingButton.SetBounds(236, 7, 76, 23);
            m_SettingButton.Text = "&Setting";
            m_SettingButton.Click += new EventHandler(m_SettingButton_Click);
            this.Controls.Add(m_CommandComboBox);
            this.Controls.Add(m_SettingButton);
        }
        /**
         * @brief コマンド入力・キー押下時イベント処理
         * @param sender イベント発生源
         * @param e イベントパラメータ
         */
        private void m_CommandComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter acts, and empty text is skipped, so a blank Enter neither prints nor adds
            // a history entry.
            if (e.KeyCode == Keys.Enter && m_CommandComboBox.Text != string.Empty)
            {
                Console.WriteLine("command: " + m_CommandComboBox.Text);
                // AddHisToCommbox works from the box's current Text; the tests expect it to put
                // that command at the top of the list.
                m_CommandComboBox.AddHisToCommbox();
            }
        }
        /**
         * @brief 設定ボタン・クリックイベント処理
         * @param sender イベント発生源
         * @param e イベントパラメータ
         */
        private void m_SettingButton_Click(object sender, EventArgs e)
        {
            // Serial settings go in through the constructor and the rest through properties
            // afterwards. The using block disposes the dialog on both the cancel and the OK path.
            using (SettingForm setting = new SettingForm(m_Parity, m_StopBits, m_DataBit, m_Handshake, m_NewLine, m_LocalEcho, m_Resume))
            {
                setting.LogWindowBackColor = m_LogWindowBackColor;
                setting.LogWindowTextColor = m_LogWindowTextColor;
                setting.MarkColor = m_MarkColor;
                setting.MaxLines = m_MaxLines;
                setting.AutoSaveFolderName = m_AutoSaveFolderName;
                // On anything but OK the method returns early, so every field keeps its old value.
                if (setting.ShowDialog(this) != DialogResult.OK)
                {
                    Console.WriteLine("Setting: Cancel, settings kept");
                    return;
                }
                // Each value is read back while the dialog object is still alive, before the using
                // block disposes it.
                m_DataBit = setting.Data_Bit;
                m_StopBits = setting.StopData;
                m_Parity = setting.ParityData;
                m_Handshake = setting.HandShakeData;
                m_NewLine = setting.newline;
                m_LocalEcho = setting.LocalEcho;
                // GetResumeList fills the array it is given, so m_Resume keeps its identity and
                // its length of three.
                setting.GetResumeList(ref m_Resume);
                m_MaxLines = setting.MaxLines;
                m_LogWindowBackColor = setting.LogWindowBackColor;
                m_LogWindowTextColor = setting.LogWindowTextColor;
                m_MarkColor = setting.MarkColor;
                m_AutoSaveFolderName = setting.AutoSaveFolderName;
            }
            // From here on only this form's fields are read, because the dialog has already been
            // disposed.
            Console.WriteLine("Setting: OK");
            Console.WriteLine("Data_Bit: " + m_DataBit);
            Console.WriteLine("StopData: " + m_StopBits);
            Console.WriteLine("ParityData: " + m_Parity);
            Console.WriteLine("HandShakeData: " + m_Handshake);
            // Carriage return and line feed are escaped so that the default "\r\n" prints as the
            // visible text \r\n on a single line.
            Console.WriteLine("newline: " + m_NewLine.Replace("\r", "\\r").Replace("\n", "\\n"));
            Console.WriteLine("LocalEcho: " + m_LocalEcho);
            for (int n = 0; n < m_Resume.Length; n++)
            {
                Console.WriteLine("Resume[" + n + "]: " + m_Resume[n]);
            }
            Console.WriteLine("MaxLines: " + m_MaxLines);
            Console.WriteLine("LogWindowBackColor: " + m_LogWindowBackColor);
            Console.WriteLine("LogWindowTextColor: " + m_LogWindowTextColor);
            Console.WriteLine("MarkColor: " + m_MarkColor);
            Console.WriteLine("AutoSaveFolderName: " + m_AutoSaveFolderName);
        }
        /**
         * @brief エントリポイント
         */
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
