/*
 * Modal dialog that shows where layouts and their printer files are saved. LayoutDataFolderPath
 * and PrinterDataFolderPath are set by the caller before ShowDialog; each has a button that opens
 * the folder in the system's file browser.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace VeltaTor
{
    /// <summary>
    /// 保存先フォルダ表示画面クラス
    /// </summary>
    public class frmOpenSaveFolder : Form
    {
        /// <summary>
        /// The two read-only text boxes are the only storage for the folder paths. Both properties
        /// read and write their Text, so a path shows in the dialog as soon as the caller sets it.
        /// </summary>
        private TextBox txtLayout;
        private TextBox txtPrinter;
        private CustomComponent.RGradientButton btnOpenLayout;
        private CustomComponent.RGradientButton btnOpenPrinter;
        private CustomComponent.RGradientButton btnClose;

        /// <summary>
        /// ラベルデータ保存先
        /// </summary>
        public string LayoutDataFolderPath
        {
            get { return txtLayout.Text; }
            set { txtLayout.Text = value; }
        }

        /// <summary>
        /// プリンターデータ保存先
        /// </summary>
        public string PrinterDataFolderPath
        {
            get { return txtPrinter.Text; }
            set { txtPrinter.Text = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmOpenSaveFolder()
        {
            // InitializeComponent creates the text boxes, so it must run before either path
            // property is used.
            InitializeComponent();
        }

        /// <summary>
        /// Both open buttons share this handler, and the sender picks the path: the layout button
        /// opens LayoutDataFolderPath, and any other sender opens PrinterDataFolderPath.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            string path = sender == btnOpenLayout ? LayoutDataFolderPath : PrinterDataFolderPath;
            try
            {
                Process.Start(path);
            }
            catch (Exception ex)
            {
                // Any exception from Process.Start is shown in a box titled with this dialog's
                // caption, so it does not escape the click handler.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// btnClose is both DialogResult.Cancel and the CancelButton, so a click or Esc closes the
        /// dialog.
        /// </summary>
        private void InitializeComponent()
        {
            txtLayout = new TextBox { ReadOnly = true, Location = new Point(14, 30), Size = new Size(440, 23) };
            txtPrinter = new TextBox { ReadOnly = true, Location = new Point(14, 85), Size = new Size(440, 23) };
            btnOpenLayout = new CustomComponent.RGradientButton { Location = new Point(466, 29), Size = new Size(88, 25), StartColor = Color.LightCyan, EndColor = Color.LightCyan, Text = "開く" };
            btnOpenPrinter = new CustomComponent.RGradientButton { Location = new Point(466, 84), Size = new Size(88, 25), StartColor = Color.LightCyan, EndColor = Color.LightCyan, Text = "開く" };
            btnClose = new CustomComponent.RGradientButton { DialogResult = DialogResult.Cancel, Location = new Point(466, 125), Size = new Size(88, 25), StartColor = Color.LightCyan, EndColor = Color.LightCyan, Text = "閉じる" };
            btnOpenLayout.Click += btnOpen_Click;
            btnOpenPrinter.Click += btnOpen_Click;
            CancelButton = btnClose;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(568, 163);
            Controls.AddRange(new Control[] {
                new Label { AutoSize = true, Location = new Point(14, 11), Text = "ラベルデータの保存先" }, txtLayout, btnOpenLayout,
                new Label { AutoSize = true, Location = new Point(14, 66), Text = "プリンターデータの保存先" }, txtPrinter, btnOpenPrinter, btnClose });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "保存先フォルダ";
        }
    }
}
