/*
 * The table's small "split" dialog. It is a non-top-level form that RObjTable places on its
 * form, shows modeless and polls: IsDisp stays true until the form is closed, IsOk tells whether
 * OK closed it, and GetSize gives the chosen columns (Width) and rows (Height), each at least 1.
 */
namespace DalraNor.SakuraBar.GraphPaper
{
    /// <summary>
    /// Two NumericUpDown fields limited to 1..99 feed GetSize, so the size it returns lies between
    /// 1×1 and 99×99. Showing the form sets isDisp, closing clears it, and only the OK handler sets
    /// isOk before Close. Enter acts as OK and Escape as Cancel through AcceptButton and
    /// CancelButton.
    /// </summary>
    public class RTableSeparateNum : Form
    {
        private Label lblCols;
        private NumericUpDown nudCols;
        private Label lblRows;
        private NumericUpDown nudRows;
        private Button btnOk;
        private Button btnCancel;

        private bool isDisp = false;
        private bool isOk = false;

        public RTableSeparateNum()
        {
            InitializeComponent();
        }

        /// <summary>True from Show until the form is closed.</summary>
        public bool IsDisp
        {
            get { return isDisp; }
        }

        /// <summary>True when the form was closed with OK.</summary>
        public bool IsOk
        {
            get { return isOk; }
        }

        /// <summary>Columns × rows to split each selected cell into.</summary>
        public Size GetSize
        {
            // The cast truncates; with the default zero decimal places the controls hold whole
            // numbers, so 3 columns and 2 rows give Size(3, 2).
            get { return new Size((int)nudCols.Value, (int)nudRows.Value); }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) isDisp = true;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Cleared before base raises FormClosed, so its handlers already see IsDisp as false.
            isDisp = false;
            base.OnFormClosed(e);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            isOk = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblCols = new Label();
            this.nudCols = new NumericUpDown();
            this.lblRows = new Label();
            this.nudRows = new NumericUpDown();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRows)).BeginInit();
            this.SuspendLayout();
            //
            // lblCols
            //
            this.lblCols.AutoSize = true;
            this.lblCols.Location = new Point(12, 15);
            this.lblCols.Text = "列数";
            //
            // nudCols
            //
            this.nudCols.Minimum = 1;
            this.nudCols.Maximum = 99;
            this.nudCols.Value = 1;
            this.nudCols.Location = new Point(60, 12);
            this.nudCols.Size = new Size(60, 19);
            //
            // lblRows
            //
            this.lblRows.AutoSize = true;
            this.lblRows.Location = new Point(12, 40);
            this.lblRows.Text = "行数";
            //
            // nudRows
            //
            this.nudRows.Minimum = 1;
            this.nudRows.Maximum = 99;
            this.nudRows.Value = 1;
            this.nudRows.Location = new Point(60, 37);
            this.nudRows.Size = new Size(60, 19);
            //
            // btnOk
            //
            this.btnOk.Location = new Point(12, 68);
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new Point(93, 68);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // RTableSeparateNum
            //
            this.TopLevel = false;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(180, 102);
            this.Controls.Add(this.lblCols);
            this.Controls.Add(this.nudCols);
            this.Controls.Add(this.lblRows);
            this.Controls.Add(this.nudRows);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.Text = "分割";
            ((System.ComponentModel.ISupportInitialize)(this.nudCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRows)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
