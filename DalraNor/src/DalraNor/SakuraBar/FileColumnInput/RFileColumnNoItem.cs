/*
 * Pairs a number label with a 1–999 number box for one column number. It exposes the box's value,
 * text and back colour as its own, and re-raises the box's TextChanged as ColumnNoTextChanged with
 * itself as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.FileColumnInput
{
    /// <summary>
    /// ファイル列の列番号アイテム
    /// </summary>
    public partial class RFileColumnNoItem : UserControl
    {
        #region プロパティ
        private const string version = "1.00";
        /// <summary>生成バージョン</summary>
        public string Version { get { return version; } }
        /// <summary>番号ラベルの値</summary>
        public int IndexNo { get => int.Parse(lblNo.Text); set => lblNo.Text = value.ToString(); }
        /// <summary>列番号改変</summary>
        public event EventHandler ColumnNoTextChanged;
        /// <summary>列番号データ入力値</summary>
        public decimal DataValue { get => txtFieldNo.DataValue; set => txtFieldNo.DataValue = value; }
        /// <summary>列番号のテキスト</summary>
        public override string Text { get => txtFieldNo.Text; set => txtFieldNo.Text = value; }
        /// <summary>
        /// Reads and writes the number box's background, so a parent can mark this item.
        /// </summary>
        public Color TextBackColor { get => txtFieldNo.BackColor; set => txtFieldNo.BackColor = value; }
        #endregion
        #region コンストラクタ
        /// <summary>
        /// ファイル列の列番号アイテムのインスタンスを初期化します。
        /// </summary>
        public RFileColumnNoItem()
        {
            InitializeComponent();
        }
        #endregion
        #region オーバーライド
        #region OnColumnNoTextChanged
        /// <summary>
        /// Raises ColumnNoTextChanged with this item as sender, so handlers can tell items apart;
        /// nothing happens when there are no subscribers.
        /// </summary>
        protected virtual void OnColumnNoTextChanged(EventArgs e)
        {
            if (ColumnNoTextChanged != null)
            {
                ColumnNoTextChanged(this, e);
            }
        }
        #endregion
        #endregion 
        #region メソッド
        /// <summary>
        /// Hooked to the box's TextChanged in InitializeComponent.
        /// </summary>
        private void txtFieldNo_TextChanged(object sender, EventArgs e)
        {
            OnColumnNoTextChanged(e);
        }
        #endregion
    }
}
