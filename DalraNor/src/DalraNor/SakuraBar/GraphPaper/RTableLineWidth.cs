/*
 * The table's small "line size" dialog. It is a non-top-level form that RObjTable places on its
 * form, shows modeless and polls: IsDisp stays true until the form is closed, IsOk tells whether
 * OK closed it, and LineWidth (mm) is seeded by the caller and read back after OK.
 */
namespace DalraNor.SakuraBar.GraphPaper
{
    /// <summary>
    /// A visible-then-closed lifecycle drives the two flags: becoming visible sets isDisp, closing
    /// clears it, and only the OK handler sets isOk before closing. Because of AcceptButton and
    /// CancelButton, Enter counts as OK and Escape closes without it. With the control box hidden,
    /// the dialog ends through its buttons or a Close call by the owner.
    /// </summary>
    public class RTableLineWidth : Form
    {
        private Label lblWidth;
        private NumericUpDown nudWidth;
        private Label lblUnit;
        private Button btnOk;
        private Button btnCancel;

        private bool isDisp = false;
        private bool isOk = false;

        public RTableLineWidth()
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

        /// <summary>Line width in mm.</summary>
        public decimal LineWidth
        {
            get { return nudWidth.Value; }
            // A value outside 0.05 to 99.99 throws here, since NumericUpDown rejects values beyond
            // its Minimum and Maximum.
            set { nudWidth.Value = value; }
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
            this.lblWidth = new Label();
            this.nudWidth = new NumericUpDown();
            this.lblUnit = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).BeginInit();
            this.SuspendLayout();
            //
            // lblWidth
            //
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new Point(12, 15);
            this.lblWidth.Text = "線のサイズ";
            //
            // nudWidth
            //
            this.nudWidth.DecimalPlaces = 2;
            this.nudWidth.Increment = 0.05M;
            this.nudWidth.Minimum = 0.05M;
            this.nudWidth.Maximum = 99.99M;
            this.nudWidth.Value = 0.25M;
            this.nudWidth.Location = new Point(96, 12);
            this.nudWidth.Size = new Size(70, 19);
            //
            // lblUnit
            //
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new Point(170, 15);
            this.lblUnit.Text = "mm";
            //
            // btnOk
            //
            this.btnOk.Location = new Point(36, 44);
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new Point(117, 44);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // RTableLineWidth
            //
            this.TopLevel = false;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(210, 78);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.nudWidth);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.Text = "表の線のサイズ";
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
