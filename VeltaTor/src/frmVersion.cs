/*
 * Modal dialog that shows the program's name and version, read from the assembly through
 * Application.ProductName and Application.ProductVersion. It closes with its OK button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VeltaTor
{
    /// <summary>
    /// バージョン情報画面クラス
    /// </summary>
    public class frmVersion : Form
    {
        private Label lblName;
        private Label lblVersion;
        private CustomComponent.RGradientButton btnOk;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmVersion()
        {
            // The labels exist only after InitializeComponent, so their text is set after it.
            InitializeComponent();
            lblName.Text = Application.ProductName;
            lblVersion.Text = "Version " + Application.ProductVersion;
        }

        /// <summary>
        /// The one button is both AcceptButton and CancelButton, so Enter and Esc both close the
        /// dialog with DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            lblName = new Label { AutoSize = true, Location = new Point(20, 20), Font = new Font(Control.DefaultFont.FontFamily, 12F, FontStyle.Bold) };
            lblVersion = new Label { AutoSize = true, Location = new Point(20, 52) };
            btnOk = new CustomComponent.RGradientButton { DialogResult = DialogResult.OK, Location = new Point(212, 85), Size = new Size(88, 25), StartColor = Color.LightCyan, EndColor = Color.LightCyan, Text = "OK" };
            AcceptButton = btnOk;
            CancelButton = btnOk;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(314, 122);
            Controls.AddRange(new Control[] { lblName, lblVersion, btnOk });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "バージョン情報";
        }
    }
}
