/*
 * Modal dialog that collects a file-name prefix. SearchString reads and writes the text box
 * directly. The OK and Cancel buttons close the dialog through their DialogResult values, so
 * callers read SearchString after ShowDialog returns OK.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VeltaTor
{
    /// <summary>
    /// 開くファイルの絞込検索用画面クラス
    /// </summary>
    public class frmOpenSearch : Form
    {
        private System.ComponentModel.IContainer components;
        private CustomComponent.RGradientButton btnCancel;
        private CustomComponent.RGradientButton btnOk;
        private Label label1;
        private CustomComponent.RTextBox txtFileName;

        /// <summary>
        /// 検索文字列を返します。
        /// </summary>
        public string SearchString
        {
            get { return txtFileName.Text; }
            set { txtFileName.Text = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmOpenSearch()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so this check skips it; base.Dispose still
            // releases the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnCancel = new CustomComponent.RGradientButton();
            btnOk = new CustomComponent.RGradientButton();
            label1 = new Label();
            txtFileName = new CustomComponent.RTextBox();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Cursor = Cursors.Hand;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.EndColor = Color.LightCyan;
            btnCancel.GradientMode = LinearGradientMode.ForwardDiagonal;
            btnCancel.Location = new Point(467, 63);
            btnCancel.Margin = new Padding(4);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(88, 25);
            btnCancel.StartColor = Color.LightCyan;
            btnCancel.TabIndex = 3;
            btnCancel.Text = "キャンセル";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.Cursor = Cursors.Hand;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.EndColor = Color.LightCyan;
            btnOk.GradientMode = LinearGradientMode.ForwardDiagonal;
            btnOk.Location = new Point(372, 63);
            btnOk.Margin = new Padding(4);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(88, 25);
            btnOk.StartColor = Color.LightCyan;
            btnOk.TabIndex = 2;
            btnOk.Text = "検索実行";
            btnOk.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(14, 11);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(320, 15);
            label1.TabIndex = 0;
            label1.Text = "検索するファイルの名称を入力してください。検索は前方一致です。";
            // 
            // txtFileName
            // 
            txtFileName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtFileName.ImeMode = ImeMode.Hiragana;
            txtFileName.Location = new Point(14, 30);
            txtFileName.Margin = new Padding(4);
            txtFileName.MaxLength = 256;
            txtFileName.Name = "txtFileName";
            txtFileName.Size = new Size(540, 23);
            txtFileName.TabIndex = 1;
            // 
            // frmOpenSearch
            // 
            AcceptButton = btnOk;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            CancelButton = btnCancel;
            ClientSize = new Size(568, 101);
            Controls.Add(label1);
            Controls.Add(txtFileName);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmOpenSearch";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "絞込検索条件の指定";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
