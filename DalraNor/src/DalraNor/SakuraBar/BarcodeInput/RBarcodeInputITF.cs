/*
 * Provides the input panel for the interleaved 2-of-5 code. The panel has a text box for the
 * digits, a label that shows the check digit and a clear button. Each text change runs
 * CaclCheckDigit, which passes the current checkDigit mode and the text to
 * RSakuraBar.CalcCheckDigit and writes the result into the label. Setting CheckDigit reruns that
 * calculation, so the label follows the new mode. Before the barcode is produced, the caller runs
 * VerifyInputData. It asks RSakuraBar.SBarVerifyData to check the text and throws the matching
 * message on any nonzero result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DalraNor.SakuraBar;

namespace DalraNor.SakuraBar.BarcodeInput
{
    /// <summary>
    /// RBarcodeInputITFコンポーネント
    /// </summary>
    public class RBarcodeInputITF : UserControl, IBarcodeInput
    {
        private const string version = "1.00";
        private IContainer components;
        private Label lblCheckDigit;
        private CustomComponent.RTextBox txtData;
        private CustomComponent.RGradientButton btnClear;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Check digit mode, passed unchanged to both RSakuraBar calls; it starts at 1, and the
        /// CheckDigit setter stores any value without a range check.
        /// </summary>
        private int checkDigit = 1;


        #region インタフェース
        public string Version
        {
            get { return version; }
        }

        /// <summary>バーコードオプション</summary>
        public int BarcodeOption
        {
            // Option, start and stop codes, segments, input length and Data2 have no effect on
            // this panel: their getters return fixed values and their setters discard the value.
            get { return -1; }
            set { ; }
        }
        /// <summary>チェックデジット(バーコード種別に依存)</summary>
        public int CheckDigit
        {
            get { return checkDigit; }
            set
            {
                checkDigit = value;
                CaclCheckDigit();   //チェックデジット値再表示
            }
        }
        /// <summary>スタートコード(バーコード種別に依存)</summary>
        public int StartCode
        {
            get { return -1; }
            set { ; }
        }
        /// <summary>ストップコード(バーコード種別に依存)</summary>
        public int StopCode
        {
            get { return -1; }
            set { ; }
        }
        /// <summary>セグメント数(バーコード種別に依存)</summary>
        public virtual int Seguments
        {
            get { return 0; }
            set { ; }
        }
        /// <summary>入力データ長(バーコード種別に依存)</summary>
        public virtual int DataInputLength
        {
            get { return 0; }
            set { ; }
        }
        /// <summary>データ１ </summary>
        public virtual string Data1
        {
            // Data1 reads and writes the text box directly, so a write raises TextChanged, which
            // recalculates the label.
            get { return txtData.Text; }
            set { txtData.Text = value; }
        }
        /// <summary>データ２（結合データの場合）</summary>
        public virtual string Data2
        {
            get { return ""; }
            set { ; }
        }
        #endregion


        #region コンストラクタ
        public RBarcodeInputITF()
        {
            // The controls must exist before DataClear touches them, so InitializeComponent runs
            // first; DataClear then removes the sample "9" placed on the label.
            InitializeComponent();

            //入力データクリア
            DataClear();
        }
        #endregion


        #region イベント処理
        //クリアボタン
        private void btnClear_Click(object sender, EventArgs e)
        {
            //入力データクリア
            DataClear();
            // Focus returns to the box so the user can type again at once.
            txtData.Focus();
        }

        //入力データ
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            //チェックデジット値算出
            CaclCheckDigit();            
        }
        #endregion


        #region メソッド
        /// <summary>
        /// 入力データクリア
        /// </summary>
        private void DataClear()
        {
            // Emptying the text raises TextChanged, which blanks the label through CaclCheckDigit;
            // the next line blanks it directly as well.
            txtData.Text = "";
            lblCheckDigit.Text = "";
        }

        /// <summary>
        /// チェックデジット算出
        /// </summary>
        public void CaclCheckDigit()
        {
            // Any nonempty text is sent for calculation, with no fixed length required, unlike the
            // 14- and 13-digit panels.
            if (Data1.Length > 0)
            {
                //チェックデジット値算出
                lblCheckDigit.Text = RSakuraBar.CalcCheckDigit(REnum.EnumBarcodes.ITF, checkDigit, Data1);
            }
            else
            {
                lblCheckDigit.Text = "";
            }
        }

        /// <summary>
        /// 入力情報検証
        /// </summary>
        public void VerifyInputData()
        {

            int result;

            //データ検証    
            result = RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.ITF, checkDigit, Data1);

            // Zero means the data passed; on failure focus moves to the box before the throw, so
            // the user lands on the field to correct.
            if (result != 0)
            {
                txtData.Focus();

                throw new Exception(RSakuraBar.GetErrorMessge(result));
            }
        }
        #endregion


        #region デザイナ作成

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            lblCheckDigit = new Label();
            txtData = new CustomComponent.RTextBox();
            btnClear = new CustomComponent.RGradientButton();
            label1 = new Label();
            label2 = new Label();
            SuspendLayout();
            // 
            // lblCheckDigit
            // 
            lblCheckDigit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblCheckDigit.AutoSize = true;
            lblCheckDigit.Location = new System.Drawing.Point(582, 10);
            lblCheckDigit.Margin = new Padding(4, 0, 4, 0);
            lblCheckDigit.Name = "lblCheckDigit";
            lblCheckDigit.Size = new System.Drawing.Size(13, 15);
            lblCheckDigit.TabIndex = 24;
            lblCheckDigit.Text = "9";
            // 
            // txtData
            // 
            txtData.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtData.ImeMode = ImeMode.Disable;
            txtData.IsNumber = true;
            txtData.Location = new System.Drawing.Point(15, 6);
            txtData.Margin = new Padding(4);
            txtData.MaxLength = 200;
            txtData.Name = "txtData";
            txtData.Size = new System.Drawing.Size(560, 23);
            txtData.TabIndex = 22;
            txtData.TextChanged += txtData_TextChanged;
            // 
            // btnClear
            // 
            btnClear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClear.AutoSize = true;
            btnClear.Cursor = Cursors.Hand;
            btnClear.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnClear.Location = new System.Drawing.Point(601, 6);
            btnClear.Margin = new Padding(4);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(46, 25);
            btnClear.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnClear.TabIndex = 21;
            btnClear.Text = "クリア";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += btnClear_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 34);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(241, 15);
            label1.TabIndex = 25;
            label1.Text = "奇数桁の場合、先頭にゼロが自動付加されます。";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(13, 52);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(205, 15);
            label2.TabIndex = 26;
            label2.Text = "チェックデジット値も１桁として計算します。";
            // 
            // RBarcodeInputITF
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(lblCheckDigit);
            Controls.Add(txtData);
            Controls.Add(btnClear);
            Margin = new Padding(4);
            Name = "RBarcodeInputITF";
            Size = new System.Drawing.Size(651, 89);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion


        #endregion

    }
}
