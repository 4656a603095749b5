namespace EnterComand
{
    partial class SettingForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
            this.m_CommunicationGroupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_NewLineComboBox = new System.Windows.Forms.ComboBox();
            this.m_LocalEcho = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.m_HandShakeComboBox = new System.Windows.Forms.ComboBox();
            this.m_Stoplabel = new System.Windows.Forms.Label();
            this.m_StopComboBox = new System.Windows.Forms.ComboBox();
            this.m_ParityLabel = new System.Windows.Forms.Label();
            this.m_ParityComboBox = new System.Windows.Forms.ComboBox();
            this.m_DataLabel = new System.Windows.Forms.Label();
            this.m_DataComboBox = new System.Windows.Forms.ComboBox();
            this.m_OKbutton = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_AutoSaveFolderName = new EnterComand.Drop_DragTextBox();
            this.m_FolderButton = new System.Windows.Forms.Button();
            this.m_AutoCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_MaxLinesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.m_LogWindowColorGroupBox = new System.Windows.Forms.GroupBox();
            this.m_ColorSampleLabel = new System.Windows.Forms.Label();
            this.m_TextButton = new System.Windows.Forms.Button();
            this.m_BackColorButton = new System.Windows.Forms.Button();
            this.m_ColorGroupBox = new System.Windows.Forms.GroupBox();
            this.m_GridGroupBox = new System.Windows.Forms.GroupBox();
            this.m_MarkSampleLabel = new System.Windows.Forms.Label();
            this.m_MarkColorButton = new System.Windows.Forms.Button();
            this.m_OtherGroupBox = new System.Windows.Forms.GroupBox();
            this.m_ResumeCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.m_AutoSaveFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.m_CommunicationGroupBox1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_MaxLinesNumericUpDown)).BeginInit();
            this.m_LogWindowColorGroupBox.SuspendLayout();
            this.m_ColorGroupBox.SuspendLayout();
            this.m_GridGroupBox.SuspendLayout();
            this.m_OtherGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_CommunicationGroupBox1
            // 
            this.m_CommunicationGroupBox1.Controls.Add(this.label4);
            this.m_CommunicationGroupBox1.Controls.Add(this.m_NewLineComboBox);
            this.m_CommunicationGroupBox1.Controls.Add(this.m_LocalEcho);
            this.m_CommunicationGroupBox1.Controls.Add(this.label3);
            this.m_CommunicationGroupBox1.Controls.Add(this.m_HandShakeComboBox);
            this.m_CommunicationGroupBox1.Controls.Add(this.m_Stoplabel);
            this.m_CommunicationGroupBox1.Controls.Add(this.m_StopComboBox);
            this.m_CommunicationGroupBox1.Controls.Add(this.m_ParityLabel);
            this.m_CommunicationGroupBox1.Controls.Add(this.m_ParityComboBox);
            this.m_CommunicationGroupBox1.Controls.Add(this.m_DataLabel);
            this.m_CommunicationGroupBox1.Controls.Add(this.m_DataComboBox);
            this.m_CommunicationGroupBox1.Location = new System.Drawing.Point(2, 12);
            this.m_CommunicationGroupBox1.Name = "m_CommunicationGroupBox1";
            this.m_CommunicationGroupBox1.Size = new System.Drawing.Size(293, 107);
            this.m_CommunicationGroupBox1.TabIndex = 0;
            this.m_CommunicationGroupBox1.TabStop = false;
            this.m_CommunicationGroupBox1.Text = "Communication";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(132, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "New Line";
            // 
            // m_NewLineComboBox
            // 
            this.m_NewLineComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_NewLineComboBox.FormattingEnabled = true;
            this.m_NewLineComboBox.Items.AddRange(new object[] {
            "LF",
            "CR+LF"});
            this.m_NewLineComboBox.Location = new System.Drawing.Point(205, 81);
            this.m_NewLineComboBox.Name = "m_NewLineComboBox";
            this.m_NewLineComboBox.Size = new System.Drawing.Size(78, 20);
            this.m_NewLineComboBox.TabIndex = 5;
            // 
            // m_LocalEcho
            // 
            this.m_LocalEcho.AutoSize = true;
            this.m_LocalEcho.Location = new System.Drawing.Point(13, 83);
            this.m_LocalEcho.Name = "m_LocalEcho";
            this.m_LocalEcho.Size = new System.Drawing.Size(80, 16);
            this.m_LocalEcho.TabIndex = 4;
            this.m_LocalEcho.Text = "&Local Echo";
            this.m_LocalEcho.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(131, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "Flow Control";
            // 
            // m_HandShakeComboBox
            // 
            this.m_HandShakeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_HandShakeComboBox.FormattingEnabled = true;
            this.m_HandShakeComboBox.Items.AddRange(new object[] {
            "None",
            "RequestToSend",
            "RequestToSendXOnXOff",
            ".XOnXOff"});
            this.m_HandShakeComboBox.Location = new System.Drawing.Point(206, 54);
            this.m_HandShakeComboBox.Name = "m_HandShakeComboBox";
            this.m_HandShakeComboBox.Size = new System.Drawing.Size(77, 20);
            this.m_HandShakeComboBox.TabIndex = 3;
            // 
            // m_Stoplabel
            // 
            this.m_Stoplabel.AutoSize = true;
            this.m_Stoplabel.Location = new System.Drawing.Point(12, 56);
            this.m_Stoplabel.Name = "m_Stoplabel";
            this.m_Stoplabel.Size = new System.Drawing.Size(28, 12);
            this.m_Stoplabel.TabIndex = 5;
            this.m_Stoplabel.Text = "Stop";
            // 
            // m_StopComboBox
            // 
            this.m_StopComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_StopComboBox.FormattingEnabled = true;
            this.m_StopComboBox.Items.AddRange(new object[] {
            "One",
            "OnePointFive",
            "Two"});
            this.m_StopComboBox.Location = new System.Drawing.Point(47, 51);
            this.m_StopComboBox.Name = "m_StopComboBox";
            this.m_StopComboBox.Size = new System.Drawing.Size(77, 20);
            this.m_StopComboBox.TabIndex = 2;
            // 
            // m_ParityLabel
            // 
            this.m_ParityLabel.AutoSize = true;
            this.m_ParityLabel.Location = new System.Drawing.Point(133, 23);
            this.m_ParityLabel.Name = "m_ParityLabel";
            this.m_ParityLabel.Size = new System.Drawing.Size(35, 12);
            this.m_ParityLabel.TabIndex = 3;
            this.m_ParityLabel.Text = "Parity";
            // 
            // m_ParityComboBox
            // 
            this.m_ParityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_ParityComboBox.FormattingEnabled = true;
            this.m_ParityComboBox.Items.AddRange(new object[] {
            "Even",
            "Mark",
            "None",
            "Odd",
            "Space"});
            this.m_ParityComboBox.Location = new System.Drawing.Point(205, 18);
            this.m_ParityComboBox.Name = "m_ParityComboBox";
            this.m_ParityComboBox.Size = new System.Drawing.Size(77, 20);
            this.m_ParityComboBox.TabIndex = 1;
            // 
            // m_DataLabel
            // 
            this.m_DataLabel.AutoSize = true;
            this.m_DataLabel.Location = new System.Drawing.Point(10, 23);
            this.m_DataLabel.Name = "m_DataLabel";
            this.m_DataLabel.Size = new System.Drawing.Size(29, 12);
            this.m_DataLabel.TabIndex = 1;
            this.m_DataLabel.Text = "Data";
            // 
            // m_DataComboBox
            // 
            this.m_DataComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_DataComboBox.FormattingEnabled = true;
            this.m_DataComboBox.Items.AddRange(new object[] {
            "8 bit",
            "7 bit"});
            this.m_DataComboBox.Location = new System.Drawing.Point(47, 18);
            this.m_DataComboBox.Name = "m_DataComboBox";
            this.m_DataComboBox.Size = new System.Drawing.Size(77, 20);
            this.m_DataComboBox.TabIndex = 0;
            // 
            // m_OKbutton
            // 
            this.m_OKbutton.Location = new System.Drawing.Point(137, 378);
            this.m_OKbutton.Name = "m_OKbutton";
            this.m_OKbutton.Size = new System.Drawing.Size(60, 23);
            this.m_OKbutton.TabIndex = 3;
            this.m_OKbutton.Text = "&OK";
            this.m_OKbutton.UseVisualStyleBackColor = true;
            this.m_OKbutton.Click += new System.EventHandler(this.m_OKbutton_Click);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(203, 378);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(60, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "&Cancel";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_AutoSaveFolderName);
            this.groupBox1.Controls.Add(this.m_FolderButton);
            this.groupBox1.Controls.Add(this.m_AutoCheckBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.m_MaxLinesNumericUpDown);
            this.groupBox1.Location = new System.Drawing.Point(2, 239);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(293, 69);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Log";
            // 
            // m_AutoSaveFolderName
            // 
            this.m_AutoSaveFolderName.Enabled = false;
            this.m_AutoSaveFolderName.Location = new System.Drawing.Point(93, 35);
            this.m_AutoSaveFolderName.Name = "m_AutoSaveFolderName";
            this.m_AutoSaveFolderName.Size = new System.Drawing.Size(144, 19);
            this.m_AutoSaveFolderName.TabIndex = 5;
            // 
            // m_FolderButton
            // 
            this.m_FolderButton.Enabled = false;
            this.m_FolderButton.Location = new System.Drawing.Point(243, 36);
            this.m_FolderButton.Name = "m_FolderButton";
            this.m_FolderButton.Size = new System.Drawing.Size(45, 23);
            this.m_FolderButton.TabIndex = 4;
            this.m_FolderButton.Text = "&Folder";
            this.m_FolderButton.UseVisualStyleBackColor = true;
            this.m_FolderButton.Click += new System.EventHandler(this.m_FolderButton_Click);
            // 
            // m_AutoCheckBox
            // 
            this.m_AutoCheckBox.AutoSize = true;
            this.m_AutoCheckBox.Location = new System.Drawing.Point(9, 32);
            this.m_AutoCheckBox.Name = "m_AutoCheckBox";
            this.m_AutoCheckBox.Size = new System.Drawing.Size(77, 16);
            this.m_AutoCheckBox.TabIndex = 2;
            this.m_AutoCheckBox.Text = "&Auto Save";
            this.m_AutoCheckBox.UseVisualStyleBackColor = true;
            this.m_AutoCheckBox.CheckedChanged += new System.EventHandler(this.m_AutoCheckBox_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Log display buffer Lines";
            // 
            // m_MaxLinesNumericUpDown
            // 
            this.m_MaxLinesNumericUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.m_MaxLinesNumericUpDown.Location = new System.Drawing.Point(151, 9);
            this.m_MaxLinesNumericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.m_MaxLinesNumericUpDown.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.m_MaxLinesNumericUpDown.Name = "m_MaxLinesNumericUpDown";
            this.m_MaxLinesNumericUpDown.Size = new System.Drawing.Size(120, 19);
            this.m_MaxLinesNumericUpDown.TabIndex = 0;
            this.m_MaxLinesNumericUpDown.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // m_LogWindowColorGroupBox
            // 
            this.m_LogWindowColorGroupBox.Controls.Add(this.m_ColorSampleLabel);
            this.m_LogWindowColorGroupBox.Controls.Add(this.m_TextButton);
            this.m_LogWindowColorGroupBox.Controls.Add(this.m_BackColorButton);
            this.m_LogWindowColorGroupBox.Location = new System.Drawing.Point(8, 17);
            this.m_LogWindowColorGroupBox.Name = "m_LogWindowColorGroupBox";
            this.m_LogWindowColorGroupBox.Size = new System.Drawing.Size(272, 42);
            this.m_LogWindowColorGroupBox.TabIndex = 0;
            this.m_LogWindowColorGroupBox.TabStop = false;
            this.m_LogWindowColorGroupBox.Text = "Log Window Color";
            // 
            // m_ColorSampleLabel
            // 
            this.m_ColorSampleLabel.Location = new System.Drawing.Point(182, 14);
            this.m_ColorSampleLabel.Name = "m_ColorSampleLabel";
            this.m_ColorSampleLabel.Size = new System.Drawing.Size(67, 23);
            this.m_ColorSampleLabel.TabIndex = 2;
            this.m_ColorSampleLabel.Text = "Sample";
            this.m_ColorSampleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_TextButton
            // 
            this.m_TextButton.Location = new System.Drawing.Point(93, 15);
            this.m_TextButton.Name = "m_TextButton";
            this.m_TextButton.Size = new System.Drawing.Size(75, 23);
            this.m_TextButton.TabIndex = 1;
            this.m_TextButton.Text = "&Text Color";
            this.m_TextButton.UseVisualStyleBackColor = true;
            this.m_TextButton.Click += new System.EventHandler(this.m_TextButton_Click);
            // 
            // m_BackColorButton
            // 
            this.m_BackColorButton.Location = new System.Drawing.Point(12, 15);
            this.m_BackColorButton.Name = "m_BackColorButton";
            this.m_BackColorButton.Size = new System.Drawing.Size(75, 23);
            this.m_BackColorButton.TabIndex = 0;
            this.m_BackColorButton.Text = "&Back Color";
            this.m_BackColorButton.UseVisualStyleBackColor = true;
            this.m_BackColorButton.Click += new System.EventHandler(this.m_BackColorButton_Click);
            // 
            // m_ColorGroupBox
            // 
            this.m_ColorGroupBox.Controls.Add(this.m_GridGroupBox);
            this.m_ColorGroupBox.Controls.Add(this.m_LogWindowColorGroupBox);
            this.m_ColorGroupBox.Location = new System.Drawing.Point(2, 125);
            this.m_ColorGroupBox.Name = "m_ColorGroupBox";
            this.m_ColorGroupBox.Size = new System.Drawing.Size(293, 113);
            this.m_ColorGroupBox.TabIndex = 1;
            this.m_ColorGroupBox.TabStop = false;
            this.m_ColorGroupBox.Text = "Window Color";
            // 
            // m_GridGroupBox
            // 
            this.m_GridGroupBox.Controls.Add(this.m_MarkSampleLabel);
            this.m_GridGroupBox.Controls.Add(this.m_MarkColorButton);
            this.m_GridGroupBox.Location = new System.Drawing.Point(9, 62);
            this.m_GridGroupBox.Name = "m_GridGroupBox";
            this.m_GridGroupBox.Size = new System.Drawing.Size(272, 45);
            this.m_GridGroupBox.TabIndex = 1;
            this.m_GridGroupBox.TabStop = false;
            this.m_GridGroupBox.Text = "Command Mark Color";
            // 
            // m_MarkSampleLabel
            // 
            this.m_MarkSampleLabel.Location = new System.Drawing.Point(182, 15);
            this.m_MarkSampleLabel.Name = "m_MarkSampleLabel";
            this.m_MarkSampleLabel.Size = new System.Drawing.Size(67, 23);
            this.m_MarkSampleLabel.TabIndex = 2;
            this.m_MarkSampleLabel.Text = "Sample";
            this.m_MarkSampleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_MarkColorButton
            // 
            this.m_MarkColorButton.Location = new System.Drawing.Point(12, 15);
            this.m_MarkColorButton.Name = "m_MarkColorButton";
            this.m_MarkColorButton.Size = new System.Drawing.Size(75, 23);
            this.m_MarkColorButton.TabIndex = 0;
            this.m_MarkColorButton.Text = "&Mark Color";
            this.m_MarkColorButton.UseVisualStyleBackColor = true;
            this.m_MarkColorButton.Click += new System.EventHandler(this.m_MarkColorButton_Click);
            // 
            // m_OtherGroupBox
            // 
            this.m_OtherGroupBox.Controls.Add(this.m_ResumeCheckedListBox);
            this.m_OtherGroupBox.Location = new System.Drawing.Point(3, 309);
            this.m_OtherGroupBox.Name = "m_OtherGroupBox";
            this.m_OtherGroupBox.Size = new System.Drawing.Size(292, 68);
            this.m_OtherGroupBox.TabIndex = 5;
            this.m_OtherGroupBox.TabStop = false;
            this.m_OtherGroupBox.Text = "Resume";
            // 
            // m_ResumeCheckedListBox
            // 
            this.m_ResumeCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ResumeCheckedListBox.FormattingEnabled = true;
            this.m_ResumeCheckedListBox.Items.AddRange(new object[] {
            "Resume Window Size",
            "Resume Command List File",
            "Resume Command List height"});
            this.m_ResumeCheckedListBox.Location = new System.Drawing.Point(3, 15);
            this.m_ResumeCheckedListBox.Name = "m_ResumeCheckedListBox";
            this.m_ResumeCheckedListBox.Size = new System.Drawing.Size(286, 46);
            this.m_ResumeCheckedListBox.TabIndex = 0;
            // 
            // m_AutoSaveFolderBrowserDialog
            // 
            this.m_AutoSaveFolderBrowserDialog.Description = "Set auto save folder name ";
            // 
            // SettingForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 401);
            this.Controls.Add(this.m_OtherGroupBox);
            this.Controls.Add(this.m_ColorGroupBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.m_OKbutton);
            this.Controls.Add(this.m_CommunicationGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SettingForm";
            this.Text = "Setting";
            this.m_CommunicationGroupBox1.ResumeLayout(false);
            this.m_CommunicationGroupBox1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_MaxLinesNumericUpDown)).EndInit();
            this.m_LogWindowColorGroupBox.ResumeLayout(false);
            this.m_ColorGroupBox.ResumeLayout(false);
            this.m_GridGroupBox.ResumeLayout(false);
            this.m_OtherGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox m_CommunicationGroupBox1;
        private System.Windows.Forms.Label m_DataLabel;
        private System.Windows.Forms.ComboBox m_DataComboBox;
        private System.Windows.Forms.Label m_Stoplabel;
        private System.Windows.Forms.ComboBox m_StopComboBox;
        private System.Windows.Forms.Label m_ParityLabel;
        private System.Windows.Forms.ComboBox m_ParityComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox m_HandShakeComboBox;
        private System.Windows.Forms.Button m_OKbutton;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox m_LocalEcho;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox m_NewLineComboBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown m_MaxLinesNumericUpDown;
        private System.Windows.Forms.GroupBox m_LogWindowColorGroupBox;
        private System.Windows.Forms.Button m_TextButton;
        private System.Windows.Forms.Button m_BackColorButton;
        private System.Windows.Forms.Label m_ColorSampleLabel;
        private System.Windows.Forms.GroupBox m_ColorGroupBox;
        private System.Windows.Forms.GroupBox m_GridGroupBox;
        private System.Windows.Forms.Label m_MarkSampleLabel;
        private System.Windows.Forms.Button m_MarkColorButton;
        private System.Windows.Forms.GroupBox m_OtherGroupBox;
        private System.Windows.Forms.CheckedListBox m_ResumeCheckedListBox;
        private System.Windows.Forms.CheckBox m_AutoCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button m_FolderButton;
        private Drop_DragTextBox m_AutoSaveFolderName;
        private System.Windows.Forms.FolderBrowserDialog m_AutoSaveFolderBrowserDialog;
    }
}
