namespace DalraNor.SakuraBar.FileColumnInput
{
    partial class RFileColumnInput
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _Dispose(disposing);
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpFile = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // grpFile
            // 
            this.grpFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFile.Location = new System.Drawing.Point(0, 0);
            this.grpFile.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpFile.Name = "grpFile";
            this.grpFile.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpFile.Size = new System.Drawing.Size(930, 188);
            this.grpFile.TabIndex = 7;
            this.grpFile.TabStop = false;
            // 
            // RFileColumnInput
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpFile);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "RFileColumnInput";
            this.Size = new System.Drawing.Size(930, 188);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpFile;
    }
}
