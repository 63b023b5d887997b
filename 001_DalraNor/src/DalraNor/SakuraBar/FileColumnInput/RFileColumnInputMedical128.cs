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

	public bool IsFullData
	{
		get
		{
			return ((CheckBox)chkFullData).Checked;
		}
		set
		{
			((CheckBox)chkFullData).Checked = value;
		}
	}

	public RFileColumnInputMedical128()
	{
		InitializeComponent();
		ClearData();
	}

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
		((Control)cmbAI1).Text = "01";
		((Control)cmbAI2).Text = "";
		((Control)cmbAI3).Text = "";
		((Control)cmbAI4).Text = "";
		((Control)cmbAI5).Text = "";
		((Control)cmbAI6).Text = "";
		((Control)cmbAI7).Text = "";
		((Control)txtColumn1).Focus();
		actTxt = txtColumn1;
		((Control)txtColumn1).BackColor = Color.Yellow;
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

	private void txtColumn_Enter(object sender, EventArgs e)
	{
		SetTxtColumnColor(sender);
		SetFocusedCell(decimal.ToInt32(((CustomComponent.RNumTextBox)sender).DataValue) - 1);
	}

	private void txtColumn_TextChanged(object sender, EventArgs e)
	{
		if (((Control)(CustomComponent.RNumTextBox)sender).Text.Length <= 0)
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
		if (((CheckBox)chkFullData).Checked)
		{
			((Control)cmbAI1).Text = "";
			((Control)cmbAI2).Text = "";
			((Control)cmbAI3).Text = "";
			((Control)cmbAI4).Text = "";
			((Control)cmbAI5).Text = "";
			((Control)cmbAI6).Text = "";
			((Control)cmbAI7).Text = "";
		}
		else
		{
			((Control)cmbAI1).Text = "01";
		}
		((Control)txtColumn2).Enabled = !((CheckBox)chkFullData).Checked;
		((Control)txtColumn3).Enabled = !((CheckBox)chkFullData).Checked;
		((Control)txtColumn4).Enabled = !((CheckBox)chkFullData).Checked;
		((Control)txtColumn5).Enabled = !((CheckBox)chkFullData).Checked;
		((Control)txtColumn6).Enabled = !((CheckBox)chkFullData).Checked;
		((Control)txtColumn7).Enabled = !((CheckBox)chkFullData).Checked;
		((Control)cmbAI1).Enabled = !((CheckBox)chkFullData).Checked;
		((Control)cmbAI2).Enabled = !((CheckBox)chkFullData).Checked;
		((Control)cmbAI3).Enabled = !((CheckBox)chkFullData).Checked;
		((Control)cmbAI4).Enabled = !((CheckBox)chkFullData).Checked;
		((Control)cmbAI5).Enabled = !((CheckBox)chkFullData).Checked;
		((Control)cmbAI6).Enabled = !((CheckBox)chkFullData).Checked;
		((Control)cmbAI7).Enabled = !((CheckBox)chkFullData).Checked;
	}

	private void grdData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
		// The row-header column reports -1 and is skipped; grid index 4 becomes column number 5.
		if (e.ColumnIndex >= 0)
		{
			actTxt.DataValue = e.ColumnIndex + 1;
		}
	}

	private void SetTxtColumnColor(object sender)
	{
		((Control)txtColumn1).BackColor = SystemColors.Window;
		((Control)txtColumn2).BackColor = SystemColors.Window;
		((Control)txtColumn3).BackColor = SystemColors.Window;
		((Control)txtColumn4).BackColor = SystemColors.Window;
		((Control)txtColumn5).BackColor = SystemColors.Window;
		((Control)txtColumn6).BackColor = SystemColors.Window;
		((Control)txtColumn7).BackColor = SystemColors.Window;
		actTxt = (CustomComponent.RNumTextBox)sender;
		((Control)(TextBox)sender).BackColor = Color.Yellow;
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
				if (((DataGridView)grdData).ColumnCount <= column)
				{
					((DataGridView)grdData).CurrentCell = ((DataGridView)grdData)[((DataGridView)grdData).ColumnCount - 1, ((DataGridViewBand)((DataGridView)grdData).CurrentRow).Index];
				}
				else
				{
					((DataGridView)grdData).CurrentCell = ((DataGridView)grdData)[column, ((DataGridViewBand)((DataGridView)grdData).CurrentRow).Index];
				}
			}
			catch
			{
			}
		}
	}

	public void SetDispData(List<string> list, string separator)
	{
		((DataGridView)grdData).ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
		grdData.SetGridFromList(list, separator, DataGridViewColumnSortMode.NotSortable);
		// The corner header caption is set only when at least one row and one column were loaded.
		if (((DataGridView)grdData).ColumnCount > 0 && ((DataGridView)grdData).RowCount > 0)
		{
			((DataGridViewCell)((DataGridView)grdData).TopLeftHeaderCell).Value = "ﾀｲﾄﾙ";
		}
		SetFocusedCell(decimal.ToInt32(txtColumn1.DataValue) - 1);
	}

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
		((Control)cmbAI1).Text = value[0];
		((Control)cmbAI2).Text = value[1];
		((Control)cmbAI3).Text = value[2];
		((Control)cmbAI4).Text = value[3];
		((Control)cmbAI5).Text = value[4];
		// The sixth and seventh identifiers are set only when more than five values are given.
		if (value.Length > 5)
		{
			((Control)cmbAI6).Text = value[5];
			((Control)cmbAI7).Text = value[6];
		}
	}

	public string[] GetAI()
	{
		return new string[7] { ((Control)cmbAI1).Text, ((Control)cmbAI2).Text, ((Control)cmbAI3).Text, ((Control)cmbAI4).Text, ((Control)cmbAI5).Text, ((Control)cmbAI6).Text, ((Control)cmbAI7).Text }.Clone() as string[];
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
		((Control)this).SuspendLayout();
		((Control)this.label1).AutoSize = true;
		((Control)this.label1).Location = new Point(4, 34);
		((Control)this.label1).Margin = new Padding(4, 0, 4, 0);
		((Control)this.label1).Name = "label1";
		((Control)this.label1).Size = new Size(43, 15);
		((Control)this.label1).TabIndex = 1;
		((Control)this.label1).Text = "列番号";
		((Control)this.label3).AutoSize = true;
		((Control)this.label3).Location = new Point(26, 3);
		((Control)this.label3).Margin = new Padding(4, 0, 4, 0);
		((Control)this.label3).Name = "label3";
		((Control)this.label3).Size = new Size(18, 15);
		((Control)this.label3).TabIndex = 0;
		((Control)this.label3).Text = "AI";
		((Control)this.chkFullData).AutoSize = true;
		((Control)this.chkFullData).Location = new Point(541, 3);
		((Control)this.chkFullData).Margin = new Padding(4);
		((Control)this.chkFullData).Name = "chkFullData";
		((Control)this.chkFullData).Size = new Size(84, 19);
		((Control)this.chkFullData).TabIndex = 16;
		((Control)this.chkFullData).Text = "AI付きデータ";
		((ButtonBase)this.chkFullData).UseVisualStyleBackColor = true;
		this.chkFullData.CheckedChanged += new EventHandler(chkFullData_CheckedChanged);
		this.txtColumn7.DataValue = new decimal(new int[4] { 7, 0, 0, 0 });
		this.txtColumn7.DataValueString = "7";
		this.txtColumn7.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		((Control)this.txtColumn7).ImeMode = ImeMode.Disable;
		((Control)this.txtColumn7).Location = new Point(458, 31);
		((Control)this.txtColumn7).Margin = new Padding(4);
		((TextBoxBase)this.txtColumn7).MaxLength = 3;
		this.txtColumn7.MaxValue = new decimal(new int[4] { 999, 0, 0, 0 });
		this.txtColumn7.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		((Control)this.txtColumn7).Name = "txtColumn7";
		this.txtColumn7.NumberFormat = "##0";
		((Control)this.txtColumn7).Size = new Size(60, 23);
		((Control)this.txtColumn7).TabIndex = 15;
		((Control)this.txtColumn7).Text = "7";
		this.txtColumn7.TextAlign = HorizontalAlignment.Right;
		((Control)this.txtColumn7).TextChanged += new EventHandler(txtColumn_TextChanged);
		((Control)this.txtColumn7).Enter += new EventHandler(txtColumn_Enter);
		this.cmbAI7.DataValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI7.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		((ListControl)this.cmbAI7).FormattingEnabled = true;
		((Control)this.cmbAI7).ImeMode = ImeMode.Disable;
		this.cmbAI7.IsEmptyPermit = true;
		this.cmbAI7.IsMinus = false;
		this.cmbAI7.Items.AddRange(new object[5] { "", "01", "17", "10", "21" });
		((Control)this.cmbAI7).Location = new Point(458, 0);
		((Control)this.cmbAI7).Margin = new Padding(4);
		this.cmbAI7.MaxLength = 4;
		this.cmbAI7.MaxValue = new decimal(new int[4] { 9999, 0, 0, 0 });
		this.cmbAI7.MinValue = new decimal(new int[4]);
		((Control)this.cmbAI7).Name = "cmbAI7";
		this.cmbAI7.NumberFormat = "00";
		((Control)this.cmbAI7).Size = new Size(60, 23);
		((Control)this.cmbAI7).TabIndex = 14;
		((Control)this.cmbAI7).Enter += new EventHandler(cmbAI_Enter);
		this.txtColumn6.DataValue = new decimal(new int[4] { 6, 0, 0, 0 });
		this.txtColumn6.DataValueString = "6";
		this.txtColumn6.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		((Control)this.txtColumn6).ImeMode = ImeMode.Disable;
		((Control)this.txtColumn6).Location = new Point(391, 31);
		((Control)this.txtColumn6).Margin = new Padding(4);
		((TextBoxBase)this.txtColumn6).MaxLength = 3;
		this.txtColumn6.MaxValue = new decimal(new int[4] { 999, 0, 0, 0 });
		this.txtColumn6.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		((Control)this.txtColumn6).Name = "txtColumn6";
		this.txtColumn6.NumberFormat = "##0";
		((Control)this.txtColumn6).Size = new Size(60, 23);
		((Control)this.txtColumn6).TabIndex = 13;
		((Control)this.txtColumn6).Text = "6";
		this.txtColumn6.TextAlign = HorizontalAlignment.Right;
		((Control)this.txtColumn6).TextChanged += new EventHandler(txtColumn_TextChanged);
		((Control)this.txtColumn6).Enter += new EventHandler(txtColumn_Enter);
		this.cmbAI6.DataValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI6.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		((ListControl)this.cmbAI6).FormattingEnabled = true;
		((Control)this.cmbAI6).ImeMode = ImeMode.Disable;
		this.cmbAI6.IsEmptyPermit = true;
		this.cmbAI6.IsMinus = false;
		this.cmbAI6.Items.AddRange(new object[5] { "", "01", "17", "10", "21" });
		((Control)this.cmbAI6).Location = new Point(391, 0);
		((Control)this.cmbAI6).Margin = new Padding(4);
		this.cmbAI6.MaxLength = 4;
		this.cmbAI6.MaxValue = new decimal(new int[4] { 9999, 0, 0, 0 });
		this.cmbAI6.MinValue = new decimal(new int[4]);
		((Control)this.cmbAI6).Name = "cmbAI6";
		this.cmbAI6.NumberFormat = "00";
		((Control)this.cmbAI6).Size = new Size(60, 23);
		((Control)this.cmbAI6).TabIndex = 12;
		((Control)this.cmbAI6).Enter += new EventHandler(cmbAI_Enter);
		this.cmbAI1.DataValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.cmbAI1.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		((ListControl)this.cmbAI1).FormattingEnabled = true;
		((Control)this.cmbAI1).ImeMode = ImeMode.Disable;
		this.cmbAI1.IsEmptyPermit = true;
		this.cmbAI1.IsMinus = false;
		this.cmbAI1.Items.AddRange(new object[5] { "", "01", "17", "10", "21" });
		((Control)this.cmbAI1).Location = new Point(52, 0);
		((Control)this.cmbAI1).Margin = new Padding(4);
		this.cmbAI1.MaxLength = 4;
		this.cmbAI1.MaxValue = new decimal(new int[4] { 9999, 0, 0, 0 });
		this.cmbAI1.MinValue = new decimal(new int[4]);
		((Control)this.cmbAI1).Name = "cmbAI1";
		this.cmbAI1.NumberFormat = "00";
		((Control)this.cmbAI1).Size = new Size(60, 23);
		((Control)this.cmbAI1).TabIndex = 2;
		((Control)this.cmbAI1).Enter += new EventHandler(cmbAI_Enter);
		this.txtColumn5.DataValue = new decimal(new int[4] { 5, 0, 0, 0 });
		this.txtColumn5.DataValueString = "5";
		this.txtColumn5.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		((Control)this.txtColumn5).ImeMode = ImeMode.Disable;
		((Control)this.txtColumn5).Location = new Point(323, 31);
		((Control)this.txtColumn5).Margin = new Padding(4);
		((TextBoxBase)this.txtColumn5).MaxLength = 3;
		this.txtColumn5.MaxValue = new decimal(new int[4] { 999, 0, 0, 0 });
		this.txtColumn5.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		((Control)this.txtColumn5).Name = "txtColumn5";
		this.txtColumn5.NumberFormat = "##0";
		((Control)this.txtColumn5).Size = new Size(60, 23);
		((Control)this.txtColumn5).TabIndex = 11;
		((Control)this.txtColumn5).Text = "5";
		this.txtColumn5.TextAlign = HorizontalAlignment.Right;
		((Control)this.txtColumn5).TextChanged += new EventHandler(txtColumn_TextChanged);
		((Control)this.txtColumn5).Enter += new EventHandler(txtColumn_Enter);
		this.cmbAI5.DataValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI5.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		((ListControl)this.cmbAI5).FormattingEnabled = true;
		((Control)this.cmbAI5).ImeMode = ImeMode.Disable;
		this.cmbAI5.IsEmptyPermit = true;
		this.cmbAI5.IsMinus = false;
		this.cmbAI5.Items.AddRange(new object[5] { "", "01", "17", "10", "21" });
		((Control)this.cmbAI5).Location = new Point(323, 0);
		((Control)this.cmbAI5).Margin = new Padding(4);
		this.cmbAI5.MaxLength = 4;
		this.cmbAI5.MaxValue = new decimal(new int[4] { 9999, 0, 0, 0 });
		this.cmbAI5.MinValue = new decimal(new int[4]);
		((Control)this.cmbAI5).Name = "cmbAI5";
		this.cmbAI5.NumberFormat = "00";
		((Control)this.cmbAI5).Size = new Size(60, 23);
		((Control)this.cmbAI5).TabIndex = 10;
		((Control)this.cmbAI5).Enter += new EventHandler(cmbAI_Enter);
		this.txtColumn4.DataValue = new decimal(new int[4] { 4, 0, 0, 0 });
		this.txtColumn4.DataValueString = "4";
		this.txtColumn4.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		((Control)this.txtColumn4).ImeMode = ImeMode.Disable;
		((Control)this.txtColumn4).Location = new Point(255, 31);
		((Control)this.txtColumn4).Margin = new Padding(4);
		((TextBoxBase)this.txtColumn4).MaxLength = 3;
		this.txtColumn4.MaxValue = new decimal(new int[4] { 999, 0, 0, 0 });
		this.txtColumn4.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		((Control)this.txtColumn4).Name = "txtColumn4";
		this.txtColumn4.NumberFormat = "##0";
		((Control)this.txtColumn4).Size = new Size(60, 23);
		((Control)this.txtColumn4).TabIndex = 9;
		((Control)this.txtColumn4).Text = "4";
		this.txtColumn4.TextAlign = HorizontalAlignment.Right;
		((Control)this.txtColumn4).TextChanged += new EventHandler(txtColumn_TextChanged);
		((Control)this.txtColumn4).Enter += new EventHandler(txtColumn_Enter);
		this.cmbAI4.DataValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI4.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		((ListControl)this.cmbAI4).FormattingEnabled = true;
		((Control)this.cmbAI4).ImeMode = ImeMode.Disable;
		this.cmbAI4.IsEmptyPermit = true;
		this.cmbAI4.IsMinus = false;
		this.cmbAI4.Items.AddRange(new object[5] { "", "01", "17", "10", "21" });
		((Control)this.cmbAI4).Location = new Point(255, 0);
		((Control)this.cmbAI4).Margin = new Padding(4);
		this.cmbAI4.MaxLength = 4;
		this.cmbAI4.MaxValue = new decimal(new int[4] { 9999, 0, 0, 0 });
		this.cmbAI4.MinValue = new decimal(new int[4]);
		((Control)this.cmbAI4).Name = "cmbAI4";
		this.cmbAI4.NumberFormat = "00";
		((Control)this.cmbAI4).Size = new Size(60, 23);
		((Control)this.cmbAI4).TabIndex = 8;
		((Control)this.cmbAI4).Enter += new EventHandler(cmbAI_Enter);
		this.txtColumn3.DataValue = new decimal(new int[4] { 3, 0, 0, 0 });
		this.txtColumn3.DataValueString = "3";
		this.txtColumn3.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		((Control)this.txtColumn3).ImeMode = ImeMode.Disable;
		((Control)this.txtColumn3).Location = new Point(188, 31);
		((Control)this.txtColumn3).Margin = new Padding(4);
		((TextBoxBase)this.txtColumn3).MaxLength = 3;
		this.txtColumn3.MaxValue = new decimal(new int[4] { 999, 0, 0, 0 });
		this.txtColumn3.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		((Control)this.txtColumn3).Name = "txtColumn3";
		this.txtColumn3.NumberFormat = "##0";
		((Control)this.txtColumn3).Size = new Size(60, 23);
		((Control)this.txtColumn3).TabIndex = 7;
		((Control)this.txtColumn3).Text = "3";
		this.txtColumn3.TextAlign = HorizontalAlignment.Right;
		((Control)this.txtColumn3).TextChanged += new EventHandler(txtColumn_TextChanged);
		((Control)this.txtColumn3).Enter += new EventHandler(txtColumn_Enter);
		this.cmbAI3.DataValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI3.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		((ListControl)this.cmbAI3).FormattingEnabled = true;
		((Control)this.cmbAI3).ImeMode = ImeMode.Disable;
		this.cmbAI3.IsEmptyPermit = true;
		this.cmbAI3.IsMinus = false;
		this.cmbAI3.Items.AddRange(new object[5] { "", "01", "17", "10", "21" });
		((Control)this.cmbAI3).Location = new Point(188, 0);
		((Control)this.cmbAI3).Margin = new Padding(4);
		this.cmbAI3.MaxLength = 4;
		this.cmbAI3.MaxValue = new decimal(new int[4] { 9999, 0, 0, 0 });
		this.cmbAI3.MinValue = new decimal(new int[4]);
		((Control)this.cmbAI3).Name = "cmbAI3";
		this.cmbAI3.NumberFormat = "00";
		((Control)this.cmbAI3).Size = new Size(60, 23);
		((Control)this.cmbAI3).TabIndex = 6;
		((Control)this.cmbAI3).Enter += new EventHandler(cmbAI_Enter);
		this.txtColumn2.DataValue = new decimal(new int[4] { 2, 0, 0, 0 });
		this.txtColumn2.DataValueString = "2";
		this.txtColumn2.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		((Control)this.txtColumn2).ImeMode = ImeMode.Disable;
		((Control)this.txtColumn2).Location = new Point(120, 31);
		((Control)this.txtColumn2).Margin = new Padding(4);
		((TextBoxBase)this.txtColumn2).MaxLength = 3;
		this.txtColumn2.MaxValue = new decimal(new int[4] { 999, 0, 0, 0 });
		this.txtColumn2.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		((Control)this.txtColumn2).Name = "txtColumn2";
		this.txtColumn2.NumberFormat = "##0";
		((Control)this.txtColumn2).Size = new Size(60, 23);
		((Control)this.txtColumn2).TabIndex = 5;
		((Control)this.txtColumn2).Text = "2";
		this.txtColumn2.TextAlign = HorizontalAlignment.Right;
		((Control)this.txtColumn2).TextChanged += new EventHandler(txtColumn_TextChanged);
		((Control)this.txtColumn2).Enter += new EventHandler(txtColumn_Enter);
		this.cmbAI2.DataValue = new decimal(new int[4] { 10, 0, 0, 0 });
		this.cmbAI2.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		((ListControl)this.cmbAI2).FormattingEnabled = true;
		((Control)this.cmbAI2).ImeMode = ImeMode.Disable;
		this.cmbAI2.IsEmptyPermit = true;
		this.cmbAI2.IsMinus = false;
		this.cmbAI2.Items.AddRange(new object[5] { "", "01", "17", "10", "21" });
		((Control)this.cmbAI2).Location = new Point(120, 0);
		((Control)this.cmbAI2).Margin = new Padding(4);
		this.cmbAI2.MaxLength = 4;
		this.cmbAI2.MaxValue = new decimal(new int[4] { 9999, 0, 0, 0 });
		this.cmbAI2.MinValue = new decimal(new int[4]);
		((Control)this.cmbAI2).Name = "cmbAI2";
		this.cmbAI2.NumberFormat = "00";
		((Control)this.cmbAI2).Size = new Size(60, 23);
		((Control)this.cmbAI2).TabIndex = 4;
		((Control)this.cmbAI2).Enter += new EventHandler(cmbAI_Enter);
		this.txtColumn1.DataValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtColumn1.DataValueString = "1";
		this.txtColumn1.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		((Control)this.txtColumn1).ImeMode = ImeMode.Disable;
		((Control)this.txtColumn1).Location = new Point(52, 31);
		((Control)this.txtColumn1).Margin = new Padding(4);
		((TextBoxBase)this.txtColumn1).MaxLength = 3;
		this.txtColumn1.MaxValue = new decimal(new int[4] { 999, 0, 0, 0 });
		this.txtColumn1.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		((Control)this.txtColumn1).Name = "txtColumn1";
		this.txtColumn1.NumberFormat = "##0";
		((Control)this.txtColumn1).Size = new Size(60, 23);
		((Control)this.txtColumn1).TabIndex = 3;
		((Control)this.txtColumn1).Text = "1";
		this.txtColumn1.TextAlign = HorizontalAlignment.Right;
		((Control)this.txtColumn1).TextChanged += new EventHandler(txtColumn_TextChanged);
		((Control)this.txtColumn1).Enter += new EventHandler(txtColumn_Enter);
		((Control)this.btnFileClear).AutoSize = true;
		((Control)this.btnFileClear).Cursor = Cursors.Hand;
		this.btnFileClear.EndColor = Color.FromArgb(255, 230, 255);
		this.btnFileClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
		((Control)this.btnFileClear).Location = new Point(621, 29);
		((Control)this.btnFileClear).Margin = new Padding(4);
		((Control)this.btnFileClear).Name = "btnFileClear";
		((Control)this.btnFileClear).Size = new Size(46, 25);
		this.btnFileClear.StartColor = Color.FromArgb(255, 230, 255);
		((Control)this.btnFileClear).TabIndex = 17;
		((Control)this.btnFileClear).Text = "クリア";
		((ButtonBase)this.btnFileClear).UseVisualStyleBackColor = true;
		((Control)this.btnFileClear).Click += new EventHandler(btnFileClear_Click);
		((DataGridView)this.grdData).AllowUserToAddRows = false;
		((DataGridView)this.grdData).AllowUserToDeleteRows = false;
		((Control)this.grdData).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		((DataGridView)this.grdData).BackgroundColor = Color.FromArgb(255, 235, 255);
		((DataGridView)this.grdData).ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		((Control)this.grdData).Location = new Point(0, 62);
		((Control)this.grdData).Margin = new Padding(4);
		this.grdData.MouseHoverBackColor = Color.FromArgb(245, 245, 245);
		((DataGridView)this.grdData).MultiSelect = false;
		((Control)this.grdData).Name = "grdData";
		((DataGridView)this.grdData).ReadOnly = true;
		((DataGridView)this.grdData).RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		((DataGridView)this.grdData).RowTemplate.Height = 21;
		((DataGridView)this.grdData).SelectionMode = DataGridViewSelectionMode.CellSelect;
		((Control)this.grdData).Size = new Size(673, 68);
		((Control)this.grdData).TabIndex = 18;
		((DataGridView)this.grdData).CellDoubleClick += new DataGridViewCellEventHandler(grdData_CellDoubleClick);
		((ContainerControl)this).AutoScaleMode = AutoScaleMode.None;
		((Control)this).BackColor = Color.White;
		((Control)this).Controls.Add((Control)(object)this.txtColumn7);
		((Control)this).Controls.Add((Control)(object)this.cmbAI7);
		((Control)this).Controls.Add((Control)(object)this.txtColumn6);
		((Control)this).Controls.Add((Control)(object)this.cmbAI6);
		((Control)this).Controls.Add((Control)(object)this.chkFullData);
		((Control)this).Controls.Add((Control)(object)this.cmbAI1);
		((Control)this).Controls.Add((Control)(object)this.label3);
		((Control)this).Controls.Add((Control)(object)this.txtColumn5);
		((Control)this).Controls.Add((Control)(object)this.cmbAI5);
		((Control)this).Controls.Add((Control)(object)this.txtColumn4);
		((Control)this).Controls.Add((Control)(object)this.cmbAI4);
		((Control)this).Controls.Add((Control)(object)this.txtColumn3);
		((Control)this).Controls.Add((Control)(object)this.cmbAI3);
		((Control)this).Controls.Add((Control)(object)this.txtColumn2);
		((Control)this).Controls.Add((Control)(object)this.cmbAI2);
		((Control)this).Controls.Add((Control)(object)this.txtColumn1);
		((Control)this).Controls.Add((Control)(object)this.label1);
		((Control)this).Controls.Add((Control)(object)this.btnFileClear);
		((Control)this).Controls.Add((Control)(object)this.grdData);
		((Control)this).Margin = new Padding(4);
		((Control)this).Name = "RFileColumnInputMedical128";
		((Control)this).Size = new Size(673, 130);
		((ISupportInitialize)this.grdData).EndInit();
		((Control)this).ResumeLayout(false);
		((Control)this).PerformLayout();
	}
}
