/*
 * Reports the CODE128 code a user picks to the calling screen. Each button keeps its code string
 * in Tag, and every button's Click goes to one handler, which raises ClickCtrlCode with that
 * string. Closing only hides the form, so the same instance and its event subscribers stay usable
 * for the next Show.
 */
using System;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.BarcodeInput
{
    public partial class RBarcodeCode128CtrlCode : Form
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RBarcodeCode128CtrlCode()
        {
            InitializeComponent();
        }
        #endregion

        #region イベント
        /// <summary>コントロールコードクリックイベントハンドラー宣言</summary>
        public delegate void ClickCtrlCodeEventHandler(object sender, string code);

        /// <summary>コントロールコードクリックイベントハンドラー定義</summary>
        public event ClickCtrlCodeEventHandler? ClickCtrlCode;

        /// <summary>コントロールコードクリックイベントハンドラー</summary>
        /// <param name="code">コードタグ</param>
        protected virtual void OnClickCtrlCode(string code) => ClickCtrlCode?.Invoke(this, code);
        #endregion

        #region 閉じるボタンのクリックイベントハンドラー
        /// <summary>
        /// The form's CancelButton is this button, so pressing Esc also hides the panel.
        /// </summary>
        private void btnClose_Click(object? sender, EventArgs e) => Hide();
        #endregion

        private void RBarcodeCode128CtrlCode_FormClosing(object? sender, FormClosingEventArgs e)
        {
            // Without the cancel, WinForms would dispose the form, and a disposed form cannot be
            // shown again.
            e.Cancel = true;    // フォーム閉じない
            Hide();             // ウィンドウ隠す
        }

        /// <summary>
        /// コントロールコードボタンクリックイベントハンドラー
        /// </summary>
        /// <param name="sender">ボタン</param>
        /// <param name="e">引数</param>
        private void btnCode_Click(object? sender, EventArgs e)
        {
            // The Tag is passed through unchanged: the NUL button sends "[NUL]" and the first mark
            // button sends \[ . The casts assume every wired sender is an RGradientButton with a
            // non-null Tag.
            OnClickCtrlCode(((CustomComponent.RGradientButton)sender!).Tag!.ToString()!);
        }

    }
}
