/*
 * Combo box for typing a decimal number. Key presses are filtered to digits and, where allowed, a
 * decimal point and a minus sign, and the text is rewritten as a clamped, formatted value on Enter
 * and when focus leaves. MinValue, MaxValue and NumberFormat together decide both the formatted
 * text and the MaxLength of the edit box, and changing any of them re-applies the current value
 * through DataValue. Text that cannot be parsed, or that breaks the minus or decimal-point rule,
 * becomes empty when IsEmptyPermit is set and DefaultValue otherwise.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CustomComponent
{
    /// <summary>
    /// 数値の入力用ですが、フォーカスあったときなどはリストが表示されます。
    /// </summary>
    public class RNumComboBox : ComboBox
    {
        private const string version = "1.00";  //管理バージョン


        /// <summary>
        /// With these defaults, the box starts as "10.00" and accepts up to six characters, the
        /// length of "999.99".
        /// </summary>
        private decimal defaultValue = 10.0M;
        private decimal maxValue = 999.99M;
        private decimal minValue = 0;
        string numFormat = "#,##0.00";
        bool isEmptyPermit = false;
        bool isMinus = false;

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
        /// 空白を許可するか。
        /// </summary>
        public bool IsEmptyPermit
        {
            get
            {
                return this.isEmptyPermit;
            }
            set
            {
                this.isEmptyPermit = value;
            }
        }

        /// <summary>
        /// マイナス値を許可するか。
        /// </summary>
        public bool IsMinus
        {
            get
            {
                return this.isMinus;
            }
            set
            {
                this.isMinus = value;
            }
        }

        /// <summary>
        /// 初期値です
        /// </summary>
        public decimal DefaultValue
        {
            get
            {
                return this.defaultValue;
            }
            set
            {
                this.defaultValue = value;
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
                    this.SetMaxLength();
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
                    this.SetMaxLength();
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
                // SetMaxLength already re-applies DataValue in the new format; ChangeText then
                // parses and formats the resulting text once more.
                if (!value.Equals(this.numFormat))
                {
                    this.numFormat = value;
                    this.SetMaxLength();
                    this.ChangeText();
                    this.Invalidate();
                }
            }
        }


        /// <summary>コントロールの数値(text)をdecimalで取得・設定します。</summary>
        public virtual decimal DataValue
        {
            get
            {

                try
                {
                    // Currency style accepts group separators and a currency symbol, so "1,234.50"
                    // reads as 1234.50; empty or unparsable text gives DefaultValue instead of an
                    // exception.
                    return Decimal.Parse(this.Text, System.Globalization.NumberStyles.Currency);
                }
                catch
                {
                    return this.defaultValue;
                }
            }
            set
            {
                string str;
                // Out-of-range values are replaced by the nearer bound: with the defaults, 1500
                // becomes "999.99".
                if (value < this.minValue)
                {
                    str = this.minValue.ToString(this.numFormat);
                }
                else if (value > this.maxValue)
                {
                    str = this.maxValue.ToString(this.numFormat);
                }
                else
                {
                    str = value.ToString(this.numFormat);
                }
                // IndexOf gives -1 when no list item equals the formatted string, which leaves no
                // item selected; Text is assigned afterwards, so the box shows the formatted value
                // either way.
                this.SelectedIndex = this.Items.IndexOf(str);
                this.Text = str;
                this.Invalidate();
            }
        }

        /// <summary>インスタンス</summary>
        public RNumComboBox()
        {
            InitializeComponent();

            this.ImeMode = ImeMode.NoControl;
            // SetMaxLength also assigns DataValue from the still-empty text, which falls back to
            // DefaultValue, so the text is already "10.00" before the branch below; isEmptyPermit
            // still holds its initial false at this point.
            this.SetMaxLength();

            if (this.isEmptyPermit)
            {
                this.Text = "";
            }
            else
            {
                this.Text = this.defaultValue.ToString(this.numFormat);
            }
        }


        /// <summary>Ctrl+Aで全選択</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {

            // Ctrl+A selects the whole text and is reported as processed, so it goes no further;
            // every other key goes to the base handling.
            if (keyData == (Keys.A | Keys.Control))
            {

                this.SelectionStart = 0;
                this.SelectionLength = this.Text.Length;
                return true;
            }
            else
            {
                return base.ProcessDialogKey(keyData);
            }
        }


        /// <inheritdoc/>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // While Ctrl is held, every character passes. Otherwise digits always pass, '.' only
            // when NumberFormat contains a decimal point, '-' only when IsMinus is set, and
            // Backspace always. Enter reformats through ChangeText and still reaches the base
            // class, while any other character is marked handled and so never inserted.
            if ((ModifierKeys & Keys.Control) != Keys.Control)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    if (e.KeyChar != '.' || !IsPeriod())
                    {
                        if (e.KeyChar != '-' || !isMinus)
                        {
                            if (e.KeyChar != '\b')
                            {
                                if (e.KeyChar == '\r')
                                {
                                    ChangeText();
                                }
                                else
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                    }
                }
            }
            base.OnKeyPress(e);
        }

        /// <summary>検証</summary>
        protected override void OnLeave(EventArgs pe)
        {
            // Reformats before the base raises Leave, so Leave handlers already see the clamped,
            // formatted text.
            this.ChangeText();
            base.OnLeave(pe);
        }

        /// <summary>小数点がフォーマットに含まれているかチェック</summary>
        private bool IsPeriod()
        {
            return this.numFormat.IndexOf('.') >= 0;
        }

        /// <summary>入力最大文字数を決定</summary>
        private void SetMaxLength()
        {
            // MaxLength becomes the longer of the two formatted bounds: "999.99" (6) against
            // "0.00" (4) gives 6, while a MaxValue of 1000 would give "1,000.00" and 8.
            int MaxValueLen = this.maxValue.ToString(this.numFormat).Length;
            int MinValueLen = this.minValue.ToString(this.numFormat).Length;

            if (MaxValueLen < MinValueLen)
            {
                this.MaxLength = MinValueLen;
            }
            else
            {
                this.MaxLength = MaxValueLen;
            }

            // Reading and then writing DataValue reclamps and reformats the current text for the
            // new range and format.
            this.DataValue = this.DataValue;
        }

        /// <summary>テキストを範囲内の数値書式に変えます</summary>
        private void ChangeText()
        {
            // The default number style accepts group separators and a leading sign, so "1,500" is
            // read as 1500 and then clamped to the nearer bound.
            try
            {
                //数値型に変換
                decimal value = Decimal.Parse(this.Text);

                //値の範囲内チェック
                if (value < this.minValue)
                {
                    value = this.minValue;
                }
                else if (value > this.maxValue)
                {
                    value = this.maxValue;
                }

                //一回変換して
                string Tstr = value.ToString(this.numFormat);

                // These checks throw only to reach the catch below, which applies the same
                // empty-or-default fallback as a failed parse; for example, a negative MinValue
                // clamps to text containing '-', which is rejected when IsMinus is false.
                if (!this.isMinus && Tstr.IndexOf('-') >= 0)
                {
                    throw new System.Exception("error :-");
                }
                if (!IsPeriod() && Tstr.IndexOf('.') >= 0)
                {
                    throw new System.Exception("error :.");
                }

                //コントロール表示テキストに戻す
                this.Text = value.ToString(this.numFormat);
            }
            catch
            {
                if (this.isEmptyPermit)
                {
                    this.Text = "";
                }
                else
                {
                    this.Text = this.defaultValue.ToString(this.numFormat);
                }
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
        /// Only brackets an empty layout pass, so components stays null and Dispose skips it.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
    }
}
