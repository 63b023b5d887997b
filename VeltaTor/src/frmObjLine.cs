/*
 * Runs a modal dialog that edits the line styles, line widths, colours, background transparency
 * and lock flag of an RObjShape, using pnlPreview as the working copy of every line style and
 * width. SetObject loads the shape into the swatches, check boxes and preview, and UpdateObject
 * copies them back onto the shape. Seven line buttons carry integer tags 0 to 6, and
 * clickButtonTag records which line is currently targeted. The style popup menu and the size box
 * act on that tagged line. Focus changes move the highlight colour between buttons through
 * leaveButton, and the size box is re-synced to the newly focused line.
 */
using System;
using System.Windows.Forms;

namespace VeltaTor
{
    public partial class frmObjLine : System.Windows.Forms.Form
    {
        // Methods
        public frmObjLine()
        {
            // The designer must run first so the button fields exist before tags are assigned. The
            // designer also gives btnTop the LightCoral highlight while the other buttons stay
            // pink.
            this.InitializeComponent();
            // Tags map buttons to lines: 0 left, 1 top, 2 right, 3 bottom, 4 and 5 the two
            // diagonals, 6 the inner circle. The switch statements in btnLine_Enter and
            // nudSize_ValueChanged depend on these exact numbers.
            this.btnLeft.Tag = 0;
            this.btnTop.Tag = 1;
            this.btnRight.Tag = 2;
            this.btnBottom.Tag = 3;
            this.btnTBLine.Tag = 4;
            this.btnBTLine.Tag = 5;
            this.btmCircle.Tag = 6;
            // Targets the top line at start, which matches btnTop's initial highlight and
            // SetObject loading nudSize from LineSizeTop.
            this.clickButtonTag = (int)this.btnTop.Tag;
            // MakePopupMenu can run here because popupMenu is created by its field initializer,
            // which runs before this constructor body; the designer never assigns that field.
            this.MakePopupMenu();
        }

        /// <summary>
        /// Acts only on pnlPreview, so the shape keeps its own styles until UpdateObject copies the
        /// preview back onto it.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Resets only the seven line styles; widths and colours stay as they are.
            this.pnlPreview.LeftLine = CustomComponent.RGradientPanel.EnumLineStyle.None;
            this.pnlPreview.TopLine = CustomComponent.RGradientPanel.EnumLineStyle.None;
            this.pnlPreview.RightLine = CustomComponent.RGradientPanel.EnumLineStyle.None;
            this.pnlPreview.BottomLine = CustomComponent.RGradientPanel.EnumLineStyle.None;
            this.pnlPreview.DiagonalTB = CustomComponent.RGradientPanel.EnumLineStyle.None;
            this.pnlPreview.DiagonalBT = CustomComponent.RGradientPanel.EnumLineStyle.None;
            this.pnlPreview.Circle = CustomComponent.RGradientPanel.EnumLineStyle.None;
        }

        /// <summary>
        /// Shared by all seven line buttons, which differ only in the Tag set in the constructor. A
        /// mouse click also gives the button focus, so btnLine_Enter normally runs first and has
        /// already moved the highlight and synced nudSize.
        /// </summary>
        private void btnLine_Click(object sender, EventArgs e)
        {
            // Records the target line before the menu opens, so a later menu pick applies to the
            // button that was clicked.
            this.clickButtonTag = (int)((Button)sender).Tag;
            // Converts the screen cursor position into button coordinates, so the menu opens under
            // the pointer.
            System.Drawing.Point location = ((Button)sender).PointToClient(Cursor.Position);
            // The position always comes from the mouse cursor, even when Click is raised from the
            // keyboard, so the menu then opens wherever the pointer rests relative to the button.
            this.popupMenu.Show((Button)sender, location);
        }

        /// <summary>
        /// Enter fires on every focus gain, by mouse or by Tab, so this handler, not btnLine_Click,
        /// is what moves the highlight and reloads nudSize for the new line.
        /// </summary>
        private void btnLine_Enter(object sender, EventArgs e)
        {
            // The cast holds for every sender, since the designer attaches this handler only to
            // the seven RGradientButton line buttons.
            CustomComponent.RGradientButton button = (CustomComponent.RGradientButton)sender;
            this.clickButtonTag = (int)button.Tag;
            // When focus moves, WinForms raises Leave on the old button before Enter on the new
            // one, so leaveButton is the previous button here. On the first Enter it is null: the
            // target still changes, but no colours swap and nudSize is not synced.
            if (this.leaveButton != null)
            {
                // Swaps the two buttons' colours so the highlight follows focus. For example,
                // tabbing from btnTop to btnLeft gives btnLeft the LightCoral highlight and gives
                // btnTop btnLeft's pink.
                System.Drawing.Color startColor = this.leaveButton.StartColor;
                this.leaveButton.StartColor = button.StartColor;
                // Both gradient ends receive the same colour, so after a swap each of the two
                // buttons has equal start and end colours.
                this.leaveButton.EndColor = button.StartColor;
                button.StartColor = startColor;
                button.EndColor = startColor;
                // clickButtonTag was just set from this button, so the switch reads the width of
                // the line that gained focus.
                switch (this.clickButtonTag)
                {
                    case 0:
                        // Setting Value raises nudSize_ValueChanged when the number differs.
                        // Because clickButtonTag is already updated, that handler writes the same
                        // width back, unless chkAllSize is checked, in which case it copies this
                        // width to every line.
                        this.nudSize.Value = this.pnlPreview.LineSizeLeft;
                        return;

                    case 1:
                        this.nudSize.Value = this.pnlPreview.LineSizeTop;
                        return;

                    case 2:
                        this.nudSize.Value = this.pnlPreview.LineSizeRight;
                        return;

                    case 3:
                        this.nudSize.Value = this.pnlPreview.LineSizeBottom;
                        return;

                    // Both diagonals share a single width, LineSizeDiagonal.
                    case 4:
                    case 5:
                        // Moving focus between the two diagonal buttons loads the same width
                        // again, so Value does not change and nudSize_ValueChanged does not run.
                        this.nudSize.Value = this.pnlPreview.LineSizeDiagonal;
                        return;

                    case 6:
                        this.nudSize.Value = this.pnlPreview.LineSizeCircle;
                        return;
                }
            }
        }

        /// <summary>
        /// Leave also fires when focus moves from a line button to another control such as nudSize,
        /// so leaveButton keeps that button. For example, btnTop to nudSize and back to btnTop
        /// swaps btnTop's colour with itself, so it stays highlighted.
        /// </summary>
        private void btnLine_Leave(object sender, EventArgs e)
        {
            this.leaveButton = (CustomComponent.RGradientButton)sender;
        }

        /// <summary>
        /// The order of the entries is only their display order, because popupMenu_Click reads the
        /// style from each item's Tag, not its position.
        /// </summary>
        private void MakePopupMenu()
        {
            // Emptying the menu first keeps a repeated call from adding a second set of six
            // entries.
            this.popupMenu.Items.Clear();
            // Each item's Tag holds the EnumLineStyle value for that entry, so the choice travels
            // with the item itself rather than with its text.
            this.popupMenu.Items.Add("なし").Tag = CustomComponent.RGradientPanel.EnumLineStyle.None;
            this.popupMenu.Items.Add("実線").Tag = CustomComponent.RGradientPanel.EnumLineStyle.Solid;
            this.popupMenu.Items.Add("ダッシュ").Tag = CustomComponent.RGradientPanel.EnumLineStyle.Dash;
            this.popupMenu.Items.Add("ドット").Tag = CustomComponent.RGradientPanel.EnumLineStyle.Dot;
            this.popupMenu.Items.Add("ダッシュドット").Tag = CustomComponent.RGradientPanel.EnumLineStyle.DashDot;
            this.popupMenu.Items.Add("ダッシュドットドット").Tag = CustomComponent.RGradientPanel.EnumLineStyle.DashDotDot;
            // Every item shares one handler, which runs after btnLine_Click has set
            // clickButtonTag.
            for (int i = 0; i < this.popupMenu.Items.Count; i++)
            {
                // The loop covers every item, so all six entries route through popupMenu_Click and
                // none has a handler of its own.
                this.popupMenu.Items[i].Click += new System.EventHandler(this.popupMenu_Click);
            }
        }

        /// <summary>
        /// Unlike the width handler, tags 4 and 5 write different properties here, so each diagonal
        /// keeps its own style while the two share one width.
        /// </summary>
        private void popupMenu_Click(object sender, EventArgs e)
        {
            // Sets the chosen style on the line clickButtonTag targets.
            CustomComponent.RGradientPanel.EnumLineStyle style = (CustomComponent.RGradientPanel.EnumLineStyle)((ToolStripItem)sender).Tag;
            // A tag outside 0 to 6 matches no case, and the chosen style is dropped without error.
            switch (this.clickButtonTag)
            {
                case 0:
                    this.pnlPreview.LeftLine = style;
                    return;

                case 1:
                    this.pnlPreview.TopLine = style;
                    return;

                case 2:
                    this.pnlPreview.RightLine = style;
                    return;

                case 3:
                    this.pnlPreview.BottomLine = style;
                    return;

                case 4:
                    this.pnlPreview.DiagonalTB = style;
                    return;

                case 5:
                    this.pnlPreview.DiagonalBT = style;
                    return;

                case 6:
                    this.pnlPreview.Circle = style;
                    return;
            }
        }

        /// <summary>
        /// Runs for user edits and also for the Value assignments made in btnLine_Enter and
        /// SetObject, so it fires while the dialog loads and whenever focus moves to a line with a
        /// different width.
        /// </summary>
        private void nudSize_ValueChanged(object sender, EventArgs e)
        {
            // With chkAllSize checked, the current value overwrites all six widths, whatever line
            // is targeted.
            if (this.chkAllSize.Checked)
            {
                // For example, with chkAllSize checked and the top width at 0.75, tabbing to a
                // left line of width 1.20 sets Value to 1.20, and all six widths become 1.20.
                this.pnlPreview.LineSizeLeft = this.nudSize.Value;
                this.pnlPreview.LineSizeTop = this.nudSize.Value;
                this.pnlPreview.LineSizeRight = this.nudSize.Value;
                this.pnlPreview.LineSizeBottom = this.nudSize.Value;
                this.pnlPreview.LineSizeDiagonal = this.nudSize.Value;
                this.pnlPreview.LineSizeCircle = this.nudSize.Value;
            }
            else
            {
                // A clickButtonTag with no matching case, such as the field's initial -1, changes
                // nothing.
                switch (this.clickButtonTag)
                {
                    case 0:
                        this.pnlPreview.LineSizeLeft = this.nudSize.Value;
                        return;

                    case 1:
                        this.pnlPreview.LineSizeTop = this.nudSize.Value;
                        return;

                    case 2:
                        this.pnlPreview.LineSizeRight = this.nudSize.Value;
                        return;

                    case 3:
                        this.pnlPreview.LineSizeBottom = this.nudSize.Value;
                        return;

                    case 4:
                    case 5:
                        this.pnlPreview.LineSizeDiagonal = this.nudSize.Value;
                        return;

                    case 6:
                        this.pnlPreview.LineSizeCircle = this.nudSize.Value;
                        return;
                }
            }
        }

        /// <summary>
        /// A new ColorDialog is created for each click and disposed by the using block, so only
        /// frmMain.ColorTable carries custom colours from one opening to the next.
        /// </summary>
        private void pnlBackColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the swatch's current colour. The swatch's BackColor is the
            // stored background colour that UpdateObject reads later.
            using (System.Windows.Forms.ColorDialog dlg = new System.Windows.Forms.ColorDialog())
            {
                dlg.Color = this.pnlBackColor.BackColor;
                dlg.CustomColors = frmMain.ColorTable;
                // Passing this form as the owner keeps the colour dialog modal over the line
                // dialog.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    this.pnlBackColor.BackColor = dlg.Color;
                    // chkBGTrans is never applied to pnlPreview; it is only loaded in SetObject
                    // and read in UpdateObject.
                    this.pnlPreview.BackColor = this.pnlBackColor.BackColor;
                }
                // Custom colours are written back whether or not the user pressed OK, so the
                // shared frmMain.ColorTable palette keeps edits made in a cancelled dialog.
                frmMain.ColorTable = dlg.CustomColors;
            }
        }

        /// <summary>
        /// Works the same way as pnlBackColor_Click, but updates the line colour swatch and the
        /// preview's LineColor.
        /// </summary>
        private void pnlForeColor_Click(object sender, EventArgs e)
        {
            using (System.Windows.Forms.ColorDialog dlg = new System.Windows.Forms.ColorDialog())
            {
                dlg.Color = this.pnlForeColor.BackColor;
                dlg.CustomColors = frmMain.ColorTable;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    this.pnlForeColor.BackColor = dlg.Color;
                    // The line colour goes to the preview's LineColor, while the swatch shows it
                    // as its own BackColor.
                    this.pnlPreview.LineColor = this.pnlForeColor.BackColor;
                }
                frmMain.ColorTable = dlg.CustomColors;
            }
        }

        /// <summary>
        /// Expects obj to be an RObjShape, because the direct cast throws InvalidCastException for
        /// any other type. It should be called before the dialog is shown.
        /// </summary>
        public void SetObject(DalraNor.SakuraBar.GraphPaper.RObjBase obj)
        {
            // Colours are written both to the swatch that stores them for UpdateObject and to the
            // preview, so the preview matches the shape from its first paint.
            DalraNor.SakuraBar.GraphPaper.RObjShape dst = (DalraNor.SakuraBar.GraphPaper.RObjShape)obj;
            this.pnlForeColor.BackColor = dst.LineColor;
            this.pnlPreview.LineColor = dst.LineColor;
            this.pnlBackColor.BackColor = dst.BackColor;
            this.pnlPreview.BackColor = dst.BackColor;
            this.chkBGTrans.Checked = dst.IsBgTransparent;
            // Each style is converted by a cast between two separate enum types, which copies the
            // underlying number, so the two enums must give the same number to the same style for
            // it to map across.
            this.pnlPreview.LeftLine = (CustomComponent.RGradientPanel.EnumLineStyle)dst.LeftLine;
            this.pnlPreview.TopLine = (CustomComponent.RGradientPanel.EnumLineStyle)dst.TopLine;
            this.pnlPreview.RightLine = (CustomComponent.RGradientPanel.EnumLineStyle)dst.RightLine;
            this.pnlPreview.BottomLine = (CustomComponent.RGradientPanel.EnumLineStyle)dst.BottomLine;
            this.pnlPreview.DiagonalTB = (CustomComponent.RGradientPanel.EnumLineStyle)dst.DiagonalTB;
            this.pnlPreview.DiagonalBT = (CustomComponent.RGradientPanel.EnumLineStyle)dst.DiagonalBT;
            this.pnlPreview.Circle = (CustomComponent.RGradientPanel.EnumLineStyle)dst.Circle;
            // chkAllSize starts unchecked in the designer, so on a first load the ValueChanged
            // raised further down writes only the top width and leaves the other widths alone.
            this.pnlPreview.LineSizeLeft = dst.LineSizeLeft;
            // LineSizeTop is set before nudSize.Value, so the ValueChanged that follows writes
            // back the same width while the top line is targeted. A width outside nudSize's
            // Minimum or Maximum makes the Value assignment throw.
            this.pnlPreview.LineSizeTop = dst.LineSizeTop;
            this.nudSize.Value = dst.LineSizeTop;
            this.pnlPreview.LineSizeRight = dst.LineSizeRight;
            this.pnlPreview.LineSizeBottom = dst.LineSizeBottom;
            this.pnlPreview.LineSizeDiagonal = dst.LineSizeDiagonal;
            this.pnlPreview.LineSizeCircle = dst.LineSizeCircle;
            // Set even while LockVisible is false, so a hidden lock box still carries the shape's
            // value through to UpdateObject.
            this.chkLock.Checked = dst.IsLocked;
        }

        /// <summary>
        /// Reads the controls as they stand, with no check of DialogResult, so whether the edits
        /// reach the shape depends on when the caller invokes it.
        /// </summary>
        public void UpdateObject(DalraNor.SakuraBar.GraphPaper.RObjBase obj)
        {
            // Objects that are not an RObjShape are left unchanged without any error.
            if (obj is DalraNor.SakuraBar.GraphPaper.RObjShape)
            {
                DalraNor.SakuraBar.GraphPaper.RObjShape dst = (DalraNor.SakuraBar.GraphPaper.RObjShape)obj;
                // Colours come from the two swatches, while styles and widths come from
                // pnlPreview. These are the only places the dialog stores them.
                dst.LineColor = this.pnlForeColor.BackColor;
                dst.BackColor = this.pnlBackColor.BackColor;
                dst.IsBgTransparent = this.chkBGTrans.Checked;
                // The reverse cast maps each style back by number, mirroring the conversion in
                // SetObject.
                dst.LeftLine = (DalraNor.SakuraBar.GraphPaper.RObjShape.EnumLineStyle)this.pnlPreview.LeftLine;
                dst.TopLine = (DalraNor.SakuraBar.GraphPaper.RObjShape.EnumLineStyle)this.pnlPreview.TopLine;
                dst.RightLine = (DalraNor.SakuraBar.GraphPaper.RObjShape.EnumLineStyle)this.pnlPreview.RightLine;
                dst.BottomLine = (DalraNor.SakuraBar.GraphPaper.RObjShape.EnumLineStyle)this.pnlPreview.BottomLine;
                dst.DiagonalTB = (DalraNor.SakuraBar.GraphPaper.RObjShape.EnumLineStyle)this.pnlPreview.DiagonalTB;
                dst.DiagonalBT = (DalraNor.SakuraBar.GraphPaper.RObjShape.EnumLineStyle)this.pnlPreview.DiagonalBT;
                dst.Circle = (DalraNor.SakuraBar.GraphPaper.RObjShape.EnumLineStyle)this.pnlPreview.Circle;
                dst.LineSizeLeft = this.pnlPreview.LineSizeLeft;
                dst.LineSizeTop = this.pnlPreview.LineSizeTop;
                dst.LineSizeRight = this.pnlPreview.LineSizeRight;
                dst.LineSizeBottom = this.pnlPreview.LineSizeBottom;
                dst.LineSizeDiagonal = this.pnlPreview.LineSizeDiagonal;
                dst.LineSizeCircle = this.pnlPreview.LineSizeCircle;
                dst.IsLocked = this.chkLock.Checked;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container before the base form releases its child
            // controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Like the components branch, the menu is disposed only when disposing is true and is
            // skipped on the finalizer path.
            if (disposing && (this.popupMenu != null))
            {
                this.popupMenu.Dispose();
            }
            // Runs last, after the menu and components container are released, and disposes the
            // form's child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and attaches the handlers; all seven line buttons share
        /// the same Click, Enter and Leave handlers. nudSize gets two decimal places, a step of
        /// 0.1, a minimum of 0.05 and a start value of 0.75, with the NumericUpDown default maximum
        /// of 100. btnOk and btnCancel close the form through their DialogResult values and are set
        /// as the form's accept and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpPaper = new System.Windows.Forms.GroupBox();
            this.chkAllSize = new System.Windows.Forms.CheckBox();
            this.btnClear = new CustomComponent.RGradientButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.nudSize = new System.Windows.Forms.NumericUpDown();
            this.pnlDiagonal = new CustomComponent.RGradientPanel();
            this.btnBTLine = new CustomComponent.RGradientButton();
            this.btnTBLine = new CustomComponent.RGradientButton();
            this.btmCircle = new CustomComponent.RGradientButton();
            this.btnRight = new CustomComponent.RGradientButton();
            this.btnLeft = new CustomComponent.RGradientButton();
            this.btnBottom = new CustomComponent.RGradientButton();
            this.btnTop = new CustomComponent.RGradientButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkBGTrans = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlBackColor = new CustomComponent.RGradientPanel();
            this.pnlForeColor = new CustomComponent.RGradientPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pnlPreview = new CustomComponent.RGradientPanel();
            this.btnCancel = new CustomComponent.RGradientButton();
            this.btnOk = new CustomComponent.RGradientButton();
            this.chkLock = new System.Windows.Forms.CheckBox();
            this.grpPaper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSize)).BeginInit();
            this.pnlDiagonal.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPaper
            // 
            this.grpPaper.Controls.Add(this.chkAllSize);
            this.grpPaper.Controls.Add(this.btnClear);
            this.grpPaper.Controls.Add(this.label4);
            this.grpPaper.Controls.Add(this.label3);
            this.grpPaper.Controls.Add(this.nudSize);
            this.grpPaper.Controls.Add(this.pnlDiagonal);
            this.grpPaper.Location = new System.Drawing.Point(14, 15);
            this.grpPaper.Margin = new System.Windows.Forms.Padding(4);
            this.grpPaper.Name = "grpPaper";
            this.grpPaper.Padding = new System.Windows.Forms.Padding(4);
            this.grpPaper.Size = new System.Drawing.Size(290, 348);
            this.grpPaper.TabIndex = 0;
            this.grpPaper.TabStop = false;
            this.grpPaper.Text = "描画";
            // 
            // chkAllSize
            // 
            this.chkAllSize.AutoSize = true;
            this.chkAllSize.Location = new System.Drawing.Point(82, 296);
            this.chkAllSize.Margin = new System.Windows.Forms.Padding(4);
            this.chkAllSize.Name = "chkAllSize";
            this.chkAllSize.Size = new System.Drawing.Size(178, 19);
            this.chkAllSize.TabIndex = 2;
            this.chkAllSize.Text = "全てのラインのサイズを一括変更";
            this.chkAllSize.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.AutoSize = true;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnClear.Location = new System.Drawing.Point(7, 315);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(50, 25);
            this.btnClear.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(210, 320);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 15);
            this.label4.TabIndex = 5;
            this.label4.Text = "mm";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(105, 320);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 15);
            this.label3.TabIndex = 3;
            this.label3.Text = "サイズ";
            // 
            // nudSize
            // 
            this.nudSize.DecimalPlaces = 2;
            this.nudSize.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudSize.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudSize.Location = new System.Drawing.Point(148, 318);
            this.nudSize.Margin = new System.Windows.Forms.Padding(4);
            this.nudSize.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudSize.Name = "nudSize";
            this.nudSize.Size = new System.Drawing.Size(54, 23);
            this.nudSize.TabIndex = 4;
            this.nudSize.Value = new decimal(new int[] { 75, 0, 0, 131072 });
            this.nudSize.ValueChanged += new System.EventHandler(this.nudSize_ValueChanged);
            // 
            // pnlDiagonal
            // 
            this.pnlDiagonal.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pnlDiagonal.Controls.Add(this.btnBTLine);
            this.pnlDiagonal.Controls.Add(this.btnTBLine);
            this.pnlDiagonal.Controls.Add(this.btmCircle);
            this.pnlDiagonal.Controls.Add(this.btnRight);
            this.pnlDiagonal.Controls.Add(this.btnLeft);
            this.pnlDiagonal.Controls.Add(this.btnBottom);
            this.pnlDiagonal.Controls.Add(this.btnTop);
            this.pnlDiagonal.DiagonalBT = CustomComponent.RGradientPanel.EnumLineStyle.Solid;
            this.pnlDiagonal.DiagonalTB = CustomComponent.RGradientPanel.EnumLineStyle.Solid;
            this.pnlDiagonal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.pnlDiagonal.GradientOn = false;
            this.pnlDiagonal.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pnlDiagonal.Location = new System.Drawing.Point(17, 20);
            this.pnlDiagonal.Margin = new System.Windows.Forms.Padding(4);
            this.pnlDiagonal.Name = "pnlDiagonal";
            this.pnlDiagonal.Size = new System.Drawing.Size(248, 254);
            this.pnlDiagonal.TabIndex = 0;
            // 
            // btnBTLine
            // 
            this.btnBTLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBTLine.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnBTLine.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnBTLine.Location = new System.Drawing.Point(177, 38);
            this.btnBTLine.Margin = new System.Windows.Forms.Padding(4);
            this.btnBTLine.Name = "btnBTLine";
            this.btnBTLine.Size = new System.Drawing.Size(23, 60);
            this.btnBTLine.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnBTLine.TabIndex = 4;
            this.btnBTLine.Text = "対角線";
            this.btnBTLine.UseVisualStyleBackColor = true;
            this.btnBTLine.Click += new System.EventHandler(this.btnLine_Click);
            this.btnBTLine.Enter += new System.EventHandler(this.btnLine_Enter);
            this.btnBTLine.Leave += new System.EventHandler(this.btnLine_Leave);
            // 
            // btnTBLine
            // 
            this.btnTBLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTBLine.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnTBLine.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnTBLine.Location = new System.Drawing.Point(37, 38);
            this.btnTBLine.Margin = new System.Windows.Forms.Padding(4);
            this.btnTBLine.Name = "btnTBLine";
            this.btnTBLine.Size = new System.Drawing.Size(23, 60);
            this.btnTBLine.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnTBLine.TabIndex = 2;
            this.btnTBLine.Text = "対角線";
            this.btnTBLine.UseVisualStyleBackColor = true;
            this.btnTBLine.Click += new System.EventHandler(this.btnLine_Click);
            this.btnTBLine.Enter += new System.EventHandler(this.btnLine_Enter);
            this.btnTBLine.Leave += new System.EventHandler(this.btnLine_Leave);
            // 
            // btmCircle
            // 
            this.btmCircle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btmCircle.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btmCircle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btmCircle.Location = new System.Drawing.Point(86, 119);
            this.btmCircle.Margin = new System.Windows.Forms.Padding(4);
            this.btmCircle.Name = "btmCircle";
            this.btmCircle.Size = new System.Drawing.Size(68, 25);
            this.btmCircle.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btmCircle.TabIndex = 3;
            this.btmCircle.Text = "内円";
            this.btmCircle.UseVisualStyleBackColor = true;
            this.btmCircle.Click += new System.EventHandler(this.btnLine_Click);
            this.btmCircle.Enter += new System.EventHandler(this.btnLine_Enter);
            this.btmCircle.Leave += new System.EventHandler(this.btnLine_Leave);
            // 
            // btnRight
            // 
            this.btnRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRight.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnRight.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnRight.Location = new System.Drawing.Point(225, 24);
            this.btnRight.Margin = new System.Windows.Forms.Padding(4);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(23, 206);
            this.btnRight.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnRight.TabIndex = 5;
            this.btnRight.Text = "右線";
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new System.EventHandler(this.btnLine_Click);
            this.btnRight.Enter += new System.EventHandler(this.btnLine_Enter);
            this.btnRight.Leave += new System.EventHandler(this.btnLine_Leave);
            // 
            // btnLeft
            // 
            this.btnLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLeft.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnLeft.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnLeft.Location = new System.Drawing.Point(0, 24);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(4);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(23, 206);
            this.btnLeft.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnLeft.TabIndex = 1;
            this.btnLeft.Text = "左線";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.btnLine_Click);
            this.btnLeft.Enter += new System.EventHandler(this.btnLine_Enter);
            this.btnLeft.Leave += new System.EventHandler(this.btnLine_Leave);
            // 
            // btnBottom
            // 
            this.btnBottom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBottom.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnBottom.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnBottom.Location = new System.Drawing.Point(22, 229);
            this.btnBottom.Margin = new System.Windows.Forms.Padding(4);
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.Size = new System.Drawing.Size(206, 25);
            this.btnBottom.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnBottom.TabIndex = 6;
            this.btnBottom.Text = "下線";
            this.btnBottom.UseVisualStyleBackColor = true;
            this.btnBottom.Click += new System.EventHandler(this.btnLine_Click);
            this.btnBottom.Enter += new System.EventHandler(this.btnLine_Enter);
            this.btnBottom.Leave += new System.EventHandler(this.btnLine_Leave);
            // 
            // btnTop
            // 
            this.btnTop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTop.EndColor = System.Drawing.Color.LightCoral;
            this.btnTop.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnTop.Location = new System.Drawing.Point(22, 0);
            this.btnTop.Margin = new System.Windows.Forms.Padding(4);
            this.btnTop.Name = "btnTop";
            this.btnTop.Size = new System.Drawing.Size(206, 25);
            this.btnTop.StartColor = System.Drawing.Color.LightCoral;
            this.btnTop.TabIndex = 0;
            this.btnTop.Text = "上線";
            this.btnTop.UseVisualStyleBackColor = true;
            this.btnTop.Click += new System.EventHandler(this.btnLine_Click);
            this.btnTop.Enter += new System.EventHandler(this.btnLine_Enter);
            this.btnTop.Leave += new System.EventHandler(this.btnLine_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkBGTrans);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.pnlBackColor);
            this.groupBox1.Controls.Add(this.pnlForeColor);
            this.groupBox1.Location = new System.Drawing.Point(312, 15);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(180, 112);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "色";
            // 
            // chkBGTrans
            // 
            this.chkBGTrans.AutoSize = true;
            this.chkBGTrans.Location = new System.Drawing.Point(85, 86);
            this.chkBGTrans.Margin = new System.Windows.Forms.Padding(4);
            this.chkBGTrans.Name = "chkBGTrans";
            this.chkBGTrans.Size = new System.Drawing.Size(74, 19);
            this.chkBGTrans.TabIndex = 4;
            this.chkBGTrans.Text = "背景透過";
            this.chkBGTrans.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(99, 19);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "背景";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 19);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "線";
            // 
            // pnlBackColor
            // 
            this.pnlBackColor.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pnlBackColor.BorderStyleEx = CustomComponent.RGradientPanel.EnumBorderStyles.FixedSingle;
            this.pnlBackColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBackColor.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.pnlBackColor.GradientOn = false;
            this.pnlBackColor.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pnlBackColor.Location = new System.Drawing.Point(102, 38);
            this.pnlBackColor.Margin = new System.Windows.Forms.Padding(4);
            this.pnlBackColor.Name = "pnlBackColor";
            this.pnlBackColor.Size = new System.Drawing.Size(55, 41);
            this.pnlBackColor.TabIndex = 3;
            this.pnlBackColor.Click += new System.EventHandler(this.pnlBackColor_Click);
            // 
            // pnlForeColor
            // 
            this.pnlForeColor.BackColor = System.Drawing.Color.Black;
            this.pnlForeColor.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pnlForeColor.BorderStyleEx = CustomComponent.RGradientPanel.EnumBorderStyles.FixedSingle;
            this.pnlForeColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlForeColor.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.pnlForeColor.GradientOn = false;
            this.pnlForeColor.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pnlForeColor.Location = new System.Drawing.Point(23, 38);
            this.pnlForeColor.Margin = new System.Windows.Forms.Padding(4);
            this.pnlForeColor.Name = "pnlForeColor";
            this.pnlForeColor.Size = new System.Drawing.Size(55, 41);
            this.pnlForeColor.TabIndex = 1;
            this.pnlForeColor.Click += new System.EventHandler(this.pnlForeColor_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pnlPreview);
            this.groupBox2.Location = new System.Drawing.Point(312, 135);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(180, 228);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "プレビュー";
            // 
            // pnlPreview
            // 
            this.pnlPreview.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pnlPreview.BottomLine = CustomComponent.RGradientPanel.EnumLineStyle.Solid;
            this.pnlPreview.Circle = CustomComponent.RGradientPanel.EnumLineStyle.Solid;
            this.pnlPreview.DiagonalBT = CustomComponent.RGradientPanel.EnumLineStyle.Solid;
            this.pnlPreview.DiagonalTB = CustomComponent.RGradientPanel.EnumLineStyle.Solid;
            this.pnlPreview.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.pnlPreview.GradientOn = false;
            this.pnlPreview.LeftLine = CustomComponent.RGradientPanel.EnumLineStyle.Solid;
            this.pnlPreview.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pnlPreview.Location = new System.Drawing.Point(12, 30);
            this.pnlPreview.Margin = new System.Windows.Forms.Padding(4);
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.RightLine = CustomComponent.RGradientPanel.EnumLineStyle.Solid;
            this.pnlPreview.Size = new System.Drawing.Size(158, 158);
            this.pnlPreview.TabIndex = 15;
            this.pnlPreview.TopLine = CustomComponent.RGradientPanel.EnumLineStyle.Solid;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.EndColor = System.Drawing.Color.LightCyan;
            this.btnCancel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnCancel.Location = new System.Drawing.Point(404, 376);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 25);
            this.btnCancel.StartColor = System.Drawing.Color.LightCyan;
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.EndColor = System.Drawing.Color.LightCyan;
            this.btnOk.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnOk.Location = new System.Drawing.Point(309, 376);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 25);
            this.btnOk.StartColor = System.Drawing.Color.LightCyan;
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // chkLock
            // 
            this.chkLock.AutoSize = true;
            this.chkLock.Location = new System.Drawing.Point(246, 375);
            this.chkLock.Margin = new System.Windows.Forms.Padding(4);
            this.chkLock.Name = "chkLock";
            this.chkLock.Size = new System.Drawing.Size(52, 19);
            this.chkLock.TabIndex = 3;
            this.chkLock.Text = "ロック";
            this.chkLock.UseVisualStyleBackColor = true;
            // 
            // frmObjLine
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(505, 414);
            this.Controls.Add(this.chkLock);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpPaper);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmObjLine";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "図形 - 詳細";
            this.grpPaper.ResumeLayout(false);
            this.grpPaper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSize)).EndInit();
            this.pnlDiagonal.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // Properties
        public virtual bool LockVisible
        {
            // Lets the caller hide the lock check box. Hiding it does not stop UpdateObject from
            // copying its Checked state onto the shape.
            get
            {
                // In WinForms, Visible also reflects whether the parent form is shown, so this
                // getter can return false before the dialog is displayed even after true was set.
                return this.chkLock.Visible;
            }
            set
            {
                this.chkLock.Visible = value;
            }
        }

        // Fields
        private CustomComponent.RGradientButton btmCircle;
        private CustomComponent.RGradientButton btnBottom;
        private CustomComponent.RGradientButton btnBTLine;
        private CustomComponent.RGradientButton btnCancel;
        private CustomComponent.RGradientButton btnClear;
        private CustomComponent.RGradientButton btnLeft;
        private CustomComponent.RGradientButton btnOk;
        private CustomComponent.RGradientButton btnRight;
        private CustomComponent.RGradientButton btnTBLine;
        private CustomComponent.RGradientButton btnTop;
        /// <summary>
        /// Read only in nudSize_ValueChanged, so ticking it changes nothing until the next width
        /// change.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAllSize;
        /// <summary>
        /// Loaded by SetObject and read by UpdateObject; no handler reacts when it is ticked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBGTrans;
        private System.Windows.Forms.CheckBox chkLock;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the tag of the currently targeted line. The initial -1 matches no case, and the
        /// constructor sets it to the top line's tag.
        /// </summary>
        private int clickButtonTag = -1;
        /// <summary>
        /// Holds the last button that lost focus, so btnLine_Enter can take its highlight colour.
        /// It is null until the first Leave.
        /// </summary>
        private CustomComponent.RGradientButton leaveButton;
        private Label label2;
        private Label label1;
        private Label label3;
        private Label label4;
        private System.Windows.Forms.GroupBox grpPaper;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Only shows the targeted line's width; the widths themselves are kept in pnlPreview, and
        /// nudSize is reloaded from there whenever focus moves to another line.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudSize;
        /// <summary>
        /// Created when the field is initialized rather than by the designer, so it exists before
        /// MakePopupMenu fills it. It is not added to the components container.
        /// </summary>
        private ContextMenuStrip popupMenu = new ContextMenuStrip();
        private CustomComponent.RGradientPanel pnlBackColor;
        /// <summary>
        /// Holds the seven line buttons and draws its own solid diagonals from the designer; no
        /// code here changes it after layout.
        /// </summary>
        private CustomComponent.RGradientPanel pnlDiagonal;
        /// <summary>
        /// Its BackColor, not its LineColor, holds the chosen line colour; the designer starts it
        /// at Black, and SetObject replaces that with the shape's LineColor.
        /// </summary>
        private CustomComponent.RGradientPanel pnlForeColor;
        /// <summary>
        /// Serves as the live preview and as the dialog's store of every line style and width
        /// between SetObject and UpdateObject.
        /// </summary>
        private CustomComponent.RGradientPanel pnlPreview;
    }
}
