/*
 * Label that shows a decimal value clamped to the MinValue–MaxValue range and formatted with
 * NumberFormat. Writing DataValue clamps and formats it; reading DataValue parses the text back,
 * accepting group separators, and gives MinValue when the text is not a number. Changing
 * NumberFormat reformats the current text through ChangeText, whereas changing either bound only
 * repaints and leaves the text as it is.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CustomComponent
{
    /// <summary>
    /// Its DataValue is the path RNumDropDownLabel uses to apply a chosen list item.
    /// </summary>
    public class RNumLabel : Label
    {
        private const string version = "1.00";  //管理バージョン

        private decimal maxValue = 999.99M;
        private decimal minValue = 0;
        string numFormat = "#,##0.00";

        private IContainer components;

        //管理バージョンを返します。
        public string Version
        {
            get
            {
                return version;
            }
        }

        /// <summary>
        /// 最大値。超えてたらその値が入ります。
        /// </summary>
        public decimal MaxValue
        {
            get
            {
                return this.maxValue;
            }
            set
            {
                if (!value.Equals(this.maxValue))
                {
                    this.maxValue = value;
                    this.Invalidate();
                }
            }
        }


        /// <summary>
        /// 最小値。未満ならその値が入ります。
        /// </summary>
        public decimal MinValue
        {
            get
            {
                return this.minValue;
            }
            set
            {
                if (!value.Equals(this.minValue))
                {
                    this.minValue = value;
                    this.Invalidate();
                }
            }
        }


        /// <summary>
        /// 数値フォーマット
        /// </summary>
        public string NumberFormat
        {
            get
            {
                return this.numFormat;
            }
            set
            {
                // There is no equality check here, so every assignment reformats; on a label whose
                // text is not a number, such as an empty one, ChangeText replaces it with MinValue
                // formatted, for example "0.00".
                this.numFormat = value;

                this.ChangeText();
                this.Invalidate();
            }
        }


        /// <summary>コントロールの数値(text)をdecimalで取得・設定します。</summary>
        public decimal DataValue
        {
            get
            {
                try
                {
                    return Decimal.Parse(this.Text, System.Globalization.NumberStyles.Currency);
                }
                catch
                {
                    return this.minValue;
                }
            }
            set
            {
                // With the defaults, -3 shows "0.00", 12.5 shows "12.50" and 1234 shows "999.99".
                if (value < this.minValue)
                {
                    this.Text = this.minValue.ToString(this.numFormat);
                }
                else if (value > this.maxValue)
                {
                    this.Text = this.maxValue.ToString(this.numFormat);
                }
                else
                {
                    this.Text = value.ToString(this.numFormat);
                }
                this.Invalidate();
            }
        }

        //インスタンス
        public RNumLabel()
        {
            InitializeComponent();
        }

        /// <summary>テキストを範囲内の数値書式に変えます</summary>
        private void ChangeText()
        {
            try
            {
                // 数値型に変換
                decimal value = Decimal.Parse(this.Text);

                // 値の範囲内チェック
                if (value < this.minValue)
                {
                    value = this.minValue;
                }
                else if (value > this.maxValue)
                {
                    value = this.maxValue;
                }
                // コントロール表示テキストに戻す
                this.Text = value.ToString(this.numFormat);
            }
            catch
            {
                // Any parse failure falls back to MinValue, the same value the DataValue getter
                // returns for unparsable text.
                this.Text = this.minValue.ToString(this.numFormat);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container that Dispose releases, so unlike the other controls
        /// here it is never null after construction.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
