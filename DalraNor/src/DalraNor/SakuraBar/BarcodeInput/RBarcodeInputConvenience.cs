/*
 * Collects a 43-digit number split across seven numeric boxes of 2, 6, 21, 1, 6, 1 and 6 digits,
 * and reads it back as one string through Data1. Every box's TextChanged runs one shared handler.
 * That handler recomputes the check-digit label once the joined text reaches 43 characters, and
 * tabs onward when the edited box is full. Clearing, at construction or by the button, empties all
 * boxes and the label. VerifyInputData asks RSakuraBar to validate the joined string and, on
 * failure, moves focus to a box before throwing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.BarcodeInput
{
    public class RBarcodeInputConvenience : UserControl, IBarcodeInput
    {
        #region 前提変数

        /// <summary>ユーザーコントロールバージョン</summary>
        private const string version = "1.00";

        /// <summary>開発環境が自動生成したメンバー</summary>
        private IContainer components;

        #endregion 前提変数

        public string Version
        {
            get { return version; }
        }
        
        /// <summary>
        /// These IBarcodeInput members are fixed: getters return -1 here (0 or an empty string
        /// further down), and setters discard what they are given.
        /// </summary>
        public int BarcodeOption
        {
            get { return -1;}
            set { }
        }

        public int CheckDigit 
        {
            get { return -1;}
            set { }
        }
        public int StartCode
        {
            get { return -1; }
            set { }
        }
        public int StopCode
        {
            get { return -1; }
            set { }
        }
        public virtual int Seguments
        {
            get { return 0; }
            set { }
        }

        public virtual int DataInputLength
        {
            get { return 0; }
            set { }
        }
        public virtual string Data1
        {
            get
            {
                // Boxes are joined in number order, so a partly filled panel yields fewer than 43
                // characters; the handler below uses that length to tell whether entry is
                // complete.
                return (txtData1.Text + txtData2.Text + txtData3.Text + txtData4.Text + txtData5.Text + txtData6.Text + txtData7.Text);
            }
            set
            {
                // Only an exactly 43-character value is split; anything else clears every box. The
                // offsets advance by each MaxLength: 0, 2, 8, 29, 30, 36 and 37, so the last box
                // ends at 43. The box lengths must total 43, or Substring throws or digits land in
                // the wrong box.
                if (value.Length == 43)
            {
                    int i = 0;
                    txtData1.Text = value.Substring(i, txtData1.MaxLength);
                    i += txtData1.MaxLength;
                    txtData2.Text = value.Substring(i, txtData2.MaxLength);
                    i += txtData2.MaxLength;
                    txtData3.Text = value.Substring(i, txtData3.MaxLength);
                    i += txtData3.MaxLength;
                    txtData4.Text = value.Substring(i, txtData4.MaxLength);
                    i += txtData4.MaxLength;
                    txtData5.Text = value.Substring(i, txtData5.MaxLength);
                    i += txtData5.MaxLength;
                    txtData6.Text = value.Substring(i, txtData6.MaxLength);
                    i += txtData6.MaxLength;
                    txtData7.Text = value.Substring(i, txtData7.MaxLength);
                }
                else
            {
                    // Each assignment fires txtData_TextChanged, which also blanks the check-digit
                    // label because the joined length is no longer 43.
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
        public virtual string Data2
        {
            get { return ""; }
            set { }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RBarcodeInputConvenience()
        {
            //この呼び出しは、Windows フォーム デザイナーで必要です。
            InitializeComponent();
            // Replaces the nine-filled sample texts the designer puts in every box, so the panel
            // starts empty.
            DataClear();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            DataClear();
        }
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // The label shows a digit only when all 43 characters are present; CalcCheckDigit gets
            // 2 as its second argument here, while verification passes 1.
            if (Data1.Length == 43)
            {
                lblCheckDigit.Text = RSakuraBar.CalcCheckDigit(REnum.EnumBarcodes.CONVENIENCE128, 2, Data1);
            }
            else
            {
                lblCheckDigit.Text = "";
            }
            // Shared by all seven boxes, so sender is the box just edited. Once it holds MaxLength
            // characters, ProcessTabKey(true) moves forward in tab order; for example, the second
            // digit typed into txtData1 jumps to txtData2.
            TextBox t = (TextBox)sender;
            if (t.Text.Length == t.MaxLength)
            {
                ProcessTabKey(true);
            }
        }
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
            txtData1.Focus();
        }

        /// <summary>
        /// データチェック
        /// </summary>
        public void VerifyInputData()
        {
            // Any nonzero result is a failure.
            int iRnt = RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.CONVENIENCE128, 1, Data1);

            if (iRnt != 0)
            {
                // For -102, focus goes to the first box whose length differs from its MaxLength.
                // For example, with boxes 1 and 2 full and 20 digits in txtData3, txtData3 is
                // focused. If every box is full, this branch focuses none.
                if (iRnt == -102)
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
                    // Any other failure code sends focus back to the first box.
                    txtData1.Focus();
                }
                // Thrown only after focus is set, so a caller catching it finds the cursor already
                // on the box to correct.
                throw new System.Exception(RSakuraBar.GetErrorMessge(iRnt));
            }
        }

        #region Dispose

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCheckDigit = new System.Windows.Forms.Label();
            this.txtData7 = new CustomComponent.RNumTextBox();
            this.txtData6 = new CustomComponent.RNumTextBox();
            this.txtData5 = new CustomComponent.RNumTextBox();
            this.txtData3 = new CustomComponent.RNumTextBox();
            this.txtData4 = new CustomComponent.RNumTextBox();
            this.txtData2 = new CustomComponent.RNumTextBox();
            this.txtData1 = new CustomComponent.RNumTextBox();
            this.btnClear = new CustomComponent.RGradientButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 34);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 15);
            this.label1.TabIndex = 13;
            this.label1.Text = "43桁の数字を入力してください。";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(94, 10);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(276, 10);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(345, 10);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(380, 10);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 15);
            this.label5.TabIndex = 9;
            this.label5.Text = "-";
            // 
            // lblCheckDigit
            // 
            this.lblCheckDigit.AutoSize = true;
            this.lblCheckDigit.Location = new System.Drawing.Point(453, 10);
            this.lblCheckDigit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCheckDigit.Name = "lblCheckDigit";
            this.lblCheckDigit.Size = new System.Drawing.Size(13, 15);
            this.lblCheckDigit.TabIndex = 11;
            this.lblCheckDigit.Text = "9";
            // 
            // txtData7
            // 
            this.txtData7.DataValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtData7.DataValueString = "999999";
            this.txtData7.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtData7.IsEmptyPermit = true;
            this.txtData7.Location = new System.Drawing.Point(400, 6);
            this.txtData7.Margin = new System.Windows.Forms.Padding(4);
            this.txtData7.MaxLength = 6;
            this.txtData7.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtData7.Name = "txtData7";
            this.txtData7.NumberFormat = "000000";
            this.txtData7.Size = new System.Drawing.Size(45, 23);
            this.txtData7.TabIndex = 10;
            this.txtData7.Text = "999999";
            this.txtData7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtData7.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // txtData6
            // 
            this.txtData6.DataValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.txtData6.DataValueString = "9";
            this.txtData6.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtData6.IsEmptyPermit = true;
            this.txtData6.IsValueVerify = false;
            this.txtData6.Location = new System.Drawing.Point(357, 6);
            this.txtData6.Margin = new System.Windows.Forms.Padding(4);
            this.txtData6.MaxLength = 1;
            this.txtData6.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.txtData6.Name = "txtData6";
            this.txtData6.NumberFormat = "0";
            this.txtData6.Size = new System.Drawing.Size(15, 23);
            this.txtData6.TabIndex = 8;
            this.txtData6.Text = "9";
            this.txtData6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtData6.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // txtData5
            // 
            this.txtData5.DataValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtData5.DataValueString = "999999";
            this.txtData5.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtData5.IsEmptyPermit = true;
            this.txtData5.IsValueVerify = false;
            this.txtData5.Location = new System.Drawing.Point(293, 6);
            this.txtData5.Margin = new System.Windows.Forms.Padding(4);
            this.txtData5.MaxLength = 6;
            this.txtData5.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtData5.Name = "txtData5";
            this.txtData5.NumberFormat = "000000";
            this.txtData5.Size = new System.Drawing.Size(44, 23);
            this.txtData5.TabIndex = 6;
            this.txtData5.Text = "999999";
            this.txtData5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtData5.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // txtData3
            // 
            this.txtData3.DataValue = new decimal(new int[] {
            -559939584,
            902409669,
            54,
            0});
            this.txtData3.DataValueString = "1E+21";
            this.txtData3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtData3.IsEmptyPermit = true;
            this.txtData3.IsValueVerify = false;
            this.txtData3.Location = new System.Drawing.Point(114, 6);
            this.txtData3.Margin = new System.Windows.Forms.Padding(4);
            this.txtData3.MaxLength = 21;
            this.txtData3.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.txtData3.Name = "txtData3";
            this.txtData3.NumberFormat = "##0";
            this.txtData3.Size = new System.Drawing.Size(136, 23);
            this.txtData3.TabIndex = 3;
            this.txtData3.Text = "999999999999999999999";
            this.txtData3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtData3.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // txtData4
            // 
            this.txtData4.DataValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.txtData4.DataValueString = "9";
            this.txtData4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtData4.IsEmptyPermit = true;
            this.txtData4.IsValueVerify = false;
            this.txtData4.Location = new System.Drawing.Point(258, 6);
            this.txtData4.Margin = new System.Windows.Forms.Padding(4);
            this.txtData4.MaxLength = 1;
            this.txtData4.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.txtData4.Name = "txtData4";
            this.txtData4.NumberFormat = "0";
            this.txtData4.Size = new System.Drawing.Size(15, 23);
            this.txtData4.TabIndex = 4;
            this.txtData4.Text = "9";
            this.txtData4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtData4.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // txtData2
            // 
            this.txtData2.DataValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtData2.DataValueString = "999999";
            this.txtData2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtData2.IsEmptyPermit = true;
            this.txtData2.IsValueVerify = false;
            this.txtData2.Location = new System.Drawing.Point(42, 6);
            this.txtData2.Margin = new System.Windows.Forms.Padding(4);
            this.txtData2.MaxLength = 6;
            this.txtData2.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtData2.Name = "txtData2";
            this.txtData2.NumberFormat = "000000";
            this.txtData2.Size = new System.Drawing.Size(44, 23);
            this.txtData2.TabIndex = 1;
            this.txtData2.Text = "999999";
            this.txtData2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtData2.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // txtData1
            // 
            this.txtData1.DataValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtData1.DataValueString = "99";
            this.txtData1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtData1.IsEmptyPermit = true;
            this.txtData1.IsValueVerify = false;
            this.txtData1.Location = new System.Drawing.Point(15, 6);
            this.txtData1.Margin = new System.Windows.Forms.Padding(4);
            this.txtData1.MaxLength = 2;
            this.txtData1.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtData1.Name = "txtData1";
            this.txtData1.NumberFormat = "00";
            this.txtData1.Size = new System.Drawing.Size(19, 23);
            this.txtData1.TabIndex = 0;
            this.txtData1.Text = "99";
            this.txtData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtData1.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.AutoSize = true;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnClear.Location = new System.Drawing.Point(474, 5);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(46, 25);
            this.btnClear.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnClear.TabIndex = 12;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // RBarcodeInputConvenience
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblCheckDigit);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtData7);
            this.Controls.Add(this.txtData6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtData5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtData3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtData4);
            this.Controls.Add(this.txtData2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtData1);
            this.Controls.Add(this.btnClear);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RBarcodeInputConvenience";
            this.Size = new System.Drawing.Size(651, 134);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.Label label1;

        private CustomComponent.RGradientButton btnClear;
        private CustomComponent.RNumTextBox txtData1;
        private CustomComponent.RNumTextBox txtData2;
        private CustomComponent.RNumTextBox txtData4;
        private System.Windows.Forms.Label label2;
        private CustomComponent.RNumTextBox txtData3;
        private System.Windows.Forms.Label label3;
        private CustomComponent.RNumTextBox txtData5;
        private System.Windows.Forms.Label label4;
        private CustomComponent.RNumTextBox txtData6;
        private CustomComponent.RNumTextBox txtData7;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Holds the computed check digit, or stays empty until all 43 digits are entered.
        /// </summary>
        private System.Windows.Forms.Label lblCheckDigit;

        #endregion Dispose
    }
}
