/*
 * Combo box that can be told to ignore mouse-wheel messages, so scrolling over it while it has
 * focus does not change the selection; all other messages go to the normal handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CustomComponent
{
    /// <summary>
    /// コントロールの説明を入力
    /// </summary>
    public partial class RComboBox : ComboBox
    {
        private const string version = "1.00";

        public string Version
        {
            get { return version; }
        }

        //----------
        // マウスホイールの無効化
        //----------
        private bool isDesabledMouseWheel = false;

        /// <summary>
        /// Off by default. It can be toggled at any time, since WndProc checks it for each message.
        /// </summary>
        public bool IsDesabledMouseWheel
        {
            get { return this.isDesabledMouseWheel; }
            set { this.isDesabledMouseWheel = value; }
        }

        private const int WM_MOUSEWHEEL = 0x020A;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RComboBox()
            : base()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="container"></param>
        public RComboBox(IContainer container)
            : base()
        {
            // Registers with the container so it is disposed along with it; a null container
            // throws here.
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// ウィンドウメッセージ処理
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Returning without calling base drops the wheel message entirely.
            if (this.isDesabledMouseWheel && m.Msg == WM_MOUSEWHEEL)
            {
                return;
            }

            base.WndProc(ref m);
        }
    }
}
