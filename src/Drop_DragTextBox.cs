using System;
using System.Windows.Forms;

namespace EnterComand
{
    /**
     * @file Drop_DragTextBox.cs
     * @brief フォルダのドラッグ＆ドロップを受け付けるテキストボックスのクラスファイル
     *
     * @class Drop_DragTextBox
     * @brief ドロップされたフォルダのパスを表示するテキストボックスクラス
     */
    public class Drop_DragTextBox : TextBox
    {
        /**
         * @brief コンストラクタ
         */
        public Drop_DragTextBox()
        {
            this.AllowDrop = true;
        }
        /**
         * @brief ドラッグ進入時イベント処理
         * @param e イベントパラメータ
         */
        protected override void OnDragEnter(DragEventArgs e)
        {
            // Only data that holds file paths is accepted.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
            base.OnDragEnter(e);
        }
        /**
         * @brief ドロップ時イベント処理
         * @param e イベントパラメータ
         */
        protected override void OnDragDrop(DragEventArgs e)
        {
            string[] paths = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (paths != null && paths.Length > 0)
            {
                this.Text = paths[0];
            }
            base.OnDragDrop(e);
        }
    }
}
