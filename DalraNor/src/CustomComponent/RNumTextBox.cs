/*
 * Provides a right-aligned text box for decimal entry that keeps its text formatted with
 * NumberFormat and held between MinValue and MaxValue. Keystrokes and pastes are filtered first.
 * ChangeText then parses, clamps and reformats the text when Enter is pressed or focus leaves, and
 * DataValue reads the text back as a decimal. Changing the format or a bound runs SetMaxLength,
 * which sets MaxLength from the wider formatted bound and passes DataValue back through its own
 * setter so the current text is clamped again. With IsValueVerify false, formatting, clamping and
 * MaxLength updates are all skipped.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Text.RegularExpressions;

namespace CustomComponent
{
    public class RNumTextBox : TextBox
    {
        private const string version = "1.01";
        /// <summary>
        /// Paste message for the edit control; WndProc intercepts it to check the clipboard text
        /// before it is inserted.
        /// </summary>
        private const int WM_PASTE = 0x0302;
        private System.ComponentModel.IContainer components;

        #region プロパティ定義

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
        [Description("空文字が入力可能かを判断します。")]
        [DefaultValue(false)]
        public bool IsEmptyPermit { get; set; }

        [Category("カスタム")]
        [Description("マイナスが入力可能かを判断します。")]
        [DefaultValue(false)] 
        public bool IsMinus { get; set; }

        [Category("カスタム")]
        [Description("入力値がエラーの場合に設定される値です。")]
        [DefaultValue(0d)]
        public decimal DefaultValue { get; set; }

        [Category("カスタム")]
        [Description("入力値を数値変換するかを判断します。falseの場合はゼロサプレス、有効範囲チェックは行われません。")]
        [DefaultValue(true)]
        public bool IsValueVerify { get; set; }

        /// <summary>
        /// The default bounds of 0 to 999.99 with format "#,##0.00" give a MaxLength of 6, the
        /// length of "999.99".
        /// </summary>
        private decimal maxValue = 999.99m;
        [Category("カスタム")]
        [Description("入力可能な最大値です。")]
        [DefaultValue(999.99)]
        public decimal MaxValue
        {
            get
            {
                return maxValue;
            }
            set
            {
                // An equal value returns early, so assigning the same bound does not reformat the
                // text.
                if (value != maxValue)
                {
                    maxValue = value;
                    // SetMaxLength also reassigns DataValue, which clamps the existing text to the
                    // new bound; for example, text "800.00" becomes "500.00" after MaxValue is set
                    // to 500.
                    this.SetMaxLength();
                    this.Invalidate();
                }
            }
        }

        private decimal minValue = 0.0m;
        [Category("カスタム")]
        [Description("入力可能な最小値です。")]
        [DefaultValue(0d)]
        public decimal MinValue
        {
            get
            {
                return minValue;
            }
            set
            {
                if (value != minValue)
                {
                    minValue = value;
                    this.SetMaxLength();
                    this.Invalidate();
                }
            }
        }

        private string numFormat = "#,##0.00";
        [Category("カスタム")]
        [Description("表示フォーマットです。")]
        [DefaultValue("#,##0.00")]
        public string NumberFormat
        {
            get
            {
                return numFormat;
            }
            // Unlike the bounds, the format is applied even when unchanged; SetMaxLength reformats
            // through DataValue, and ChangeText then runs once more on the result.
            set
            {
                this.numFormat
                    = value;
                this.SetMaxLength();
                this.ChangeText();
                this.Invalidate();
            }
        }

        [Category("カスタム")]
        [Description("数値型の設定値です。")]
        public decimal DataValue
        {
            get
            {
                try
                {
                    // Currency style accepts group separators and a currency symbol, so displayed
                    // text such as "1,234.50" parses back to 1234.50; text that cannot be parsed,
                    // including an empty box, yields DefaultValue.
                    return decimal.Parse(this.Text, System.Globalization.NumberStyles.Currency);
                }
                catch
                {
                    return this.DefaultValue;
                }
            }
            set
            {
                // An out-of-range value is replaced by the formatted bound, not rejected; with
                // IsValueVerify false the value is formatted as given.
                if (value < this.minValue && this.IsValueVerify)
                {
                    this.Text = this.minValue.ToString(this.numFormat);
                }
                else if (value > this.maxValue && this.IsValueVerify)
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

        [Category("カスタム")]
        [Description("文字列型の設定値です。NumberFormatプロパティで整形されていない値です。")]
        public string DataValueString
        {
            get
            {
                // Uses decimal.ToString without NumberFormat, so a value shown as "1,234.50" is
                // returned as "1234.50".
                return this.DataValue.ToString();
            }
            set
            {
                try
                {
                    // A string that fails decimal.Parse sets DefaultValue instead; ChangeText then
                    // applies the bounds and the empty-or-default rule once more.
                    this.DataValue = decimal.Parse(value);
                }
                catch
                {
                    this.DataValue = this.DefaultValue;
                }
                this.ChangeText();
            }
        }

        #endregion

        #region コンストラクタ

        public RNumTextBox()
        {
            InitializeComponent();
            this.ImeMode = ImeMode.Disable;
            this.TextAlign = HorizontalAlignment.Right;
            this.IsEnter = true;
            this.IsEmptyPermit = false;
            this.IsMinus = false;
            this.DefaultValue = 0.0m;
            this.IsValueVerify = true;
            // IsEmptyPermit was just set to false, so the box starts by showing DefaultValue in
            // the default format, "0.00".
            if (this.IsEmptyPermit)
            {
                this.Text = "";
            }
            else
            {
                this.Text = this.DefaultValue.ToString(this.numFormat);
            }
            // Runs last so that MaxLength reflects the default bounds and format set above.
            this.SetMaxLength();
        }

        #endregion

        // クリップボードから貼り付け処理の場合
        protected override void WndProc(ref Message m)
        {
            // Only the paste message is examined; every other message, and a paste whose clipboard
            // holds no text, goes straight to the base handler.
            if (m.Msg == WM_PASTE)
            {
                IDataObject iData = Clipboard.GetDataObject();

                // クリップボードのテキストデータが受取可能な場合
                if (iData != null && iData.GetDataPresent(DataFormats.Text))
                {
                    // 受取可能データを取得
                    string ClipData = (string)iData.GetData(DataFormats.Text);

                    // マイナス入力可の場合は"-"を特別に考える
                    string strMinus = "";
                    if (this.IsMinus)
                    {
                        strMinus = "[+-]?";
                    }

                    // 小数点入力可の場合は"."を特別に考える
                    string strPeri = "";
                    if (this.IsPeriod())
                    {
                        strPeri = @"(\.[0-9]+)?";
                    }

                    // 貼り付け文字が数値データか判断
                    string strReg = "^" + strMinus + @"[0-9]+" + strPeri + "$";
                    if (!Regex.IsMatch(ClipData, strReg))
                    {
                        // Returning without calling base.WndProc discards the paste entirely and
                        // leaves the existing text untouched.
                        return;
                    }
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// フォーカス移動制御
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter and Shift+Enter reformat the text and then continue to the base handler;
            // Ctrl+A selects the whole text and returns true, so nothing else handles it.
            switch (keyData)
            {
                case Keys.Enter:
                case Keys.Enter | Keys.Shift:
                    this.ChangeText();
                    break;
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
            // Walks up the Parent chain to the nearest Form and returns null when the chain ends
            // without one.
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
                    // Shift reverses the direction; the other arguments limit the move to tab
                    // stops, include nested containers, and wrap from the last control to the
                    // first.
                    f.SelectNextControl(this
                        , !((ModifierKeys & Keys.Shift) == Keys.Shift)
                        , true, true, true);
                    // Marking the key handled keeps the Enter from being processed further by this
                    // text box after focus has moved.
                    e.Handled = true;
                }
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // While Ctrl is held every character passes, so control characters produced by
            // shortcuts are not blocked.
            if ((ModifierKeys & Keys.Control) != Keys.Control)
            {
                // Allowed characters are digits, a period only when NumberFormat contains one, a
                // minus only when IsMinus is set, and backspace; everything else is swallowed. The
                // position of a minus or a second period is not checked here, and ChangeText falls
                // back to the default if the result does not parse.
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    if (e.KeyChar != '.' || !this.IsPeriod())
                    {
                        if (e.KeyChar != '-' || !this.IsMinus)
                        {
                            if (e.KeyChar != '\b')
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
            base.OnKeyPress(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Selecting everything on entry lets the next keystroke replace the whole formatted
            // value.
            this.SelectAll();
        }

        protected override void OnLeave(EventArgs pe)
        {
            // Reformatting before base.OnLeave means Leave handlers already see the clamped,
            // formatted text.
            this.ChangeText();
            base.OnLeave(pe);
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 小数点入力が設定されているか
        /// </summary>
        /// <returns></returns>
        private bool IsPeriod()
        {
            // Decimal entry depends only on whether NumberFormat contains a period; "#,##0" allows
            // integers only.
            return this.numFormat.IndexOf('.') >= 0;
        }

        /// <summary>
        /// 最大文字数取得
        /// </summary>
        private void SetMaxLength()
        {
            // 値変換しない場合は処理なし
            if (!this.IsValueVerify)
            {
                return;
            }

            // Compares formatted lengths, so with MinValue -1000 and "#,##0.00" the minimum's
            // "-1,000.00" (9 characters) sets MaxLength.
            int max = this.maxValue.ToString(this.numFormat).Length;
            int min = this.minValue.ToString(this.numFormat).Length;
            if(max<min)
            {
               this.MaxLength=min;
            }
            else
            {
                this.MaxLength=max;
            }
            //プロパティの設定
            this.DataValue = this.DataValue;
        }

        /// <summary>
        /// 入力した値を変換
        /// </summary>
        private void ChangeText()
        {
            // 値変換しない場合は処理なし
            if (!this.IsValueVerify)
            {
                return;
            }

            try
            {
                // Parsing uses the current culture's default number style, which allows group
                // separators and a sign, so "1,500" clamps to 999.99 and shows as "999.99" under
                // the default settings.
                decimal num = decimal.Parse(this.Text);
                if (num < this.minValue)
                {
                    num = this.minValue;
                }
                else if (num > this.maxValue)
                {
                    num = this.maxValue;
                }
                this.Text = num.ToString(this.numFormat);
            }
            catch
            {
                // Anything that cannot be parsed, such as an empty box or a lone "-", becomes
                // empty when IsEmptyPermit is true and the formatted DefaultValue otherwise.
                if (this.IsEmptyPermit)
                {
                    this.Text = "";
                }
                else
                {
                    this.Text = this.DefaultValue.ToString(this.numFormat);
                }
            }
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
            components = new System.ComponentModel.Container();
        }
    }
}
