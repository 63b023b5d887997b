/*
 * Numeric label that opens a list of values beneath itself on mouse down; picking one sets the
 * label's value and closes the list. The ListBox is hosted in a ToolStripDropDown with no margin,
 * padding or shadow, and callers fill it through Items.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace CustomComponent
{
    /// <summary>
    /// ドロップダウンメニューの付いた数値のラベルです
    /// </summary>
    public class RNumDropDownLabel : RNumLabel
    {
        private const string version = "1.00";  //管理バージョン

        private IContainer components;

        //管理バージョンを返します。
        public string Version
        {
            get
            {
                return version;
            }
        }


        //ドロップダウンのアイテム
        public ListBox.ObjectCollection Items
        {
            get
            {
                return this.lstbox.Items;
            }
        }

        ListBox lstbox = new ListBox();
        ToolStripDropDown tsDropDown = new ToolStripDropDown();

        public RNumDropDownLabel()
            : base()
        {
            InitializeComponent();

            this.lstbox.MouseClick += new MouseEventHandler(lstbox_MouseClick);

            ToolStripControlHost lstHost = new ToolStripControlHost(this.lstbox);
            lstHost.AutoSize = true;
            lstHost.Margin = new Padding(0);

            this.tsDropDown.DropShadowEnabled = false;
            this.tsDropDown.AutoSize = true;
            this.tsDropDown.Padding = new Padding(0);
            this.tsDropDown.Items.Add(lstHost);
        }

        //ドロップダウン表示
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Sizes the list to show every item without scrolling (5 items of height 13 give 5 ×
            // 14 = 70 px), then opens the drop-down just below the label, overlapping it by a few
            // pixels.
            this.lstbox.Height = this.lstbox.Items.Count * (this.lstbox.ItemHeight + 1);
            this.tsDropDown.Show(this, -2, this.Height - 3);
        }

        private void lstbox_MouseClick(object sender, MouseEventArgs e)
        {
            // The selected item's text is read as a number and passed through DataValue, so
            // RNumLabel clamps and formats it: "1500" shows as "999.99" with the default maximum.
            this.DataValue = Decimal.Parse(this.lstbox.SelectedItem.ToString());
            this.tsDropDown.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                this.tsDropDown.Dispose();
                this.lstbox.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
    }
}
