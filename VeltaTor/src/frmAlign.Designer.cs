using DalraNor.SakuraBar.GraphPaper;
using System.ComponentModel;

namespace VeltaTor
{
    partial class frmAlign
    {
        private IContainer components;

        private RGraphPaperPanel pnlGraph;

        private CustomComponent.RGradientButton btnBottomAlign;

        private CustomComponent.RGradientButton btnMiddleAlign;

        private CustomComponent.RGradientButton btnTopAlign;

        private CustomComponent.RGradientButton btnRightAlign;

        private CustomComponent.RGradientButton btnCenterAlign;

        private CustomComponent.RGradientButton btnLeftAlign;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAlign));
            btnBottomAlign = new CustomComponent.RGradientButton();
            btnMiddleAlign = new CustomComponent.RGradientButton();
            btnTopAlign = new CustomComponent.RGradientButton();
            btnRightAlign = new CustomComponent.RGradientButton();
            btnCenterAlign = new CustomComponent.RGradientButton();
            btnLeftAlign = new CustomComponent.RGradientButton();
            SuspendLayout();
            btnBottomAlign.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnBottomAlign.BackgroundImage");
            btnBottomAlign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnBottomAlign.Cursor = System.Windows.Forms.Cursors.Hand;
            btnBottomAlign.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            btnBottomAlign.Location = new System.Drawing.Point(109, 56);
            btnBottomAlign.Margin = new System.Windows.Forms.Padding(4);
            btnBottomAlign.Name = "btnBottomAlign";
            btnBottomAlign.Size = new System.Drawing.Size(40, 40);
            btnBottomAlign.TabIndex = 5;
            btnBottomAlign.Tag = "5";
            btnBottomAlign.UseVisualStyleBackColor = true;
            btnBottomAlign.Click += new System.EventHandler(btnBottomAlign_Click);
            btnMiddleAlign.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnMiddleAlign.BackgroundImage");
            btnMiddleAlign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnMiddleAlign.Cursor = System.Windows.Forms.Cursors.Hand;
            btnMiddleAlign.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            btnMiddleAlign.Location = new System.Drawing.Point(61, 56);
            btnMiddleAlign.Margin = new System.Windows.Forms.Padding(4);
            btnMiddleAlign.Name = "btnMiddleAlign";
            btnMiddleAlign.Size = new System.Drawing.Size(40, 40);
            btnMiddleAlign.TabIndex = 4;
            btnMiddleAlign.Tag = "4";
            btnMiddleAlign.UseVisualStyleBackColor = true;
            btnMiddleAlign.Click += new System.EventHandler(btnMiddleAlign_Click);
            btnTopAlign.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnTopAlign.BackgroundImage");
            btnTopAlign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnTopAlign.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTopAlign.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            btnTopAlign.Location = new System.Drawing.Point(13, 56);
            btnTopAlign.Margin = new System.Windows.Forms.Padding(4);
            btnTopAlign.Name = "btnTopAlign";
            btnTopAlign.Size = new System.Drawing.Size(40, 40);
            btnTopAlign.TabIndex = 3;
            btnTopAlign.Tag = "3";
            btnTopAlign.UseVisualStyleBackColor = true;
            btnTopAlign.Click += new System.EventHandler(btnTopAlign_Click);
            btnRightAlign.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnRightAlign.BackgroundImage");
            btnRightAlign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnRightAlign.Cursor = System.Windows.Forms.Cursors.Hand;
            btnRightAlign.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            btnRightAlign.Location = new System.Drawing.Point(109, 8);
            btnRightAlign.Margin = new System.Windows.Forms.Padding(4);
            btnRightAlign.Name = "btnRightAlign";
            btnRightAlign.Size = new System.Drawing.Size(40, 40);
            btnRightAlign.TabIndex = 2;
            btnRightAlign.Tag = "2";
            btnRightAlign.UseVisualStyleBackColor = true;
            btnRightAlign.Click += new System.EventHandler(btnRightAlign_Click);
            btnCenterAlign.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnCenterAlign.BackgroundImage");
            btnCenterAlign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnCenterAlign.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCenterAlign.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            btnCenterAlign.Location = new System.Drawing.Point(61, 8);
            btnCenterAlign.Margin = new System.Windows.Forms.Padding(4);
            btnCenterAlign.Name = "btnCenterAlign";
            btnCenterAlign.Size = new System.Drawing.Size(40, 40);
            btnCenterAlign.TabIndex = 1;
            btnCenterAlign.Tag = "1";
            btnCenterAlign.UseVisualStyleBackColor = true;
            btnCenterAlign.Click += new System.EventHandler(btnCenterAlign_Click);
            btnLeftAlign.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnLeftAlign.BackgroundImage");
            btnLeftAlign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnLeftAlign.Cursor = System.Windows.Forms.Cursors.Hand;
            btnLeftAlign.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            btnLeftAlign.Location = new System.Drawing.Point(13, 8);
            btnLeftAlign.Margin = new System.Windows.Forms.Padding(4);
            btnLeftAlign.Name = "btnLeftAlign";
            btnLeftAlign.Size = new System.Drawing.Size(40, 40);
            btnLeftAlign.TabIndex = 0;
            btnLeftAlign.Tag = "0";
            btnLeftAlign.UseVisualStyleBackColor = true;
            btnLeftAlign.Click += new System.EventHandler(btnLeftAlign_Click);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(159, 109);
            base.Controls.Add(btnBottomAlign);
            base.Controls.Add(btnMiddleAlign);
            base.Controls.Add(btnTopAlign);
            base.Controls.Add(btnRightAlign);
            base.Controls.Add(btnCenterAlign);
            base.Controls.Add(btnLeftAlign);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmAlign";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            ResumeLayout(false);
        }
    }
}
