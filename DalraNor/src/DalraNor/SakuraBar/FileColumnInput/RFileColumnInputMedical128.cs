/*
 * Pairs up to seven application identifier codes with 1-based column numbers of a delimited file
 * shown in a preview grid. Entering a column box, or the identifier combo above it, makes that box
 * the active one and highlights it in yellow. It also moves the grid's current cell to that
 * column, and double-clicking a grid column writes its number back into the active box.
 * SetDispData fills the grid, and SetAI/GetAI and SetColumns/GetColumns load and read the pairing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static DalraNor.SakuraBar.REnum;
namespace DalraNor.SakuraBar.FileColumnInput;

/// <summary>
/// Keeps seven identifier combos and seven column boxes in step with a preview grid. The focus
/// handlers and the grid's double-click share one piece of state, the active box held in actTxt.
/// Each path that loads data, assigns columns or enters a box ends in SetFocusedCell, which turns
/// the 1-based box number into a 0-based grid index within the current row. Calls made before
/// SetDispData has filled the grid still set the boxes and combos, but leave the grid untouched,
/// because cell moves wait for a current cell. The full-data checkbox switches between seven
/// identifier and column pairs and a single enabled column box.
/// </summary>
public class RFileColumnInputMedical128 : UserControl, IFileColumnInput
{
	/// <summary>
	/// The column box that a grid double-click writes into; ClearData sets it during construction,
	/// and SetTxtColumnColor replaces it whenever a box or combo gains focus.
	/// </summary>
	private CustomComponent.RNumTextBox? actTxt;

	private const string version = "3.00";

	private IContainer? components;

	private CustomComponent.RDataGridView grdData;

	private CustomComponent.RNumTextBox txtColumn1;

	private Label label1;

	private CustomComponent.RGradientButton btnFileClear;

	private CustomComponent.RNumComboBox cmbAI2;

	private CustomComponent.RNumTextBox txtColumn2;

	private CustomComponent.RNumTextBox txtColumn3;

	private CustomComponent.RNumComboBox cmbAI3;

	private CustomComponent.RNumTextBox txtColumn4;

	private CustomComponent.RNumComboBox cmbAI4;

	private CustomComponent.RNumTextBox txtColumn5;

	private CustomComponent.RNumComboBox cmbAI5;

	private Label label3;

	private CustomComponent.RNumComboBox cmbAI1;

	private CheckBox chkFullData;

	private CustomComponent.RNumTextBox txtColumn7;

	private CustomComponent.RNumComboBox cmbAI7;

	private CustomComponent.RNumTextBox txtColumn6;

	private CustomComponent.RNumComboBox cmbAI6;

	public string Version => "3.00";

	/// <summary>
	/// Always reports GS1_128; any assigned value is ignored.
	/// </summary>
	public EnumBarcode Barcode
	{
		get
		{
			return EnumBarcode.GS1_128;
		}
		set
		{
		}
	}

	/// <summary>
	/// Assigning a value that differs from the current one raises CheckedChanged and runs
	/// chkFullData_CheckedChanged. So setting true also clears all seven identifiers and disables
	/// the other controls, while assigning the current value does nothing more.
	/// </summary>
	public bool IsFullData
	{
		get
		{
			return chkFullData.Checked;
		}
		set
		{
			chkFullData.Checked = value;
		}
	}

	/// <summary>
	/// ClearData runs after InitializeComponent so actTxt already holds a box before any grid
	/// double-click can read it.
	/// </summary>
	public RFileColumnInputMedical128()
	{
		InitializeComponent();
		ClearData();
	}

	/// <summary>
	/// The full-data checkbox is not reset, so the enabled state of the boxes and combos stays as
	/// it was.
	/// </summary>
	private void btnFileClear_Click(object sender, EventArgs e)
	{
		ClearData();
	}

	/// <summary>
	/// Restores columns 1 to 7 in order, sets only the first identifier to "01" and makes the first
	/// column box the active, highlighted one.
	/// </summary>
	public void ClearData()
	{
		txtColumn1.DataValue = 1m;
		txtColumn2.DataValue = 2m;
		txtColumn3.DataValue = 3m;
		txtColumn4.DataValue = 4m;
		txtColumn5.DataValue = 5m;
		txtColumn6.DataValue = 6m;
		txtColumn7.DataValue = 7m;
		cmbAI1.Text = "01";
		cmbAI2.Text = "";
		cmbAI3.Text = "";
		cmbAI4.Text = "";
		cmbAI5.Text = "";
		cmbAI6.Text = "";
		cmbAI7.Text = "";
		// Focus does not raise Enter while the panel cannot take focus, as during construction, so
		// actTxt and the highlight are also set directly below.
		txtColumn1.Focus();
		actTxt = txtColumn1;
		txtColumn1.BackColor = Color.Yellow;
	}

	/// <summary>
	/// Finds the column box under the entered combo, falling back to the first box, so entering an
	/// identifier behaves like entering its box.
	/// </summary>
	private void cmbAI_Enter(object sender, EventArgs e)
	{
		CustomComponent.RNumTextBox obj = txtColumn1;
		if (object.Equals(sender, cmbAI1))
		{
			obj = txtColumn1;
		}
		else if (object.Equals(sender, cmbAI2))
		{
			obj = txtColumn2;
		}
		else if (object.Equals(sender, cmbAI3))
		{
			obj = txtColumn3;
		}
		else if (object.Equals(sender, cmbAI4))
		{
			obj = txtColumn4;
		}
		else if (object.Equals(sender, cmbAI5))
		{
			obj = txtColumn5;
		}
		else if (object.Equals(sender, cmbAI6))
		{
			obj = txtColumn6;
		}
		else if (object.Equals(sender, cmbAI7))
		{
			obj = txtColumn7;
		}
		SetTxtColumnColor(obj);
		// Boxes hold 1-based numbers and the grid is 0-based, so a box holding 3 focuses grid
		// column index 2.
		SetFocusedCell(decimal.ToInt32(obj.DataValue) - 1);
	}

	/// <summary>
	/// Only the seven column boxes subscribe to this handler, so the cast holds. The entered box's
	/// own value picks the grid column.
	/// </summary>
	private void txtColumn_Enter(object sender, EventArgs e)
	{
		SetTxtColumnColor(sender);
		SetFocusedCell(decimal.ToInt32(((CustomComponent.RNumTextBox)sender).DataValue) - 1);
	}

	/// <summary>
	/// Runs for typed edits and for values assigned in code alike. An empty box is skipped, so the
	/// grid keeps its current cell while a box is being cleared and retyped.
	/// </summary>
	private void txtColumn_TextChanged(object sender, EventArgs e)
	{
		if (((CustomComponent.RNumTextBox)sender).Text.Length <= 0)
		{
			return;
		}
		SetFocusedCell(decimal.ToInt32(((CustomComponent.RNumTextBox)sender).DataValue) - 1);
	}

	private void chkFullData_CheckedChanged(object sender, EventArgs e)
	{
		// When checked, the identifiers come with the data, so all seven are cleared and only the
		// first column box stays enabled. When unchecked, only the first identifier returns to
		// "01" and the others stay empty.
		if (chkFullData.Checked)
		{
			cmbAI1.Text = "";
			cmbAI2.Text = "";
			cmbAI3.Text = "";
			cmbAI4.Text = "";
			cmbAI5.Text = "";
			cmbAI6.Text = "";
			cmbAI7.Text = "";
		}
		else
		{
			cmbAI1.Text = "01";
		}
		txtColumn2.Enabled = !chkFullData.Checked;
		txtColumn3.Enabled = !chkFullData.Checked;
		txtColumn4.Enabled = !chkFullData.Checked;
		txtColumn5.Enabled = !chkFullData.Checked;
		txtColumn6.Enabled = !chkFullData.Checked;
		txtColumn7.Enabled = !chkFullData.Checked;
		cmbAI1.Enabled = !chkFullData.Checked;
		cmbAI2.Enabled = !chkFullData.Checked;
		cmbAI3.Enabled = !chkFullData.Checked;
		cmbAI4.Enabled = !chkFullData.Checked;
		cmbAI5.Enabled = !chkFullData.Checked;
		cmbAI6.Enabled = !chkFullData.Checked;
		cmbAI7.Enabled = !chkFullData.Checked;
	}

	/// <summary>
	/// actTxt was set by the constructor's ClearData and afterwards by every box or combo focus, so
	/// the double-click writes into the box that was last made active.
	/// </summary>
	private void grdData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
		// The row-header column reports -1 and is skipped; grid index 4 becomes column number 5.
		if (e.ColumnIndex >= 0)
		{
			actTxt.DataValue = e.ColumnIndex + 1;
		}
	}

	/// <summary>
	/// Every box goes back to the window color before one is highlighted, so at most one box is
	/// yellow at a time. The box passed in becomes actTxt, the target of later grid double-clicks.
	/// </summary>
	private void SetTxtColumnColor(object sender)
	{
		txtColumn1.BackColor = SystemColors.Window;
		txtColumn2.BackColor = SystemColors.Window;
		txtColumn3.BackColor = SystemColors.Window;
		txtColumn4.BackColor = SystemColors.Window;
		txtColumn5.BackColor = SystemColors.Window;
		txtColumn6.BackColor = SystemColors.Window;
		txtColumn7.BackColor = SystemColors.Window;
		actTxt = (CustomComponent.RNumTextBox)sender;
		((TextBox)sender).BackColor = Color.Yellow;
	}

	private void SetFocusedCell(int column)
	{
		// Nothing moves until the grid has a current cell, which needs loaded data.
		if (grdData.CurrentCell != null)
		{
			try
			{
				// A column past the right edge is clamped to the last one, so with 5 columns a
				// request for index 8 lands on index 4, in the current row. Exceptions, such as
				// one from a negative index, are swallowed, and the current cell stays where it
				// was.
				if (grdData.ColumnCount <= column)
				{
					grdData.CurrentCell = grdData[grdData.ColumnCount - 1, grdData.CurrentRow.Index];
				}
				else
				{
					grdData.CurrentCell = grdData[column, grdData.CurrentRow.Index];
				}
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Column headers are kept to a single line. Sorting is switched off, so the user cannot
	/// re-sort the rows by a header click.
	/// </summary>
	public void SetDispData(List<string> list, string separator)
	{
		grdData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
		grdData.SetGridFromList(list, separator, DataGridViewColumnSortMode.NotSortable);
		// The corner header caption is set only when at least one row and one column were loaded.
		if (grdData.ColumnCount > 0 && grdData.RowCount > 0)
		{
			grdData.TopLeftHeaderCell.Value = "ﾀｲﾄﾙ";
		}
		// Only the first box sets the starting cell: with txtColumn1 at 3 and a loaded grid, index
		// 2 of the current row becomes current.
		SetFocusedCell(decimal.ToInt32(txtColumn1.DataValue) - 1);
	}

	/// <summary>
	/// value must hold five entries or at least seven. Indexes 0 to 4 are always read, and a length
	/// above five also reads index 6. Any other length throws IndexOutOfRangeException after the
	/// new items have been added to the lists.
	/// </summary>
	public void SetAI(string[] value)
	{
		for (int i = 0; i < value.Length; i++)
		{
			// Only cmbAI1 is checked for duplicates. Every combo starts with the same items and
			// gets the same additions, so the seven lists stay identical.
			if (cmbAI1.Items.IndexOf(value[i]) < 0)
			{
				cmbAI1.Items.Add(value[i]);
				cmbAI2.Items.Add(value[i]);
				cmbAI3.Items.Add(value[i]);
				cmbAI4.Items.Add(value[i]);
				cmbAI5.Items.Add(value[i]);
				cmbAI6.Items.Add(value[i]);
				cmbAI7.Items.Add(value[i]);
			}
		}
		cmbAI1.Text = value[0];
		cmbAI2.Text = value[1];
		cmbAI3.Text = value[2];
		cmbAI4.Text = value[3];
		cmbAI5.Text = value[4];
		// The sixth and seventh identifiers are set only when more than five values are given.
		if (value.Length > 5)
		{
			cmbAI6.Text = value[5];
			cmbAI7.Text = value[6];
		}
	}

	public string[] GetAI()
	{
		// Always seven entries in box order, with empty strings for blank combos. After full data
		// is checked, all seven are empty until SetAI or the user sets them again.
		return new string[7] { cmbAI1.Text, cmbAI2.Text, cmbAI3.Text, cmbAI4.Text, cmbAI5.Text, cmbAI6.Text, cmbAI7.Text }.Clone() as string[];
	}

	public void SetColumns(int[] value)
	{
		// A shorter array fills only the leading boxes: [4, 2] sets boxes 1 and 2 and leaves boxes
		// 3 to 7 as they were. An empty array changes nothing.
		int num = value.Length;
		if (num > 0)
		{
			txtColumn1.DataValue = value[0];
			if (num >= 2)
			{
				txtColumn2.DataValue = value[1];
			}
			if (num >= 3)
			{
				txtColumn3.DataValue = value[2];
			}
			if (num >= 4)
			{
				txtColumn4.DataValue = value[3];
			}
			if (num >= 5)
			{
				txtColumn5.DataValue = value[4];
			}
			if (num >= 6)
			{
				txtColumn6.DataValue = value[5];
			}
			if (num >= 7)
			{
				txtColumn7.DataValue = value[6];
			}
			SetFocusedCell(decimal.ToInt32(txtColumn1.DataValue) - 1);
		}
	}

	public int[] GetColumns()
	{
		// All seven 1-based numbers are returned, including boxes disabled in full-data mode.
		// decimal.ToInt32 drops any fraction, and the boxes' 1 to 999 range fits an int.
		return new int[7]
		{
			decimal.ToInt32(txtColumn1.DataValue),
			decimal.ToInt32(txtColumn2.DataValue),
			decimal.ToInt32(txtColumn3.DataValue),
			decimal.ToInt32(txtColumn4.DataValue),
			decimal.ToInt32(txtColumn5.DataValue),
			decimal.ToInt32(txtColumn6.DataValue),
			decimal.ToInt32(txtColumn7.DataValue)
		}.Clone() as int[];
	}

	/// <summary>
	/// Discards the value; GetCheckSS always returns false.
	/// </summary>
	public void SetCheckSS(bool value)
	{
	}

	public bool GetCheckSS()
	{
		return false;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Column boxes accept 1 to 999. Identifier combos accept empty or 0 to 9999, shown with at
	/// least two digits, and all start with the same item list. The grid is read-only with
	/// single-cell selection, so a double-click points at exactly one column.
	/// </summary>
	private void InitializeComponent()
	{
		this.label1 = new Label();
		this.label3 = new Label();
		this.chkFullData = new CheckBox();
		this.txtColumn7 = new CustomComponent.RNumTextBox();
		this.cmbAI7 = new CustomComponent.RNumComboBox();
		this.txtColumn6 = new CustomComponent.RNumTextBox();
		this.cmbAI6 = new CustomComponent.RNumComboBox();
		this.cmbAI1 = new CustomComponent.RNumComboBox();
		this.txtColumn5 = new CustomComponent.RNumTextBox();
		this.cmbAI5 = new CustomComponent.RNumComboBox();
		this.txtColumn4 = new CustomComponent.RNumTextBox();
		this.cmbAI4 = new CustomComponent.RNumComboBox();
		this.txtColumn3 = new CustomComponent.RNumTextBox();
		this.cmbAI3 = new CustomComponent.RNumComboBox();
		this.txtColumn2 = new CustomComponent.RNumTextBox();
		this.cmbAI2 = new CustomComponent.RNumComboBox();
		this.txtColumn1 = new CustomComponent.RNumTextBox();
		this.btnFileClear = new CustomComponent.RGradientButton();
		this.grdData = new CustomComponent.RDataGridView();
		((ISupportInitialize)this.grdData).BeginInit();
		this.SuspendLayout();
		this.label1.AutoSize = true;
		this.label1.Location = new Point(4, 34);
		this.label1.Margin = new Padding(4, 0, 4, 0);
		this.label1.Name = "label1";
		this.label1.Size = new Size(43, 15);
		this.label1.TabIndex = 1;
		this.label1.Text = "列番号";
		this.label3.AutoSize = true;
		this.label3.Location = new Point(26, 3);
		this.label3.Margin = new Padding(4, 0, 4, 0);
		this.label3.Name = "label3";
		this.label3.Size = new Size(18, 15);
		this.label3.TabIndex = 0;
		this.label3.Text = "AI";
		this.chkFullData.AutoSize = true;
		this.chkFullData.Location = new Point(541, 3);
		this.chkFullData.Margin = new Padding(4);
		this.chkFullData.Name = "chkFullData";
		this.chkFullData.Size = new Size(84, 19);
		this.chkFullData.TabIndex = 16;
		this.chkFullData.Text = "AI付きデータ";
		this.chkFullData.UseVisualStyleBackColor = true;
		this.chkFullData.CheckedChanged += new EventHandler(chkFullData_CheckedChanged);
		this.txtColumn7.DataValue = new decimal(new int[4] { 7, 0, 0, 0 });
		this.txtColumn7.DataValueString = "7";
		this.txtColumn7.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtColumn7.ImeMode = ImeMode.Disable;
		this.txtColumn7.Location = new Point(458, 31);
		this.txtColumn7.Margin = new Padding(4);
		this.txtColumn7.MaxLength = 3;
		this.txtColumn7.MaxValue = new decimal(new int[4] { 999, 0, 0, 0 });
		this.txtColumn7.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtColumn7.Name = "txtColumn7";
		this.txtColumn7.NumberFormat = "##0";
		this.txtColumn7.Size = new Size(60, 23);
		this.txtColumn7.TabIndex = 15;
		this.txtColumn7.Text = "7";
		this.txtColumn7.TextAlign = HorizontalAlignment.Right;
		this.txtColumn7.TextChanged += new EventHandler(txtColumn_TextChanged);
		this.txtColumn7.Enter += new EventHandler(txtColumn_Enter);
		this.cmbAI7.DataValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI7.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI7.FormattingEnabled = true;
		this.cmbAI7.ImeMode = ImeMode.Disable;
		this.cmbAI7.IsEmptyPermit = true;
		this.cmbAI7.IsMinus = false;
		this.cmbAI7.Items.AddRange(new object[5] { "", "01", "17", "10", "21" });
		this.cmbAI7.Location = new Point(458, 0);
		this.cmbAI7.Margin = new Padding(4);
		this.cmbAI7.MaxLength = 4;
		this.cmbAI7.MaxValue = new decimal(new int[4] { 9999, 0, 0, 0 });
		this.cmbAI7.MinValue = new decimal(new int[4]);
		this.cmbAI7.Name = "cmbAI7";
		this.cmbAI7.NumberFormat = "00";
		this.cmbAI7.Size = new Size(60, 23);
		this.cmbAI7.TabIndex = 14;
		this.cmbAI7.Enter += new EventHandler(cmbAI_Enter);
		this.txtColumn6.DataValue = new decimal(new int[4] { 6, 0, 0, 0 });
		this.txtColumn6.DataValueString = "6";
		this.txtColumn6.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtColumn6.ImeMode = ImeMode.Disable;
		this.txtColumn6.Location = new Point(391, 31);
		this.txtColumn6.Margin = new Padding(4);
		this.txtColumn6.MaxLength = 3;
		this.txtColumn6.MaxValue = new decimal(new int[4] { 999, 0, 0, 0 });
		this.txtColumn6.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtColumn6.Name = "txtColumn6";
		this.txtColumn6.NumberFormat = "##0";
		this.txtColumn6.Size = new Size(60, 23);
		this.txtColumn6.TabIndex = 13;
		this.txtColumn6.Text = "6";
		this.txtColumn6.TextAlign = HorizontalAlignment.Right;
		this.txtColumn6.TextChanged += new EventHandler(txtColumn_TextChanged);
		this.txtColumn6.Enter += new EventHandler(txtColumn_Enter);
		this.cmbAI6.DataValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI6.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI6.FormattingEnabled = true;
		this.cmbAI6.ImeMode = ImeMode.Disable;
		this.cmbAI6.IsEmptyPermit = true;
		this.cmbAI6.IsMinus = false;
		this.cmbAI6.Items.AddRange(new object[5] { "", "01", "17", "10", "21" });
		this.cmbAI6.Location = new Point(391, 0);
		this.cmbAI6.Margin = new Padding(4);
		this.cmbAI6.MaxLength = 4;
		this.cmbAI6.MaxValue = new decimal(new int[4] { 9999, 0, 0, 0 });
		this.cmbAI6.MinValue = new decimal(new int[4]);
		this.cmbAI6.Name = "cmbAI6";
		this.cmbAI6.NumberFormat = "00";
		this.cmbAI6.Size = new Size(60, 23);
		this.cmbAI6.TabIndex = 12;
		this.cmbAI6.Enter += new EventHandler(cmbAI_Enter);
		this.cmbAI1.DataValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.cmbAI1.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI1.FormattingEnabled = true;
		this.cmbAI1.ImeMode = ImeMode.Disable;
		this.cmbAI1.IsEmptyPermit = true;
		this.cmbAI1.IsMinus = false;
		this.cmbAI1.Items.AddRange(new object[5] { "", "01", "17", "10", "21" });
		this.cmbAI1.Location = new Point(52, 0);
		this.cmbAI1.Margin = new Padding(4);
		this.cmbAI1.MaxLength = 4;
		this.cmbAI1.MaxValue = new decimal(new int[4] { 9999, 0, 0, 0 });
		this.cmbAI1.MinValue = new decimal(new int[4]);
		this.cmbAI1.Name = "cmbAI1";
		this.cmbAI1.NumberFormat = "00";
		this.cmbAI1.Size = new Size(60, 23);
		this.cmbAI1.TabIndex = 2;
		this.cmbAI1.Enter += new EventHandler(cmbAI_Enter);
		this.txtColumn5.DataValue = new decimal(new int[4] { 5, 0, 0, 0 });
		this.txtColumn5.DataValueString = "5";
		this.txtColumn5.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtColumn5.ImeMode = ImeMode.Disable;
		this.txtColumn5.Location = new Point(323, 31);
		this.txtColumn5.Margin = new Padding(4);
		this.txtColumn5.MaxLength = 3;
		this.txtColumn5.MaxValue = new decimal(new int[4] { 999, 0, 0, 0 });
		this.txtColumn5.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtColumn5.Name = "txtColumn5";
		this.txtColumn5.NumberFormat = "##0";
		this.txtColumn5.Size = new Size(60, 23);
		this.txtColumn5.TabIndex = 11;
		this.txtColumn5.Text = "5";
		this.txtColumn5.TextAlign = HorizontalAlignment.Right;
		this.txtColumn5.TextChanged += new EventHandler(txtColumn_TextChanged);
		this.txtColumn5.Enter += new EventHandler(txtColumn_Enter);
		this.cmbAI5.DataValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI5.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI5.FormattingEnabled = true;
		this.cmbAI5.ImeMode = ImeMode.Disable;
		this.cmbAI5.IsEmptyPermit = true;
		this.cmbAI5.IsMinus = false;
		this.cmbAI5.Items.AddRange(new object[5] { "", "01", "17", "10", "21" });
		this.cmbAI5.Location = new Point(323, 0);
		this.cmbAI5.Margin = new Padding(4);
		this.cmbAI5.MaxLength = 4;
		this.cmbAI5.MaxValue = new decimal(new int[4] { 9999, 0, 0, 0 });
		this.cmbAI5.MinValue = new decimal(new int[4]);
		this.cmbAI5.Name = "cmbAI5";
		this.cmbAI5.NumberFormat = "00";
		this.cmbAI5.Size = new Size(60, 23);
		this.cmbAI5.TabIndex = 10;
		this.cmbAI5.Enter += new EventHandler(cmbAI_Enter);
		this.txtColumn4.DataValue = new decimal(new int[4] { 4, 0, 0, 0 });
		this.txtColumn4.DataValueString = "4";
		this.txtColumn4.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtColumn4.ImeMode = ImeMode.Disable;
		this.txtColumn4.Location = new Point(255, 31);
		this.txtColumn4.Margin = new Padding(4);
		this.txtColumn4.MaxLength = 3;
		this.txtColumn4.MaxValue = new decimal(new int[4] { 999, 0, 0, 0 });
		this.txtColumn4.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtColumn4.Name = "txtColumn4";
		this.txtColumn4.NumberFormat = "##0";
		this.txtColumn4.Size = new Size(60, 23);
		this.txtColumn4.TabIndex = 9;
		this.txtColumn4.Text = "4";
		this.txtColumn4.TextAlign = HorizontalAlignment.Right;
		this.txtColumn4.TextChanged += new EventHandler(txtColumn_TextChanged);
		this.txtColumn4.Enter += new EventHandler(txtColumn_Enter);
		this.cmbAI4.DataValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI4.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI4.FormattingEnabled = true;
		this.cmbAI4.ImeMode = ImeMode.Disable;
		this.cmbAI4.IsEmptyPermit = true;
		this.cmbAI4.IsMinus = false;
		this.cmbAI4.Items.AddRange(new object[5] { "", "01", "17", "10", "21" });
		this.cmbAI4.Location = new Point(255, 0);
		this.cmbAI4.Margin = new Padding(4);
		this.cmbAI4.MaxLength = 4;
		this.cmbAI4.MaxValue = new decimal(new int[4] { 9999, 0, 0, 0 });
		this.cmbAI4.MinValue = new decimal(new int[4]);
		this.cmbAI4.Name = "cmbAI4";
		this.cmbAI4.NumberFormat = "00";
		this.cmbAI4.Size = new Size(60, 23);
		this.cmbAI4.TabIndex = 8;
		this.cmbAI4.Enter += new EventHandler(cmbAI_Enter);
		this.txtColumn3.DataValue = new decimal(new int[4] { 3, 0, 0, 0 });
		this.txtColumn3.DataValueString = "3";
		this.txtColumn3.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtColumn3.ImeMode = ImeMode.Disable;
		this.txtColumn3.Location = new Point(188, 31);
		this.txtColumn3.Margin = new Padding(4);
		this.txtColumn3.MaxLength = 3;
		this.txtColumn3.MaxValue = new decimal(new int[4] { 999, 0, 0, 0 });
		this.txtColumn3.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtColumn3.Name = "txtColumn3";
		this.txtColumn3.NumberFormat = "##0";
		this.txtColumn3.Size = new Size(60, 23);
		this.txtColumn3.TabIndex = 7;
		this.txtColumn3.Text = "3";
		this.txtColumn3.TextAlign = HorizontalAlignment.Right;
		this.txtColumn3.TextChanged += new EventHandler(txtColumn_TextChanged);
		this.txtColumn3.Enter += new EventHandler(txtColumn_Enter);
		this.cmbAI3.DataValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI3.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI3.FormattingEnabled = true;
		this.cmbAI3.ImeMode = ImeMode.Disable;
		this.cmbAI3.IsEmptyPermit = true;
		this.cmbAI3.IsMinus = false;
		this.cmbAI3.Items.AddRange(new object[5] { "", "01", "17", "10", "21" });
		this.cmbAI3.Location = new Point(188, 0);
		this.cmbAI3.Margin = new Padding(4);
		this.cmbAI3.MaxLength = 4;
		this.cmbAI3.MaxValue = new decimal(new int[4] { 9999, 0, 0, 0 });
		this.cmbAI3.MinValue = new decimal(new int[4]);
		this.cmbAI3.Name = "cmbAI3";
		this.cmbAI3.NumberFormat = "00";
		this.cmbAI3.Size = new Size(60, 23);
		this.cmbAI3.TabIndex = 6;
		this.cmbAI3.Enter += new EventHandler(cmbAI_Enter);
		this.txtColumn2.DataValue = new decimal(new int[4] { 2, 0, 0, 0 });
		this.txtColumn2.DataValueString = "2";
		this.txtColumn2.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtColumn2.ImeMode = ImeMode.Disable;
		this.txtColumn2.Location = new Point(120, 31);
		this.txtColumn2.Margin = new Padding(4);
		this.txtColumn2.MaxLength = 3;
		this.txtColumn2.MaxValue = new decimal(new int[4] { 999, 0, 0, 0 });
		this.txtColumn2.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtColumn2.Name = "txtColumn2";
		this.txtColumn2.NumberFormat = "##0";
		this.txtColumn2.Size = new Size(60, 23);
		this.txtColumn2.TabIndex = 5;
		this.txtColumn2.Text = "2";
		this.txtColumn2.TextAlign = HorizontalAlignment.Right;
		this.txtColumn2.TextChanged += new EventHandler(txtColumn_TextChanged);
		this.txtColumn2.Enter += new EventHandler(txtColumn_Enter);
		this.cmbAI2.DataValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI2.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI2.FormattingEnabled = true;
		this.cmbAI2.ImeMode = ImeMode.Disable;
		this.cmbAI2.IsEmptyPermit = true;
		this.cmbAI2.IsMinus = false;
		this.cmbAI2.Items.AddRange(new object[5] { "", "01", "17", "10", "21" });
		this.cmbAI2.Location = new Point(120, 0);
		this.cmbAI2.Margin = new Padding(4);
		this.cmbAI2.MaxLength = 4;
		this.cmbAI2.MaxValue = new decimal(new int[4] { 9999, 0, 0, 0 });
		this.cmbAI2.MinValue = new decimal(new int[4]);
		this.cmbAI2.Name = "cmbAI2";
		this.cmbAI2.NumberFormat = "00";
		this.cmbAI2.Size = new Size(60, 23);
		this.cmbAI2.TabIndex = 4;
		this.cmbAI2.Enter += new EventHandler(cmbAI_Enter);
		this.txtColumn1.DataValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtColumn1.DataValueString = "1";
		this.txtColumn1.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtColumn1.ImeMode = ImeMode.Disable;
		this.txtColumn1.Location = new Point(52, 31);
		this.txtColumn1.Margin = new Padding(4);
		this.txtColumn1.MaxLength = 3;
		this.txtColumn1.MaxValue = new decimal(new int[4] { 999, 0, 0, 0 });
		this.txtColumn1.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtColumn1.Name = "txtColumn1";
		this.txtColumn1.NumberFormat = "##0";
		this.txtColumn1.Size = new Size(60, 23);
		this.txtColumn1.TabIndex = 3;
		this.txtColumn1.Text = "1";
		this.txtColumn1.TextAlign = HorizontalAlignment.Right;
		this.txtColumn1.TextChanged += new EventHandler(txtColumn_TextChanged);
		this.txtColumn1.Enter += new EventHandler(txtColumn_Enter);
		this.btnFileClear.AutoSize = true;
		this.btnFileClear.Cursor = Cursors.Hand;
		this.btnFileClear.EndColor = Color.FromArgb(255, 230, 255);
		this.btnFileClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
		this.btnFileClear.Location = new Point(621, 29);
		this.btnFileClear.Margin = new Padding(4);
		this.btnFileClear.Name = "btnFileClear";
		this.btnFileClear.Size = new Size(46, 25);
		this.btnFileClear.StartColor = Color.FromArgb(255, 230, 255);
		this.btnFileClear.TabIndex = 17;
		this.btnFileClear.Text = "クリア";
		this.btnFileClear.UseVisualStyleBackColor = true;
		this.btnFileClear.Click += new EventHandler(btnFileClear_Click);
		this.grdData.AllowUserToAddRows = false;
		this.grdData.AllowUserToDeleteRows = false;
		this.grdData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.grdData.BackgroundColor = Color.FromArgb(255, 235, 255);
		this.grdData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.grdData.Location = new Point(0, 62);
		this.grdData.Margin = new Padding(4);
		this.grdData.MouseHoverBackColor = Color.FromArgb(245, 245, 245);
		this.grdData.MultiSelect = false;
		this.grdData.Name = "grdData";
		this.grdData.ReadOnly = true;
		this.grdData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.grdData.RowTemplate.Height = 21;
		this.grdData.SelectionMode = DataGridViewSelectionMode.CellSelect;
		this.grdData.Size = new Size(673, 68);
		this.grdData.TabIndex = 18;
		this.grdData.CellDoubleClick += new DataGridViewCellEventHandler(grdData_CellDoubleClick);
		this.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = Color.White;
		this.Controls.Add(this.txtColumn7);
		this.Controls.Add(this.cmbAI7);
		this.Controls.Add(this.txtColumn6);
		this.Controls.Add(this.cmbAI6);
		this.Controls.Add(this.chkFullData);
		this.Controls.Add(this.cmbAI1);
		this.Controls.Add(this.label3);
		this.Controls.Add(this.txtColumn5);
		this.Controls.Add(this.cmbAI5);
		this.Controls.Add(this.txtColumn4);
		this.Controls.Add(this.cmbAI4);
		this.Controls.Add(this.txtColumn3);
		this.Controls.Add(this.cmbAI3);
		this.Controls.Add(this.txtColumn2);
		this.Controls.Add(this.cmbAI2);
		this.Controls.Add(this.txtColumn1);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.btnFileClear);
		this.Controls.Add(this.grdData);
		this.Margin = new Padding(4);
		this.Name = "RFileColumnInputMedical128";
		this.Size = new Size(673, 130);
		((ISupportInitialize)this.grdData).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
