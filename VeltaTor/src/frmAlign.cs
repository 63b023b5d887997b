/*
 * A borderless tool window whose six buttons each call one alignment method on the design panel it
 * was given. Each handler then hands keyboard focus back to that panel so that editing continues
 * there.
 */
using DalraNor.SakuraBar.GraphPaper;
using System;
using System.Windows.Forms;

namespace VeltaTor
{
    public partial class frmAlign : Form
    {
        /// <summary>
        /// The panel is stored in pnlGraph here, and every click handler calls it without a null
        /// check.
        /// </summary>
        public frmAlign(ref RGraphPaperPanel panel)
        {
            InitializeComponent();
            pnlGraph = panel;
        }

        private void btnLeftAlign_Click(object sender, EventArgs e)
        {
            pnlGraph.SelectObjectMoveLeft();
            // Returns focus from the clicked button to the panel. The other five handlers do the
            // same.
            pnlGraph.Focus();
        }

        private void btnCenterAlign_Click(object sender, EventArgs e)
        {
            pnlGraph.SelectObjectMoveCenter();
            pnlGraph.Focus();
        }

        private void btnRightAlign_Click(object sender, EventArgs e)
        {
            pnlGraph.SelectObjectMoveRight();
            pnlGraph.Focus();
        }

        private void btnTopAlign_Click(object sender, EventArgs e)
        {
            pnlGraph.SelectObjectMoveTop();
            pnlGraph.Focus();
        }

        private void btnMiddleAlign_Click(object sender, EventArgs e)
        {
            pnlGraph.SelectObjectMoveMiddle();
            pnlGraph.Focus();
        }

        private void btnBottomAlign_Click(object sender, EventArgs e)
        {
            pnlGraph.SelectObjectMoveBottom();
            pnlGraph.Focus();
        }
    }
}
