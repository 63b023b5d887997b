/*
 * Provides the input panel for the 13-digit retail code. The user types 12 digits into a numeric
 * box limited to 12 characters. When exactly 12 are present, the label shows the digit from
 * RSakuraBar.CalcCheckDigit for the stored checkDigit mode; any other length blanks it. Typing,
 * setting Data1 and setting CheckDigit all rerun that calculation. VerifyInputData requires the
 * length to equal MaxLength. It then passes the same mode and text to RSakuraBar.SBarVerifyData
 * and throws the library's message on a nonzero result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DalraNor.SakuraBar;

namespace DalraNor.SakuraBar.BarcodeInput
{
    /// <summary>
    /// RBarcodeInputJAN13コンポーネント
    /// </summary>
    public class RBarcodeInputJan13 : UserControl, IBarcodeInput
    {
        private const string version = "2.00";


        #region インタフェース
        public string Version
        {
            get { return version; }
        }

        /// <summary>バーコードオプション</summary>
        public int BarcodeOption
        {
            get { return -1; }
            set { ; }
        }
        /// <summary>チェックデジット(バーコード種別に依存)</summary>
        private int checkDigit = 2;     //常にモジュラス算術値でチェックデジット付加
        /// <summary>
        /// Unlike the 14-digit panel, the mode here can be changed: it starts at 2, and any value
        /// set is stored as is and used for both calculation and verification.
        /// </summary>
        public int CheckDigit
        {
            get { return checkDigit; }
            set
            {
                checkDigit = value;
                CalcCheckDigit();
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
            get { return txtData.Text; }
            set
            {
                // The text change already triggers a recalculation through TextChanged; the call
                // below repeats it, so the label is current when the setter returns.
                txtData.Text = value;
                CalcCheckDigit();
            }
        }
        /// <summary>データ２（結合データの場合）</summary>
        public virtual string Data2
        {
            get { return ""; }
            set { ; }
        }
        #endregion

        #region デザイナで生成されるコードで生成される変数
        private IContainer components;
        private CustomComponent.RGradientButton btnClear;
        private Label lblCheckDigit;
        /// <summary>
        /// Numeric box whose MaxLength of 12 sets both the typing limit and the exact length that
        /// verification demands.
        /// </summary>
        private CustomComponent.RNumTextBox txtData;
        #endregion

        #region コンストラクタ
        public RBarcodeInputJan13()
        {
            InitializeComponent();

            // Done after InitializeComponent, which sets right alignment, so the left alignment
            // wins.
            txtData.TextAlign = HorizontalAlignment.Left;

            //データクリア
            DataClear();
        }
        #endregion

        #region イベントハンドラ
        //クリアボタン
        private void btnClear_Click(object sender, EventArgs e)
        {
            //入力データクリア
            DataClear();
            txtData.Focus();
        }

        //入力データ
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            //チェックデジット値算出
            CalcCheckDigit();
        }        
        #endregion


        #region メソッド
        /// <summary>
        /// 入力データクリア
        /// </summary>
        private void DataClear()
        {           
            // Clears the sample value loaded by InitializeComponent; the TextChanged this raises
            // also blanks the label.
            txtData.Text = "";
            lblCheckDigit.Text = "";
        }

        /// <summary>
        /// チェックデジット算出
        /// </summary>
        public void CalcCheckDigit()
        {
            //桁数が12桁ならば、チェックデジット値算出
            if (Data1.Length == 12)
            {
                // For example, with "123456789012" in the box the length is 12, so the label gets
                // the library's digit for the current mode; adding or removing one character
                // blanks it again.
                lblCheckDigit.Text = RSakuraBar.CalcCheckDigit(REnum.EnumBarcodes.JAN13, checkDigit, Data1);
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


            //SakuraBar.NETが検証するのは、以下の２点。
            //   ・12桁又は13桁になっていること
            //   ・13桁の場合、正しいチェックデジットがついていること

            if (txtData.Text.Length != txtData.MaxLength)
            {
                // With MaxLength 12, only exactly 12 digits reach the library; 11 digits or an
                // empty box fail here with the fixed length message.
                txtData.Focus();
                throw new Exception("桁数が不正です。");
            }


            //データ検証    
            result = RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.JAN13, checkDigit,Data1);

            if (result != 0)
            {
                // Focus moves to the box before the throw, so when the caller shows the error the
                // user is left on the field to correct.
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
            // The components container is disposed only on an explicit Dispose, not from a
            // finalizer; base disposal always runs, and it also disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCheckDigit = new System.Windows.Forms.Label();
            this.btnClear = new CustomComponent.RGradientButton();
            this.txtData = new CustomComponent.RNumTextBox();
            this.SuspendLayout();
            // 
            // lblCheckDigit
            // 
            this.lblCheckDigit.AutoSize = true;
            this.lblCheckDigit.Location = new System.Drawing.Point(110, 9);
            this.lblCheckDigit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCheckDigit.Name = "lblCheckDigit";
            this.lblCheckDigit.Size = new System.Drawing.Size(13, 15);
            this.lblCheckDigit.TabIndex = 1;
            this.lblCheckDigit.Text = "9";
            // 
            // btnClear
            // 
            this.btnClear.AutoSize = true;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnClear.Location = new System.Drawing.Point(131, 6);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(46, 25);
            this.btnClear.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtData
            // 
            this.txtData.DataValue = new decimal(new int[] {
            1912276171,
            287,
            0,
            0});
            this.txtData.DataValueString = "1234567890123";
            this.txtData.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtData.IsEmptyPermit = true;
            this.txtData.IsValueVerify = false;
            this.txtData.Location = new System.Drawing.Point(15, 6);
            this.txtData.Margin = new System.Windows.Forms.Padding(4);
            this.txtData.MaxLength = 12;
            this.txtData.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtData.Name = "txtData";
            this.txtData.NumberFormat = "0";
            this.txtData.Size = new System.Drawing.Size(87, 23);
            this.txtData.TabIndex = 0;
            this.txtData.Text = "1234567890123";
            this.txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // RBarcodeInputJan13
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.lblCheckDigit);
            this.Controls.Add(this.btnClear);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RBarcodeInputJan13";
            this.Size = new System.Drawing.Size(274, 65);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
