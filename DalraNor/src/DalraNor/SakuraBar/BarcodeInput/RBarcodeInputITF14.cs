/*
 * Provides the input panel for the 14-digit shipping carton code. The user types 13 digits into a
 * numeric text box limited to 13 characters. The check digit label fills only when exactly 13
 * digits are present, calculated by RSakuraBar.CalcCheckDigit with mode 2, and is blank at any
 * other length. Both typing and setting Data1 trigger that calculation. VerifyInputData first
 * rejects any length other than MaxLength with its own message. It then hands the text to
 * RSakuraBar.SBarVerifyData and throws that call's message on a nonzero result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DalraNor.SakuraBar;

namespace DalraNor.SakuraBar.BarcodeInput
{
    /// <summary>
    /// RBarcodeInputITF14コンポーネント
    /// </summary>
    public class RBarcodeInputITF14 : UserControl, IBarcodeInput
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
        public int CheckDigit
        {
            // Writes are dropped, so callers always read 2, the same mode that CalcCheckDigit
            // passes to the library.
            get { return 2; }   //常にモジュラス算術値でチェックデジット付加
            set { ; }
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
                // Setting Text raises TextChanged, which already recalculates; the explicit call
                // below repeats that, so the label matches Data1 after a set.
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
        private Label lblCheckDigit;
        private CustomComponent.RGradientButton btnClear;
        /// <summary>
        /// Numeric text box whose MaxLength of 13 is both the typing limit and the exact length
        /// VerifyInputData demands.
        /// </summary>
        private CustomComponent.RNumTextBox txtData;
        #endregion

        

        #region コンストラクタ
        public RBarcodeInputITF14()
        {
            InitializeComponent();

            // InitializeComponent sets right alignment, so this line has to follow it for the left
            // alignment to take effect.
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
            // Replaces the sample "1234567890123" loaded by InitializeComponent with an empty box,
            // so the panel starts blank.
            txtData.Text = "";
            lblCheckDigit.Text = "";
        }

        /// <summary>
        /// チェックデジット算出
        /// </summary>
        public void CalcCheckDigit()
        {
            //桁数が13桁ならば、チェックデジット値算出
            if (Data1.Length == 13)
            {
                lblCheckDigit.Text = RSakuraBar.CalcCheckDigit(REnum.EnumBarcodes.ITF14, 2, Data1); 
            }
            else
            {
                // Fewer or more than 13 characters leave the label blank; this includes the empty
                // box after clearing.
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
            //   ・13桁又は14桁になっていること
            //   ・14桁の場合、正しいチェックデジットがついていること

            if (txtData.Text.Length != txtData.MaxLength)
            {
                // The length test compares against MaxLength, so with the limit of 13 only exactly
                // 13 digits reach the library check; shorter input stops here with the fixed
                // length message.
                txtData.Focus();
                throw new Exception("桁数が不正です。");
            }


            //データ検証    
            result = RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.ITF14, 0, Data1);
            
            // A nonzero code is turned into text by GetErrorMessge and thrown after focus moves to
            // the box.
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
            this.lblCheckDigit.Location = new System.Drawing.Point(111, 9);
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
            this.btnClear.Location = new System.Drawing.Point(132, 5);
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
            this.txtData.MaxLength = 13;
            this.txtData.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.txtData.Name = "txtData";
            this.txtData.NumberFormat = "0";
            this.txtData.Size = new System.Drawing.Size(88, 23);
            this.txtData.TabIndex = 0;
            this.txtData.Text = "1234567890123";
            this.txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // RBarcodeInputITF14
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.lblCheckDigit);
            this.Controls.Add(this.btnClear);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RBarcodeInputITF14";
            this.Size = new System.Drawing.Size(371, 70);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
