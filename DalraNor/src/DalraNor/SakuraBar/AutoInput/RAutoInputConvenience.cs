/*
 * Holds a convenience-store payment code as seven fixed-width digit boxes whose widths (2, 6, 21,
 * 1, 6, 1, 6) add up to 43 digits, and exposes the code through the barcode input interface. All
 * seven boxes share one TextChanged handler. It recalculates the check digit once all 43 digits
 * are present and moves focus on when a box is full. HeadStr splits a 43-character string back
 * into the boxes, DataClear empties them, and VerifyInputData has the barcode library check the
 * joined text, focusing a box and throwing on failure. Most other interface members return fixed
 * values and discard assignments.
 */

namespace DalraNor.SakuraBar.AutoInput
{
    public partial class RAutoInputConvenience : UserControl, IAutoInputBarcode
    {

        private const string version = "1.00";
        public string Version => version;

        private int barcodeOption = 1;
        public int BarcodeOption
        {
            get => barcodeOption;
            set => barcodeOption = value;
        }

        /// <summary>
        /// Start, stop and check-digit values are fixed at -1 and ignore assignments; the
        /// calculated check digit appears only in lblCheckDigit.
        /// </summary>
        public int CheckDigit { get => -1; set { return; } }

        public int StartCode { get => -1; set { return; } }
        public int StopCode { get => -1; set { return; } }
        //ハイフンなしのデータ（チェックデジットなし）
        public string HeadStr
        {
            get
            {
                return txtData1.Text + txtData2.Text + txtData3.Text + txtData4.Text + txtData5.Text + txtData6.Text + txtData7.Text;
            }
            set
            {
                // Splits only when the length equals the summed widths, 43. Any other length,
                // shorter or longer, empties every box instead of filling some of them.
                if (value.Length == (txtData1.MaxLength + txtData2.MaxLength + txtData3.MaxLength + txtData4.MaxLength + txtData5.MaxLength + txtData6.MaxLength + txtData7.MaxLength))
                {
                    // Running offset into value: 0, 2, 8, 29, 30, 36, then 37 for the last six
                    // digits.
                    int wIdx = 0;
                    // Each assignment raises TextChanged, so a filled box also advances focus, and
                    // the last one triggers the check-digit calculation.
                    txtData1.Text = value.Substring(wIdx, txtData1.MaxLength);
                    wIdx += txtData1.MaxLength;
                    txtData2.Text = value.Substring(wIdx, txtData2.MaxLength);
                    wIdx += txtData2.MaxLength;
                    txtData3.Text = value.Substring(wIdx, txtData3.MaxLength);
                    wIdx += txtData3.MaxLength;
                    txtData4.Text = value.Substring(wIdx, txtData4.MaxLength);
                    wIdx += txtData4.MaxLength;
                    txtData5.Text = value.Substring(wIdx, txtData5.MaxLength);
                    wIdx += txtData5.MaxLength;
                    txtData6.Text = value.Substring(wIdx, txtData6.MaxLength);
                    wIdx += txtData6.MaxLength;
                    txtData7.Text = value.Substring(wIdx, txtData7.MaxLength);
                }
                else
                {
                    txtData1.Text = "";
                    txtData2.Text = "";
                    txtData3.Text = "";
                    txtData4.Text = "";
                    txtData5.Text = "";
                    txtData6.Text = "";
                    txtData7.Text = "";
                }
            }
        }
        //開始通番
        //独自のフォーマット 
        public decimal StartNum { get => decimal.MinusOne; set { return; } }
        public int Format { get => 1; set { return; } }
        public int IncNum { get => 1; set { return; } }
        public int AddNum { get => 1; set { return; } }

        //作成枚数
        public int CopyNum { get => (int)txtCopyNum.DataValue; set => txtCopyNum.DataValue = value; }
        //1ブロックのデータ桁数（入力データ数）
        public virtual int Seguments { get => 0; set { return; } }
        public virtual string Data
        {
            get
            {
                // Boxes that are not yet full make this shorter than 43 characters, and no
                // separators are inserted.
                return txtData1.Text + txtData2.Text + txtData3.Text + txtData4.Text + txtData5.Text + txtData6.Text + txtData7.Text;
            }
        }
        //テキストファイルには必要ないが、組み合わせ入力する上で、空欄確認で必要なData2。
        public virtual string Data2
        {
            get { return ""; }
            set { return; }
        }

        public RAutoInputConvenience()
        {
            // DataClear needs the controls created above, and it replaces the designer's sample
            // digits with empty boxes.
            InitializeComponent();
            DataClear();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            DataClear();
        }

        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // 32 + 11 is the 43-digit total of all box widths, so with 42 digits entered the label
            // stays blank.
            if (Data.Length == 32 + 11)
            {
                lblCheckDigit.Text = RSakuraBar.CalcCheckDigit(REnum.EnumBarcodes.CONVENIENCE128, 2, Data);
            }
            else
            {
                lblCheckDigit.Text = "";
            }

            // Only the seven data boxes are wired to this handler, so sender is always one of
            // them.
            TextBox? wTxt = (TextBox?)sender;
            if (wTxt.Text.Length == wTxt.MaxLength)
            {
                // Moves forward in tab order, for example from txtData1 to txtData2, and after
                // txtData7 to the copy-count box. An emptied box never advances.
                this.ProcessTabKey(true);
            }
        }

        /// <summary>
        /// データクリア
        /// </summary>
        private void DataClear()
        {
            txtData1.Text = "";
            txtData2.Text = "";
            txtData3.Text = "";
            txtData4.Text = "";
            txtData5.Text = "";
            txtData6.Text = "";
            txtData7.Text = "";
            lblCheckDigit.Text = "";
            // One copy is the copy box's minimum.
            txtCopyNum.DataValue = 1;
            txtData1.Focus();
        }

        public void SetCalcNum()
        {
        }

        /// <summary>
        /// データ確認（エラーでExceptionを発生させる）
        /// </summary>
        public void VerifyInputData()
        {
            int wResult = RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.CONVENIENCE128, 1, Data);
            if (wResult != 0)
            {
                // For -102, focus goes to the first box shorter than its MaxLength. If every box
                // is full, focus stays where it is.
                if (wResult == -102)
                {
                    if (txtData1.Text.Length != txtData1.MaxLength)
                    {
                        txtData1.Focus();
                    }
                    else if (txtData2.Text.Length != txtData2.MaxLength)
                    {
                        txtData2.Focus();
                    }
                    else if (txtData3.Text.Length != txtData3.MaxLength)
                    {
                        txtData3.Focus();
                    }
                    else if (txtData4.Text.Length != txtData4.MaxLength)
                    {
                        txtData4.Focus();
                    }
                    else if (txtData5.Text.Length != txtData5.MaxLength)
                    {
                        txtData5.Focus();
                    }
                    else if (txtData6.Text.Length != txtData6.MaxLength)
                    {
                        txtData6.Focus();
                    }
                    else if (txtData7.Text.Length != txtData7.MaxLength)
                    {
                        txtData7.Focus();
                    }

                }
                else
                {
                    txtData1.Focus();
                }
                // Focus is set before throwing, so a caller that catches and shows the message
                // leaves the cursor on the box to correct.
                throw new Exception(RSakuraBar.GetErrorMessge(wResult));
            }
        }
    }
}
