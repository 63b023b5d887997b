/*
 * Exposes the number-entry settings at column level by keeping them on a RNumTextBoxCell template
 * and copying each change to that column's cell in every existing row. Reading a setting always
 * returns the template's value, so new rows inherit it. Rows already in the grid change only when
 * a setter pushes the new value to them. The cells then clamp and format their own values, and
 * they hand these settings to their editing control when editing starts.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace CustomComponent
{
	/// <summary>
	/// RNumTextBoxCellのカラムを作成します。
	/// 実体はRNumTextBoxCellのテンプレートを持っているDataGridViewTextBoxColumnのようなものです。
	/// </summary>
	public class RNumTextBoxColumn : DataGridViewTextBoxColumn
	{
		#region ■プロパティ設定

		/// <summary>
		/// 空文字が入力可能か判断します。
		/// </summary>
		[
		Category("カスタム"),
		Description("空文字が入力可能か判断します。"),
		DefaultValue(false),
		]
		public bool IsEmptyPermit
		{
			get
			{
				return((RNumTextBoxCell)this.CellTemplate).IsEmptyPermit;
			}
			set
			{
				// Skipping equal values avoids a walk over every row. A changed value goes to the
				// template first, so rows added later inherit it, and then to each existing row.
				if(this.IsEmptyPermit != value)
				{
					((RNumTextBoxCell)this.CellTemplate).IsEmptyPermit = value;

					if(this.DataGridView != null)
					{
						// SharedRow reads each row without unsharing it, so shared rows stay
						// shared. Every cell at this column's Index must be a RNumTextBoxCell, or
						// the cast throws InvalidCastException.
						for(int r = 0; r < DataGridView.RowCount; r++)
						{
							((RNumTextBoxCell)this.DataGridView.Rows.SharedRow(r).Cells[this.Index]).IsEmptyPermit = value;
						}
					}
				}
			}
		}

		/// <summary>
		/// マイナスが入力可能か判断します。
		/// </summary>
		[
		Category("カスタム"),
		Description("マイナスが入力可能か判断します。"),
		DefaultValue(false),
		]
		public bool IsMinus
		{
			get
			{
				return((RNumTextBoxCell)this.CellTemplate).IsMinus;
			}
			set
			{
				if(this.IsMinus != value)
				{
					((RNumTextBoxCell)this.CellTemplate).IsMinus = value;

					if(this.DataGridView != null)
					{
						for(int r = 0; r < DataGridView.RowCount; r++)
						{
							((RNumTextBoxCell)this.DataGridView.Rows.SharedRow(r).Cells[this.Index]).IsMinus = value;
						}
					}
				}
			}
		}

		/// <summary>
		/// 入力値がエラーの場合に設定されるデフォルト値です。
		/// </summary>
		[
		Category("カスタム"),
		Description("入力値がエラーの場合に設定されるデフォルト値です。"),
		DefaultValue(0d),
		]
		public double DefaultValue
		{
			get
			{
				return((RNumTextBoxCell)this.CellTemplate).DefaultValue;
			}
			set
			{
				if(this.DefaultValue != value)
				{
					((RNumTextBoxCell)this.CellTemplate).DefaultValue = value;

					if(this.DataGridView != null)
					{
						for(int r = 0; r < DataGridView.RowCount; r++)
						{
							((RNumTextBoxCell)this.DataGridView.Rows.SharedRow(r).Cells[this.Index]).DefaultValue = value;
						}
					}
				}
			}
		}

		/// <summary>
		/// 入力値を数値変換するかを判断します。falseの場合はゼロサプレス、有効範囲チェックは行われません。
		/// </summary>
		[
		Category("カスタム"),
		Description("入力値を数値変換するかを判断します。falseの場合はゼロサプレス、有効範囲チェックは行われません。"),
		DefaultValue(true),
		]
		public bool IsValueVerify
		{
			get
			{
				return((RNumTextBoxCell)this.CellTemplate).IsValueVerify;
			}
			set
			{
				if(this.IsValueVerify != value)
				{
					((RNumTextBoxCell)this.CellTemplate).IsValueVerify = value;

					if(this.DataGridView != null)
					{
						for(int r = 0; r < DataGridView.RowCount; r++)
						{
							((RNumTextBoxCell)this.DataGridView.Rows.SharedRow(r).Cells[this.Index]).IsValueVerify = value;
						}
					}
				}
			}
		}

		/// <summary>
		/// 入力可能な最大値です。
		/// </summary>
		[
		Category("カスタム"),
		Description("入力可能な最大値です。"),
		DefaultValue(999.99),
		]
		public double MaxValue
		{
			get
			{
				return((RNumTextBoxCell)this.CellTemplate).MaxValue;
			}
			set
			{
				// Nothing here compares MaxValue with MinValue. When the cell clamps, it tests the
				// lower bound first.
				if(this.MaxValue != value)
				{
					((RNumTextBoxCell)this.CellTemplate).MaxValue = value;

					if(this.DataGridView != null)
					{
						for(int r = 0; r < DataGridView.RowCount; r++)
						{
							((RNumTextBoxCell)this.DataGridView.Rows.SharedRow(r).Cells[this.Index]).MaxValue = value;
						}
					}
				}
			}
		}

		/// <summary>
		/// 入力可能な最小値です。
		/// </summary>
		[
		Category("カスタム"),
		Description("入力可能な最小値です。"),
		DefaultValue(0d),
		]
		public double MinValue
		{
			get
			{
				return((RNumTextBoxCell)this.CellTemplate).MinValue;
			}
			set
			{
				if(this.MinValue != value)
				{
					((RNumTextBoxCell)this.CellTemplate).MinValue = value;

					if(this.DataGridView != null)
					{
						for(int r = 0; r < DataGridView.RowCount; r++)
						{
							((RNumTextBoxCell)this.DataGridView.Rows.SharedRow(r).Cells[this.Index]).MinValue = value;
						}
					}
				}
			}
		}

		/// <summary>
		/// 表示フォーマットです。
		/// </summary>
		[
		Category("カスタム"),
		Description("表示フォーマットです。"),
		DefaultValue("#,##0.00"),
		]
		public string NumberFormat
		{
			get
			{
				return((RNumTextBoxCell)this.CellTemplate).NumberFormat;
			}
			set
			{
				// Assigning an equal format string does nothing. A new format reaches the settings
				// of existing cells, but the Value text they already hold stays as it is until
				// something reformats it.
				if(this.NumberFormat != value)
				{
					((RNumTextBoxCell)this.CellTemplate).NumberFormat = value;

					if(this.DataGridView != null)
					{
						for(int r = 0; r < DataGridView.RowCount; r++)
						{
							((RNumTextBoxCell)this.DataGridView.Rows.SharedRow(r).Cells[this.Index]).NumberFormat = value;
						}
					}
				}
			}
		}
		#endregion
				
		public RNumTextBoxColumn()
		{
			// The template must exist before ValueType is read. Its ValueType is object, because
			// the cell stores formatted text rather than a double.
			this.CellTemplate = new RNumTextBoxCell();
			this.ValueType = this.CellTemplate.ValueType;
		}

		/// <summary>
		/// セルのテンプレートが本当にRNumTextBoxCellかを調べます。
		/// </summary>
		public override DataGridViewCell CellTemplate
		{
			get
			{
				return base.CellTemplate;
			}
			set
			{
				// A null template is passed through to the base. Any other value has its type
				// checked against RNumTextBoxCell before it replaces the template.
				if(value != null &&
					!typeof(RNumTextBoxCell).IsAssignableFrom(value.GetType()))
				{
					throw new InvalidCastException("RNumTextBoxCellクラスではありません");
				}
				base.CellTemplate = value;
			}
		}
	}
}
