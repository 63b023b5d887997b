/*
 * Makes a TrackBar respond to the mouse wheel by moving one SmallChange per wheel message, clamped
 * to Minimum and Maximum, and raising Scroll afterwards. The wheel message is consumed here and
 * never reaches the base TrackBar; all other messages pass through.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CustomComponent
{
    /// <summary>
    /// マウス ホイール処理
    /// </summary>
    public class RTrackBar : TrackBar
    {
        private const string version = "1.00";
        private const int MOUSEWHEEL = 522;

        #region プロパティ

        [Category("カスタム")]
        [Description("管理バージョンです。")]
        [DefaultValue(version)]
        public string Version
        {
            get { return version; }
        }

        #endregion

        public RTrackBar()
        {
            InitializeComponent();
        }

        // マウス ホイール処理
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == MOUSEWHEEL)
            {
                // Only the sign of the wheel delta, WParam's high word, is used and the distance
                // is ignored, so each wheel message moves Value by exactly one step; a negative
                // delta lowers Value.
                int delta = unchecked((short)((m.WParam.ToInt64() >> 16) & 0xFFFF));
                if (delta < 0)
                {
                    //上下反転を補正.
                    int val = this.Value - this.SmallChange;
                    // Example: Minimum 0, Value 1 and SmallChange 5 give -4, which is raised to 0.
                    if (this.Minimum > val)
                    {
                        // 最小値を超えた
                        val = this.Minimum;
                    }
                    this.Value = val;
                }
                else if (delta > 0)
                {
                    //上下反転を補正.
                    int val = this.Value + this.SmallChange;
                    if (this.Maximum < val)
                    {
                        // 最大値を超えた
                        val = this.Maximum;
                    }
                    this.Value = val;
                }
                // Scrollイベントが発生しないので強制的に発生.
                OnScroll(new EventArgs());
            }
            else
            {
                base.WndProc(ref m);
            }
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
