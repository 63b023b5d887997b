/*
 * Provides a text box that moves focus on Enter, selects all text on entry, can be limited to
 * digits, can hide its caret, and filters pastes. Typed characters are checked in OnKeyPress.
 * Pasted text is checked in WndProc against the same digit rule, or, when the IME is disabled,
 * against a single-byte Shift_JIS test. Focus movement and the caret are handled in the key and
 * focus overrides.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CustomComponent
{
    /// <summary>
    /// カレット非表示：:DestroyCaret
    /// </summary>
    public class RTextBox : TextBox
    {
        /// <summary>
        /// Win32 call that removes the calling thread's caret; used only when CaretVisible is
        /// false.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        static extern bool DestroyCaret();

        private const string version = "1.01";
        private const int WM_PASTE = 0x0302;
        private System.ComponentModel.IContainer components;

        #region プロパティ

        [Category("カスタム")]
        [Description("管理バージョンです。")]
        [DefaultValue(version)]
        public string Version
        {
            get { return version; }
        }

        [Category("カスタム")]
        [Description("Enterキーでフォーカス移動させるかを判断します。")]
        [DefaultValue(true)]
        public bool IsEnter { get; set; }

        [Category("カスタム")]
        [Description("数字入力のみ可能にするか判断します。")]
        [DefaultValue(false)]
        public bool IsNumber { get; set; }

        [Category("カスタム")]
        [Description("キャレットの表示を判断します。")]
        [DefaultValue(true)]
        public bool CaretVisible { get; set; }

        #endregion

        #region コンストラクタ

        public RTextBox()
        {
            InitializeComponent();
            this.IsEnter = true;
            this.IsNumber = false;
            this.CaretVisible = true;
        }

        #endregion

        // クリップボードから貼り付け処理の場合
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_PASTE)
            {
                string strClip = string.Empty;
                IDataObject iData = Clipboard.GetDataObject();

                // クリップボードのテキストデータが受取可能な場合
                if (iData != null
                    && iData.GetDataPresent(DataFormats.Text))
                {
                    // 受取可能データを取得
                    strClip = (string)iData.GetData(DataFormats.Text);
                }

                // An empty or non-text clipboard skips the checks, and the paste goes to the base
                // handler.
                if (strClip != string.Empty)
                {
                    // 数値入力のみ可の場合
                    if (this.IsNumber)
                    {
                        // 貼り付け文字が数値データか判断
                        string strReg = "^[0-9]+$";
                        if (!Regex.IsMatch(strClip, strReg))
                        {
                            // Returning here drops the paste, so mixed text such as "12a" is
                            // rejected as a whole rather than filtered.
                            return;
                        }

                        // IME無効モードで、
                        // 全角文字が含まれる時は、貼り付け処理は終了
                    }
                    else if (this.ImeMode == ImeMode.Disable)
                    {
                        // 半角と判断できなかった(全角文字など)時は処理終了
                        if (!isHankaku(strClip))
                        {
                            return;
                        }
                    }
                }
            }
            base.WndProc(ref m);
        }

        // 半角文字のみか判定する
        private bool isHankaku(string value)
        {
            // 文字列のサイズを計算して判断
            return Encoding.GetEncoding("Shift_JIS").GetByteCount(value) == value.Length;
        }

        /// <summary>
        /// フォーカス移動制御
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only Ctrl+A is taken here; it selects the whole text and returns true, so nothing
            // else handles it.
            switch (keyData)
            {
                case Keys.A | Keys.Control:
                    this.SelectionStart = 0;
                    this.SelectionLength = this.Text.Length;
                    return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// フォーカス移動処理
        /// </summary>
        /// <returns></returns>
        private Form GetParentForm()
        {
            Control parent = this.Parent;
            while (!(parent is Form))
            {
                parent = parent.Parent;
                if (parent == null)
                {
                    return null;
                }
            }
            return (Form)parent;
        }

        #region オーバーライドイベント

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (this.IsEnter && e.KeyCode == Keys.Enter)
            {
                Form f = GetParentForm();
                if (f != null)
                {
                    // Shift+Enter moves backwards; the remaining arguments keep the move to tab
                    // stops, enter nested containers, and wrap around.
                    f.SelectNextControl(this
                        , !((ModifierKeys & Keys.Shift) == Keys.Shift)
                        , true, true, true);
                }
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // 数字入力固定の場合
            if (this.IsNumber && (ModifierKeys & Keys.Control) != Keys.Control)
            {
                // 数字以外は入力できない！
                // 但し、Enterは変換確定で入力する為、Key判断は入れず。
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    // バックスペースは例外的に入力させる。
                    if (e.KeyChar != '\b')
                    {
                        e.Handled = true;
                    }
                }
            }
            base.OnKeyPress(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Selecting everything on entry lets the first keystroke replace the existing text.
            this.SelectAll();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // The check runs on every focus gain before GotFocus is raised, so a change to
            // CaretVisible takes effect the next time the box is focused.
            if (!this.CaretVisible)
            {
                // アンダーバー キャレットを表示しない
                DestroyCaret();
            }

            base.OnGotFocus(e);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // RTextBox
            // 
            this.ResumeLayout(false);
        }
    }
}
