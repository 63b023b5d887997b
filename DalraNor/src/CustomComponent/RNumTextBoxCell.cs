/*
 * Holds one numeric cell whose displayed Value is text made by clamping a private number into
 * MinValue..MaxValue and formatting it with NumberFormat. Assigning DataValue or DataValueString
 * stores the number and runs ChangeText, while reading DataValue parses Value back. When editing
 * begins, the settings are copied into RNumTextBoxEditingControl.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace CustomComponent
{
	public class RNumTextBoxCell : DataGridViewTextBoxCell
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
		public bool IsEmptyPermit { get; set; }

		/// <summary>
		/// マイナスが入力可能か判断します。
		/// </summary>
		[
		Category("カスタム"),
		Description("マイナスが入力可能か判断します。"),
		DefaultValue(false),
		]
		public bool IsMinus { get; set; }

		/// <summary>
		/// 入力値がエラーの場合に設定されるデフォルト値です。
		/// </summary>
		[
		Category("カスタム"),
		Description("入力値がエラーの場合に設定されるデフォルト値です。"),
		DefaultValue(0d),
		]
		public double DefaultValue { get; set; }

		/// <summary>
		/// 入力値を数値変換するかを判断します。falseの場合はゼロサプレス、有効範囲チェックは行われません。
		/// </summary>
		[
		Category("カスタム"),
		Description("入力値を数値変換するかを判断します。falseの場合はゼロサプレス、有効範囲チェックは行われません。"),
		DefaultValue(true),
		]
		public bool IsValueVerify { get; set; }

		/// <summary>
		/// 入力可能な最大値です。
		/// </summary>
		[
		Category("カスタム"),
		Description("入力可能な最大値です。"),
		DefaultValue(999.99),
		]
		public double MaxValue { get; set; }

		/// <summary>
		/// 入力可能な最小値です。
		/// </summary>
		[
		Category("カスタム"),
		Description("入力可能な最小値です。"),
		DefaultValue(0d),
		]
		public double MinValue { get; set; }

		/// <summary>
		/// 表示フォーマットです。
		/// </summary>
		[
		Category("カスタム"),
		Description("表示フォーマットです。"),
		DefaultValue("#,##0.00"),
		]
		public string NumberFormat { get; set; }

		/// <summary>
		/// 数値型の設定値です。
		/// </summary>
		[
		Category("カスタム"),
		Description("数値型の設定値です。"),
		]
		public double DataValue
		{
			get
			{
				try
				{
					// Currency style accepts group separators and currency symbols of the current
					// culture, so text such as 1,234.50 parses back to 1234.5. A null or
					// unparsable Value ends in the catch and returns DefaultValue.
					return Double.Parse(this.Value.ToString(), System.Globalization.NumberStyles.Currency);
				}
				catch
				{
					return DefaultValue;
				}
			}
			set
			{
				// The number is stored, but Value stays untouched when IsValueVerify is false,
				// because ChangeText returns at once in that case.
				this.dataValue = value;
				ChangeText();
			}
		}

		/// <summary>
		/// 文字型の設定値です。
		/// </summary>
		[
		Category("カスタム"),
		Description("文字型の設定値です。"),
		]
		public string DataValueString
		{
			get
			{
				return DataValue.ToString();
			}
			set
			{
				try
				{
					// Parsing here uses the default number style rather than Currency, so a
					// currency symbol in the string makes the parse fail and DefaultValue is used.
					dataValue = Double.Parse(value);
				}
				catch
				{
					dataValue = DefaultValue;
				}
				ChangeText();
			}
		}
		#endregion

		/// <summary>
		/// 編集中に使用されるコントロールの型を取得します。
		/// </summary>
		public override Type EditType
		{
			get
			{
				return(typeof(RNumTextBoxEditingControl));
			}
		}

		/// <summary>
		/// Cellの値の型を取得します。
		/// </summary>
		public override Type ValueType
		{
			get
			{
				return(typeof(System.Object));
			}
		}

		/// <summary>
		/// 新しい行のセル値を取得/設定します。
		/// </summary>
		public override Object DefaultNewRowValue
		{
			get
			{
				return("");
			}
		}


		#region プライベート変数
		private double dataValue;
		#endregion

		#region ■コンストラクタ

		/// <summary>
		/// コンストラクタで基本プロパティの定義値
		/// </summary>
		public RNumTextBoxCell()
		{
			this.ValueType = typeof(object);
			IsEmptyPermit = false;
			IsMinus = false;
			DefaultValue = 0;
			IsValueVerify = true;
			MaxValue = 999.99;
			MinValue = 0;
			NumberFormat = "#,##0.00";
		}
		#endregion
		
		/// <summary>
		/// Cell.EditTypeプロパティで定義した型("RNumTextBoxEditingControl")を
		/// 初期化します。
		/// </summary>
		/// <param name="rowIndex"></param>
		/// <param name="initialFormattedValue"></param>
		/// <param name="dataGridViewCellStyle"></param>
		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

			// The cast relies on EditType. Marking the cell dirty at once makes the grid treat the
			// value as changed when editing ends.
			RNumTextBoxEditingControl ctl = (RNumTextBoxEditingControl)DataGridView.EditingControl;
			if(ctl == null)
			{
				return;
			}
			ctl.EditingControlDataGridView.NotifyCurrentCellDirty(true);

			if((RNumTextBoxColumn)this.OwningColumn == null)
			{
				return;
			}
			// Order matters. The control's MaxValue, MinValue and NumberFormat setters reformat
			// its text using the verify flag, DefaultValue and IsEmptyPermit, so those are copied
			// first. DataValue comes last, so the control shows this cell's parsed number clamped
			// to the copied range.
			ctl.IsEmptyPermit	= IsEmptyPermit;
			ctl.IsMinus			= IsMinus;
			ctl.DefaultValue	= DefaultValue;
			ctl.IsValueVerify	= IsValueVerify;
			ctl.MaxValue		= MaxValue;
			ctl.MinValue		= MinValue;
			ctl.NumberFormat	= NumberFormat;
			ctl.DataValue		= DataValue;
		}

		/// <summary>
		/// この セル のすべて のプロパティ値を含む、この DataGridViewCell の新規コピーを作成します。
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			RNumTextBoxCell r = (RNumTextBoxCell)base.Clone();
			r.IsEmptyPermit		= IsEmptyPermit;
			r.IsMinus			= IsMinus;
			r.DefaultValue		= DefaultValue;
			r.IsValueVerify		= IsValueVerify;
			r.MaxValue			= MaxValue;
			r.MinValue			= MinValue;
			r.NumberFormat		= NumberFormat;
			// This assignment goes through the DataValue setter, which parses this cell's Value.
			// With IsValueVerify on, the clone then reformats that value using the range and
			// format copied above.
			r.DataValue			= DataValue;

			return(r);
		}

		/// <summary>
		/// 入力値の数値変換を行います。
		/// </summary>
		public void ChangeText()
		{
			if(!IsValueVerify)
			{
				return;
			}

			try
			{
				// Example with the defaults: a dataValue of 1500 is clamped to 999.99 and shown as
				// 999.99, and a dataValue of -3 becomes 0 and is shown as 0.00.
				if(dataValue < MinValue)
				{ dataValue = MinValue; }
				else if(dataValue > MaxValue)
				{ dataValue = MaxValue; }

				Value = dataValue.ToString(NumberFormat);
			}
			catch
			{
				if(IsEmptyPermit)
				{
					this.Value = "";
				}
				else
				{
					this.Value = DefaultValue.ToString(NumberFormat);
				}
			}
		}

	}
}
