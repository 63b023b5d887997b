/*
 * Collects the (01) item number for a GS1 DataBar label as a numeric prefix followed by a running
 * number, plus free composite data, and derives the label run from them. Leaving the prefix box
 * sets the hidden digit count to 13 minus the prefix length, which reformats and caps the start
 * and end boxes. Editing the prefix resets the start number to zero. Any change to start,
 * increment, add count or copies recalculates the end number and total through SetCalcNum.
 * VerifyInputData must be called before printing: it checks the 13-digit length and the Limited
 * packing indicator, then asks RSakuraBar to validate the data for the chosen BarcodeOption.
 */
#pragma warning disable IDE1006,CS4014
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.AutoInput
{
    /// <summary>
    /// GS1 DataBar用コントローラ
    /// </summary>
    public class RAutoInputGS1DataBar : UserControl, IAutoInputBarcode
    {
        //----------------------------------------------------------------------
        // 定数
        //----------------------------------------------------------------------
        private const string version = "2.00";

        //----------------------------------------------------------------------
        // コントロール
        //----------------------------------------------------------------------
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Read-only result: add count times copies, recalculated by SetCalcNum.
        /// </summary>
        private CustomComponent.RNumTextBox txtSumNum;
        /// <summary>
        /// Read-only last running number; VerifyInputData checks its text length together with the
        /// prefix against 13.
        /// </summary>
        private CustomComponent.RNumTextBox txtEndNum;
        private GroupBox groupBox4;
        private Label label12;
        private CustomComponent.RNumTextBox txtCopyNum;
        private Label label11;
        private CustomComponent.RNumTextBox txtAddNum;
        private Label label10;
        private Label label9;
        private CustomComponent.RNumTextBox txtIncNum;
        private Label label8;
        private Label label6;
        private Label label4;
        private CustomComponent.RNumTextBox txtStartNum;
        private Label label1;
        private Label label5;
        private CustomComponent.RGradientButton btnInsertDollar;
        private CustomComponent.RGradientButton btnInsertSep;
        private CustomComponent.RGradientButton btnInsertFnc1;
        private CustomComponent.RGradientButton btnClear2;
        private Label label14;
        private CustomComponent.RTextBox txtData2;
        private CustomComponent.RNumTextBox txtData1;
        private Label label13;
        /// <summary>
        /// Hidden box holding the running-number digit count; its TextChanged handler applies that
        /// count to the start and end boxes.
        /// </summary>
        private CustomComponent.RNumTextBox txtFormat;

        //----------------------------------------------------------------------
        // 公開メンバー
        //----------------------------------------------------------------------
        /// <summary>
        /// バージョン情報
        /// </summary>
        public string Version { get { return version; } }

        /// <summary>
        /// GS1 DataBarの種類
        /// </summary>
        public int BarcodeOption { get; set; }

        /// <summary>
        /// チェックデジット
        /// </summary>
        public int CheckDigit 
        {
            // Always reports 1; assigned values are discarded, as with StartCode and StopCode
            // below.
            get { return 1; }
            set { }
        }

        /// <summary>
        /// スタートコード
        /// </summary>
        public int StartCode
        {
            get { return -1; }
            set { }
        }

        /// <summary>
        /// ストップコード
        /// </summary>
        public int StopCode
        {
            get { return -1; }
            set { }
        }

        /// <summary>
        /// 先頭文字列
        /// </summary>
        public string HeadStr
        {
            // Returns the prefix as typed, character for character; VerifyInputData relies on its
            // length.
            get { return txtData1.Text; }
            set { txtData1.Text = value; }
        }

        /// <summary>
        /// 開始番号
        /// </summary>
        public decimal StartNum
        {
            get { return txtStartNum.DataValue; }
            set { txtStartNum.DataValue = value; }
        }

        /// <summary>
        /// シーケンシャルフォーマット
        /// </summary>
        public int Format
        {
            // The box's decimal value is truncated to int; the box limits it to 1..13.
            get { return (int)txtFormat.DataValue; }
            set { txtFormat.DataValue = value; }
        }

        /// <summary>
        /// 増加値
        /// </summary>
        public int IncNum
        {
            get { return (int)txtIncNum.DataValue; }
            set { txtIncNum.DataValue = value; }
        }

        /// <summary>
        /// 追加数
        /// </summary>
        public int AddNum
        {
            get { return (int)txtAddNum.DataValue; }
            set { txtAddNum.DataValue = value; }
        }

        /// <summary>
        /// コピー数
        /// </summary>
        public int CopyNum
        {
            get { return (int)txtCopyNum.DataValue; }
            set { txtCopyNum.DataValue = value; }
        }

        /// <summary>
        /// セグメント数
        /// </summary>
        public virtual int Seguments
        {
            // Fixed at 0; the setter ignores its value.
            get { return 0; }
            set { }
        }

        /// <summary>
        /// バーコードCompositeデータ
        /// </summary>
        public virtual string Data2
        {
            get { return txtData2.Text; }
            set { txtData2.Text = value; }
        }

        //----------------------------------------------------------------------
        // 公開メソッド
        //----------------------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RAutoInputGS1DataBar()
        {
            InitializeComponent();

            // フォーマットを取得するため、
            // テキストボックスの左寄せに変更
            txtData1.TextAlign = HorizontalAlignment.Left;
            // Setting empty text fires txtData1_TextChanged, which InitializeComponent has already
            // wired, so the start number begins at 0.
            txtData1.Text = "";

            // 値の初期化
            txtFormat.DataValue = 13;
            // Set explicitly so both boxes show 13 digits, matching an empty prefix.
            txtStartNum.NumberFormat = "0000000000000";
            txtEndNum.NumberFormat = "0000000000000";
        }

        /// <summary>
        /// 先頭文字のフォーカスが外れた場合は残りの桁数を連番桁数とする
        /// </summary>
        private void txtData1_Leave(object sender, EventArgs e)
        {
            // Example: a 7-character prefix gives 6 running digits, and an empty prefix gives all
            // 13. The prefix box allows at most 12 characters, so the count stays at least 1. This
            // runs only on Leave, so setting HeadStr from code does not update the count.
            txtFormat.DataValue = 13 - txtData1.Text.Length;
        }

        /// <summary>
        /// 先頭文字が変更された場合は0に戻す
        /// </summary>
        private void txtData1_TextChanged(object sender, EventArgs e)
        {
            // A prefix edit invalidates the old running number, so it is reset to 0; when that
            // changes the start box's text, SetCalcNum runs as well.
            txtStartNum.DataValue = 0;
        }


        /// <summary>
        /// フォーマットが変更された場合の処理
        /// </summary>
        private void txtFormat_TextChanged(object sender, EventArgs e)
        {
            // For a digit count of 6, the start box gets format "000000", maximum 999999 and
            // length 6, and the end box gets the same format, so prefix plus padded number totals
            // 13.
            var numFormat = new string('0', (int)txtFormat.DataValue);
            var maxValStr = new string('9', (int)txtFormat.DataValue);
            txtStartNum.NumberFormat  = numFormat;
            txtStartNum.MaxValue      = decimal.Parse(maxValStr);
            txtStartNum.MaxLength     = maxValStr.Length;
            txtEndNum.NumberFormat    = numFormat;
        }

        /// <summary>
        /// 計算値変更処理
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            // 合計枚数の計算
            SetCalcNum();
        }

        /// <summary>
        /// 計算値の設定
        /// </summary>
        public void SetCalcNum()
        {
            // 合計枚数の計算
            txtSumNum.DataValue = txtAddNum.DataValue * txtCopyNum.DataValue;

            // 追加数が1の場合は開始番号と同じ
            if ((int)txtAddNum.DataValue == 1)
            {
                // With one label the run is a single number. Otherwise end = start + increment ×
                // (add − 1): start 100, increment 2 and add 5 give 108, and with 3 copies the
                // total is 5 × 3 = 15.
                txtEndNum.DataValue = txtStartNum.DataValue;
            }
            else
            {
                // 終了番号の計算
                txtEndNum.DataValue = txtStartNum.DataValue + (txtIncNum.DataValue * (txtAddNum.DataValue - 1));
            }
        }

        /// <summary>
        /// クリアボタン（2D）クリックイベント
        /// </summary>
        private void btnClear2_Click(object sender, EventArgs e)
        {
            // Clears only the composite data; the item number boxes keep their values.
            txtData2.Text = "";
            txtData2.Focus();
        }

        /// <summary>
        /// FNC1ボタン(2D)クリック時処理
        /// </summary>
        private void btnInsertFnc1_Click(object sender, EventArgs e)
        {
            // Each insert button goes through InsertData2Text, so its marker replaces any selected
            // text.
            InsertData2Text("#");
        }

        /// <summary>
        /// 「^」ボタンクリック時処理
        /// </summary>
        private void btnInsertSep_Click(object sender, EventArgs e)
        {
            InsertData2Text("^");
        }

        /// <summary>
        /// 「$」ボタンクリック時処理
        /// </summary>
        private void btnInsertDollar_Click(object sender, EventArgs e)
        {
            InsertData2Text("$");
        }

        /// <summary>
        /// 指定された文字列をData(2D)に挿入する
        /// </summary>
        private void InsertData2Text(string insData)
        {
            // Rebuilds the text as the part before the selection, then the marker, then the part
            // after the selection. Example: "ABCD" with "C" selected (start 2, length 1) and
            // marker "#" gives "AB#D", with the caret at 3.
            var sData = "";
            int sPos = 0;

            // 選択開始位置より前の文字列を取得
            if (txtData2.SelectionStart > 0)
            {
                sData = txtData2.Text.Substring(0, txtData2.SelectionStart);
            }

            // 挿入文字列
            sData = sData + insData;
            // The caret position is taken here so that it lands just after the inserted marker.
            sPos = sData.Length;

            // 選択開始位置より後の文字列を取得
            sData = sData + txtData2.Text.Substring(txtData2.SelectionStart + txtData2.SelectionLength);

            // 文字列を設定
            txtData2.Text = sData;

            // カーソル位置を移動
            txtData2.SelectionStart = sPos;
            txtData2.SelectionLength = 0;
        }

        /// <summary>
        /// 入力データの妥当性チェック
        /// </summary>
        public void VerifyInputData()
        {
            // (01)の開始番号桁数チェック
            if (txtData1.Text.Length + txtStartNum.Text.Length != 13)
            {
                // Fails when the digit count no longer matches the prefix, for example after
                // HeadStr is set from code, because that path never runs the Leave handler. Each
                // check moves focus to the offending box before throwing.
                txtStartNum.Focus();
                throw new Exception("(01)の開始番号の桁数が不正です。");
            }

            // (01)の終了番号桁数チェック
            if (txtData1.Text.Length + txtEndNum.Text.Length != 13)
            {
                // The end number can outgrow its digits: with 6 digits, start 999998, increment 1
                // and add 5 give 1000002, which is seven characters, so 7 + 7 = 14 and this check
                // throws.
                txtEndNum.Focus();
                throw new Exception("(01)の終了番号の桁数が不正です。");
            }

            // Limitedの場合は先頭に必ず梱包インジケータを入力するようにする
            if (BarcodeOption == 4)
            {
                // Option 4 is verified as GS1LIMITED below and here requires a non-empty prefix
                // whose first character is 0 or 1.
                if (txtData1.Text.Length == 0)
                {
                    txtData1.Focus();
                    throw new Exception("PI/国/メーカーを入力してください。");
                }

                if (txtData1.Text.Substring(0, 1) != "0" && 
                    txtData1.Text.Substring(0, 1) != "1")
                {
                    txtData1.Focus();
                    throw new Exception("(01)の先頭1桁(梱包インジケータ)は「0」または「1」で入力してください。");
                }
            }

            // エラーチェック
            int errCode = -100;
            // Only the start number is joined to the prefix, followed by "|" and the composite
            // data; the end number is covered only by the length check above.
            var  data = txtData1.Text + txtStartNum.Text + "|" + Data2;

            // Options 0 and 1 are verified alike, and option 2 passes 2 as the second argument.
            // Any other option leaves errCode at -100, which is nonzero, so verification fails.
            if (BarcodeOption == 0 || BarcodeOption == 1)
            {
                errCode = RSakuraBar.SBarVerifyData(
                                REnum.EnumBarcodes.GS1DATABAR,
                                0,
                                data);
            }
            else if (BarcodeOption == 2)
            {
                errCode = RSakuraBar.SBarVerifyData(
                                REnum.EnumBarcodes.GS1DATABAR,
                                2,
                                data);
            }
            else if (BarcodeOption == 3)
            {
                errCode = RSakuraBar.SBarVerifyData(
                                REnum.EnumBarcodes.GS1STACKED,
                                0,
                                data);
            }
            else if (BarcodeOption == 4)
            {
                errCode = RSakuraBar.SBarVerifyData(
                                REnum.EnumBarcodes.GS1LIMITED,
                                0,
                                data);
            }

            // Any nonzero code is reported with the library's message text, after focus moves to
            // the prefix box.
            if (errCode != 0)
            {
                txtData1.Focus();
                throw new Exception(RSakuraBar.GetErrorMessge(errCode));
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true; the base control is
            // disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// コントロールの初期化
        /// </summary>
        private void InitializeComponent()
        {
            groupBox4 = new GroupBox();
            txtSumNum = new CustomComponent.RNumTextBox();
            label12 = new Label();
            txtCopyNum = new CustomComponent.RNumTextBox();
            label11 = new Label();
            txtAddNum = new CustomComponent.RNumTextBox();
            label10 = new Label();
            label9 = new Label();
            txtIncNum = new CustomComponent.RNumTextBox();
            label8 = new Label();
            label6 = new Label();
            label4 = new Label();
            label1 = new Label();
            label5 = new Label();
            label14 = new Label();
            label13 = new Label();
            txtFormat = new CustomComponent.RNumTextBox();
            txtData1 = new CustomComponent.RNumTextBox();
            btnInsertDollar = new CustomComponent.RGradientButton();
            btnInsertSep = new CustomComponent.RGradientButton();
            btnInsertFnc1 = new CustomComponent.RGradientButton();
            btnClear2 = new CustomComponent.RGradientButton();
            txtData2 = new CustomComponent.RTextBox();
            txtEndNum = new CustomComponent.RNumTextBox();
            txtStartNum = new CustomComponent.RNumTextBox();
            groupBox4.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(txtSumNum);
            groupBox4.Controls.Add(label12);
            groupBox4.Controls.Add(txtCopyNum);
            groupBox4.Controls.Add(label11);
            groupBox4.Controls.Add(txtAddNum);
            groupBox4.Controls.Add(label10);
            groupBox4.Controls.Add(label9);
            groupBox4.Controls.Add(txtIncNum);
            groupBox4.Location = new Point(382, -4);
            groupBox4.Margin = new Padding(4);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new Padding(4);
            groupBox4.Size = new Size(297, 64);
            groupBox4.TabIndex = 5;
            groupBox4.TabStop = false;
            // 
            // txtSumNum
            // 
            txtSumNum.BackColor = Color.FromArgb(255, 255, 192);
            txtSumNum.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
            txtSumNum.DataValueString = "1";
            txtSumNum.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
            txtSumNum.ImeMode = ImeMode.Disable;
            txtSumNum.Location = new Point(222, 36);
            txtSumNum.Margin = new Padding(2);
            txtSumNum.MaxLength = 6;
            txtSumNum.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            txtSumNum.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            txtSumNum.Name = "txtSumNum";
            txtSumNum.NumberFormat = "##0";
            txtSumNum.ReadOnly = true;
            txtSumNum.Size = new Size(68, 23);
            txtSumNum.TabIndex = 7;
            txtSumNum.TabStop = false;
            txtSumNum.Text = "1";
            txtSumNum.TextAlign = HorizontalAlignment.Right;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(220, 18);
            label12.Margin = new Padding(4, 0, 4, 0);
            label12.Name = "label12";
            label12.Size = new Size(55, 15);
            label12.TabIndex = 6;
            label12.Text = "合計枚数";
            // 
            // txtCopyNum
            // 
            txtCopyNum.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
            txtCopyNum.DataValueString = "1";
            txtCopyNum.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
            txtCopyNum.ImeMode = ImeMode.Disable;
            txtCopyNum.Location = new Point(150, 36);
            txtCopyNum.Margin = new Padding(2);
            txtCopyNum.MaxLength = 2;
            txtCopyNum.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            txtCopyNum.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            txtCopyNum.Name = "txtCopyNum";
            txtCopyNum.NumberFormat = "##0";
            txtCopyNum.Size = new Size(68, 23);
            txtCopyNum.TabIndex = 5;
            txtCopyNum.Text = "1";
            txtCopyNum.TextAlign = HorizontalAlignment.Right;
            txtCopyNum.TextChanged += new EventHandler(txt_TextChanged);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(146, 18);
            label11.Margin = new Padding(4, 0, 4, 0);
            label11.Name = "label11";
            label11.Size = new Size(44, 15);
            label11.TabIndex = 4;
            label11.Text = "コピー数";
            // 
            // txtAddNum
            // 
            txtAddNum.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
            txtAddNum.DataValueString = "1";
            txtAddNum.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
            txtAddNum.ImeMode = ImeMode.Disable;
            txtAddNum.Location = new Point(78, 36);
            txtAddNum.Margin = new Padding(2);
            txtAddNum.MaxLength = 6;
            txtAddNum.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            txtAddNum.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            txtAddNum.Name = "txtAddNum";
            txtAddNum.NumberFormat = "##0";
            txtAddNum.Size = new Size(68, 23);
            txtAddNum.TabIndex = 3;
            txtAddNum.Text = "1";
            txtAddNum.TextAlign = HorizontalAlignment.Right;
            txtAddNum.TextChanged += new EventHandler(txt_TextChanged);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(75, 18);
            label10.Margin = new Padding(4, 0, 4, 0);
            label10.Name = "label10";
            label10.Size = new Size(43, 15);
            label10.TabIndex = 2;
            label10.Text = "追加数";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(3, 18);
            label9.Margin = new Padding(4, 0, 4, 0);
            label9.Name = "label9";
            label9.Size = new Size(43, 15);
            label9.TabIndex = 0;
            label9.Text = "増加値";
            // 
            // txtIncNum
            // 
            txtIncNum.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
            txtIncNum.DataValueString = "1";
            txtIncNum.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
            txtIncNum.ImeMode = ImeMode.Disable;
            txtIncNum.Location = new Point(6, 36);
            txtIncNum.Margin = new Padding(2);
            txtIncNum.MaxLength = 6;
            txtIncNum.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            txtIncNum.MinValue = new decimal(new int[] { 0, 0, 0, 65536 });
            txtIncNum.Name = "txtIncNum";
            txtIncNum.NumberFormat = "##0";
            txtIncNum.Size = new Size(68, 23);
            txtIncNum.TabIndex = 1;
            txtIncNum.Text = "1";
            txtIncNum.TextAlign = HorizontalAlignment.Right;
            txtIncNum.TextChanged += new EventHandler(txt_TextChanged);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(260, 36);
            label8.Margin = new Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new Size(19, 15);
            label8.TabIndex = 2;
            label8.Text = "～";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(283, 13);
            label6.Margin = new Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new Size(55, 15);
            label6.TabIndex = 10;
            label6.Text = "終了番号";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(161, 13);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new Size(55, 15);
            label4.TabIndex = 7;
            label4.Text = "開始番号";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(76, 12);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(72, 15);
            label1.TabIndex = 1;
            label1.Text = "PI/国/メーカー";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(43, 36);
            label5.Margin = new Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new Size(27, 15);
            label5.TabIndex = 0;
            label5.Text = "(01)";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(4, 68);
            label14.Margin = new Padding(4, 0, 4, 0);
            label14.Name = "label14";
            label14.Size = new Size(63, 15);
            label14.TabIndex = 13;
            label14.Text = "Composite";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(662, 92);
            label13.Margin = new Padding(4, 0, 4, 0);
            label13.Name = "label13";
            label13.Size = new Size(55, 15);
            label13.TabIndex = 20;
            label13.Text = "連番桁数";
            label13.Visible = false;
            // 
            // txtFormat
            // 
            txtFormat.DataValue = new decimal(new int[] { 5, 0, 0, 0 });
            txtFormat.DataValueString = "5";
            txtFormat.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
            txtFormat.ImeMode = ImeMode.Disable;
            txtFormat.Location = new Point(664, 111);
            txtFormat.Margin = new Padding(2);
            txtFormat.MaxLength = 2;
            txtFormat.MaxValue = new decimal(new int[] { 13, 0, 0, 0 });
            txtFormat.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            txtFormat.Name = "txtFormat";
            txtFormat.NumberFormat = "##0";
            txtFormat.Size = new Size(68, 23);
            txtFormat.TabIndex = 4;
            txtFormat.Text = "5";
            txtFormat.TextAlign = HorizontalAlignment.Right;
            txtFormat.Visible = false;
            txtFormat.TextChanged += new EventHandler(txtFormat_TextChanged);
            // 
            // txtData1
            // 
            txtData1.DataValue = 123456789012m;
            txtData1.DataValueString = "123456789012";
            txtData1.DefaultValue = new decimal(new int[] { 0, 0, 0, 65536 });
            txtData1.ImeMode = ImeMode.Disable;
            txtData1.IsEmptyPermit = true;
            txtData1.IsValueVerify = false;
            txtData1.Location = new Point(75, 32);
            txtData1.Margin = new Padding(2);
            txtData1.MaxLength = 12;
            txtData1.MaxValue = 999999999999m;
            txtData1.MinValue = new decimal(new int[] { 0, 0, 0, 65536 });
            txtData1.Name = "txtData1";
            txtData1.NumberFormat = "0";
            txtData1.Size = new Size(84, 23);
            txtData1.TabIndex = 0;
            txtData1.Text = "123456789012";
            txtData1.TextAlign = HorizontalAlignment.Right;
            txtData1.TextChanged += new EventHandler(txtData1_TextChanged);
            txtData1.Leave += new EventHandler(txtData1_Leave);
            // 
            // btnInsertDollar
            // 
            btnInsertDollar.AutoSize = true;
            btnInsertDollar.Cursor = Cursors.Hand;
            btnInsertDollar.EndColor = Color.FromArgb(216, 255, 216);
            btnInsertDollar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnInsertDollar.Location = new Point(365, 95);
            btnInsertDollar.Margin = new Padding(4);
            btnInsertDollar.Name = "btnInsertDollar";
            btnInsertDollar.Size = new Size(167, 25);
            btnInsertDollar.StartColor = Color.FromArgb(216, 255, 216);
            btnInsertDollar.TabIndex = 18;
            btnInsertDollar.Text = "可視文字の改行[ $ ]挿入";
            btnInsertDollar.UseVisualStyleBackColor = true;
            btnInsertDollar.Click += new EventHandler(btnInsertDollar_Click);
            // 
            // btnInsertSep
            // 
            btnInsertSep.AutoSize = true;
            btnInsertSep.Cursor = Cursors.Hand;
            btnInsertSep.EndColor = Color.FromArgb(216, 255, 216);
            btnInsertSep.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnInsertSep.Location = new Point(188, 95);
            btnInsertSep.Margin = new Padding(4);
            btnInsertSep.Name = "btnInsertSep";
            btnInsertSep.Size = new Size(170, 25);
            btnInsertSep.StartColor = Color.FromArgb(216, 255, 216);
            btnInsertSep.TabIndex = 17;
            btnInsertSep.Text = "シンボルセパレータ[ ^ ]挿入";
            btnInsertSep.UseVisualStyleBackColor = true;
            btnInsertSep.Click += new EventHandler(btnInsertSep_Click);
            // 
            // btnInsertFnc1
            // 
            btnInsertFnc1.AutoSize = true;
            btnInsertFnc1.Cursor = Cursors.Hand;
            btnInsertFnc1.EndColor = Color.FromArgb(216, 255, 216);
            btnInsertFnc1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnInsertFnc1.Location = new Point(76, 95);
            btnInsertFnc1.Margin = new Padding(4);
            btnInsertFnc1.Name = "btnInsertFnc1";
            btnInsertFnc1.Size = new Size(105, 25);
            btnInsertFnc1.StartColor = Color.FromArgb(216, 255, 216);
            btnInsertFnc1.TabIndex = 16;
            btnInsertFnc1.Text = "FNC1[ # ]挿入";
            btnInsertFnc1.UseVisualStyleBackColor = true;
            btnInsertFnc1.Click += new EventHandler(btnInsertFnc1_Click);
            // 
            // btnClear2
            // 
            btnClear2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClear2.AutoSize = true;
            btnClear2.Cursor = Cursors.Hand;
            btnClear2.EndColor = Color.FromArgb(216, 255, 216);
            btnClear2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnClear2.Location = new Point(761, 63);
            btnClear2.Margin = new Padding(4);
            btnClear2.Name = "btnClear2";
            btnClear2.Size = new Size(46, 25);
            btnClear2.StartColor = Color.FromArgb(216, 255, 216);
            btnClear2.TabIndex = 15;
            btnClear2.Text = "クリア";
            btnClear2.UseVisualStyleBackColor = true;
            btnClear2.Click += new EventHandler(btnClear2_Click);
            // 
            // txtData2
            // 
            txtData2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtData2.ImeMode = ImeMode.Disable;
            txtData2.Location = new Point(75, 64);
            txtData2.Margin = new Padding(4);
            txtData2.MaxLength = 1000;
            txtData2.Name = "txtData2";
            txtData2.Size = new Size(678, 23);
            txtData2.TabIndex = 14;
            // 
            // txtEndNum
            // 
            txtEndNum.BackColor = Color.FromArgb(255, 255, 192);
            txtEndNum.DataValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtEndNum.DataValueString = "0";
            txtEndNum.DefaultValue = new decimal(new int[] { 0, 0, 0, 65536 });
            txtEndNum.ImeMode = ImeMode.Disable;
            txtEndNum.Location = new Point(285, 32);
            txtEndNum.Margin = new Padding(2);
            txtEndNum.MaxLength = 13;
            txtEndNum.MaxValue = 9999999999999m;
            txtEndNum.MinValue = new decimal(new int[] { 0, 0, 0, 65536 });
            txtEndNum.Name = "txtEndNum";
            txtEndNum.NumberFormat = "0000000000000";
            txtEndNum.ReadOnly = true;
            txtEndNum.Size = new Size(91, 23);
            txtEndNum.TabIndex = 3;
            txtEndNum.TabStop = false;
            txtEndNum.Text = "0000000000000";
            txtEndNum.TextAlign = HorizontalAlignment.Right;
            // 
            // txtStartNum
            // 
            txtStartNum.DataValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtStartNum.DataValueString = "0";
            txtStartNum.DefaultValue = new decimal(new int[] { 0, 0, 0, 65536 });
            txtStartNum.ImeMode = ImeMode.Disable;
            txtStartNum.Location = new Point(163, 32);
            txtStartNum.Margin = new Padding(2);
            txtStartNum.MaxLength = 13;
            txtStartNum.MaxValue = 9999999999999m;
            txtStartNum.MinValue = new decimal(new int[] { 0, 0, 0, 65536 });
            txtStartNum.Name = "txtStartNum";
            txtStartNum.NumberFormat = "0000000000000";
            txtStartNum.Size = new Size(91, 23);
            txtStartNum.TabIndex = 1;
            txtStartNum.Text = "0000000000000";
            txtStartNum.TextAlign = HorizontalAlignment.Right;
            txtStartNum.TextChanged += new EventHandler(txt_TextChanged);
            // 
            // RAutoInputGS1DataBar
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(label13);
            Controls.Add(txtFormat);
            Controls.Add(txtData1);
            Controls.Add(btnInsertDollar);
            Controls.Add(btnInsertSep);
            Controls.Add(btnInsertFnc1);
            Controls.Add(btnClear2);
            Controls.Add(label14);
            Controls.Add(txtData2);
            Controls.Add(label1);
            Controls.Add(label5);
            Controls.Add(txtEndNum);
            Controls.Add(groupBox4);
            Controls.Add(label8);
            Controls.Add(label6);
            Controls.Add(label4);
            Controls.Add(txtStartNum);
            Margin = new Padding(4);
            Name = "RAutoInputGS1DataBar";
            Size = new Size(815, 136);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
