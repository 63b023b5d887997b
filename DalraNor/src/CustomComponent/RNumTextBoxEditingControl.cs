/*
 * Edits one numeric cell. It limits typed keys and pasted text to digits, a sign and a decimal
 * point, and sets MaxLength from the formatted ends of the range. On leave, it turns the text into
 * a clamped, formatted number and writes that back to the current cell. ChangeText is the shared
 * parser, used both on leave and whenever the format changes.
 */
using System;
using System.Windows.Forms;

namespace CustomComponent
{
	/// <summary>
	/// 編集中に表示される「DataGridViewTextBoxEditingControlを
	/// 派生させたコントロール」です。
	/// </summary>
	public class RNumTextBoxEditingControl : DataGridViewTextBoxEditingControl
	{
		#region 定数

		const Int32 WM_PASTE = 0x302;

		#endregion

		#region プロパティ設定

		/// <summary>
		/// 空文字が入力可能か判断します。
		/// </summary>
		public bool IsEmptyPermit
		{
			get { return isEmptyPermit; }
			set { isEmptyPermit = value;}
		}

		/// <summary>
		/// マイナスが入力可能か判断します。
		/// </summary>
		public bool IsMinus
		{
			get { return isMinus; }
			set { isMinus = value;}
		}

		/// <summary>
		/// 入力値がエラーの場合に設定されるデフォルト値です。
		/// </summary>
		public double DefaultValue
		{
			get { return defaultValue; }
			set { defaultValue = value; }
		}

		/// <summary>
		/// 入力値を数値変換するかを判断します。falseの場合はゼロサプレス、有効範囲チェックは行われません。
		/// </summary>
		public bool IsValueVerify
		{
			get { return isValueVerify; }
			set { isValueVerify = value; }
		}

		/// <summary>
		/// 入力可能な最大値です。
		/// </summary>
		public double MaxValue
		{
			get{ return maxValue; }
			set
			{
				if(!value.Equals(maxValue))
				{
					maxValue = value;
					SetMaxLength();
					this.Invalidate();
				}
			}
		}

		/// <summary>
		/// 入力可能な最小値です。
		/// </summary>
		public double MinValue
		{
			get{ return minValue; }
			set
			{
				if(!value.Equals(minValue))
				{
					minValue = value;
					SetMaxLength();
					this.Invalidate();
				}
			}
		}

		/// <summary>
		/// 表示フォーマットです。
		/// </summary>
		public string NumberFormat
		{
			get{ return numFormat; }
			set
			{
				numFormat = value;
				SetMaxLength();
				string strTmp;
				double dblTmp;
				// Unlike the bound setters, this setter reformats even when the format is
				// unchanged. ChangeText parses the current Text, so empty or unparsable text
				// becomes empty or DefaultValue in the new format.
				ChangeText(out strTmp, out dblTmp);
				Text = strTmp;
				this.Invalidate();
			}
		}

		/// <summary>
		/// 数値型の値を取得／設定します。
		/// </summary>
		public double DataValue
		{
			get
			{
				try
				{
					return(Double.Parse(this.Text,System.Globalization.NumberStyles.Currency));
				}
				catch
				{
					return(defaultValue);
				}
			}
			set
			{				
				// Clamping applies only while isValueVerify is set. The number itself is never
				// kept; only the formatted text is stored.
				if(value < minValue && isValueVerify)
				{
					this.Text = minValue.ToString(numFormat);
				}
				else if(value > maxValue && isValueVerify)
				{
					this.Text = maxValue.ToString(numFormat);
				}
				else
				{
					this.Text = value.ToString(numFormat);
				}
				this.Invalidate();
			}
		}
		#endregion

		#region プライベート変数群
		private bool isEmptyPermit;

		private bool isMinus;

		private double defaultValue;

		private bool isValueVerify = true;

		private double maxValue = 999.99;

		private double minValue;

		private string numFormat = "#,##0.00";
		#endregion

		#region ■コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public RNumTextBoxEditingControl()
		{
			// IME is turned off, so characters come straight from the keyboard into the OnKeyPress
			// filter.
			ImeMode = System.Windows.Forms.ImeMode.Disable;
		}
		#endregion

		/// <summary>
		/// RNumTextBoxEditingControlに対するウィンドウ プロシージャを再定義
		/// ここでは、貼り付け時に数値に関わる文字だけを貼り付けるように制限を加えている
		/// </summary>
		/// <param name="m"></param>
		protected override void WndProc(ref Message m)
		{
			if(m.Msg == WM_PASTE)
			{
				// Text that does not match the pattern is dropped by returning before
				// base.WndProc, so nothing is pasted. A clipboard without text falls through to
				// the normal paste.
				IDataObject d = Clipboard.GetDataObject();
				if(d != null && d.GetDataPresent(DataFormats.Text))
				{
					string text = (string)d.GetData(DataFormats.Text);
					string minus = "";
					if(isMinus)
					{
						minus = @"[+-]?";
					}

					string digit = "";
					if(this.IsPeriod())
					{
						digit = @"(\.[0-9]+)?";
					}
					// Example: with isMinus on and a format containing a period, the pattern is
					// ^[+-]?[0-9]+(\.[0-9]+)?$, which -12.5 matches.
					string pattern = "^" + minus + @"[0-9]+" + digit + "$";
					if(!System.Text.RegularExpressions.Regex.IsMatch(text, pattern))
					{ return; }
				}
			}
			base.WndProc(ref m);
		}

		/// <summary>
		/// イベントやキー入力処理をするたびに呼ばれるメソッド
		/// ここでは、Ctrl + aが押された場合に、文字列を全て選択するようにしている
		/// </summary>
		/// <param name="keyData"></param>
		/// <returns></returns>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if(keyData == (Keys.A | Keys.Control))
			{
				this.SelectionStart = 0;
				this.SelectionLength = this.Text.Length;

				return true;
			}
			return(base.ProcessDialogKey(keyData));
		}
						
		/// <summary>
		/// キーを押したときに呼ばれるメソッド
		/// Controlキーが押されていない
		/// キーが押された時のみフォーマットされた数字を入力できるようになっている。
		/// </summary>
		/// <param name="e"></param>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// While Control is held, every character reaches the base handler. Otherwise only
			// these survive, and Handled swallows the rest: digits, a period if the format has
			// one, a minus if isMinus is set, and Backspace.
			if((ModifierKeys & Keys.Control) != Keys.Control)
			{
				if((e.KeyChar < '0' || e.KeyChar > '9'))
				{
					if(e.KeyChar != '.' || !this.IsPeriod())
					{
						if(e.KeyChar != '-' || !isMinus)
						{
							if(e.KeyChar != (int)Keys.Back)
							{
								e.Handled = true;
							}
						}
					}
				}
			}

			base.OnKeyPress(e);
		}

		/// <summary>
		/// セル入力状態にはいった時に呼ばれるメソッド
		/// ここでは全選択している
		/// </summary>
		/// <param name="e"></param>
		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			SelectAll();
		}

		/// <summary>
		/// セルの入力状態がはずれたときに呼ばれるメソッド
		/// ここで入力された文字を数値に変換している。
		/// </summary>
		/// <param name="pe"></param>
		protected override void OnLeave(EventArgs pe)
		{
			string value;
			double num;

			ChangeText(out value, out num);

			// Setting DataValue runs the cell's own clamp and format. The Value assignment after
			// it overwrites that text with this control's result, so the cell ends with an empty
			// string kept by IsEmptyPermit, or with raw text when verification is off.
			RNumTextBoxCell cell = (RNumTextBoxCell)EditingControlDataGridView.CurrentCell;
			cell.DataValue	= num;
			cell.Value		= value;
			base.OnLeave(pe);
		}

		/// <summary>
		/// numFormatがピリオドを含んでいるか？
		/// </summary>
		/// <returns></returns>
		private bool IsPeriod()
		{
			return (numFormat.IndexOf('.') >= 0);
		}

		/// <summary>
		/// 最大値と最小値によって、入力できる文字列を決定している
		/// ここでは、入力値の変換も行っている。
		/// </summary>
		private void SetMaxLength()
		{
			if(!isValueVerify)
			{ return;}

			// Example: the default range 0 to 999.99 in #,##0.00 formats as 0.00 and 999.99, so
			// MaxLength is 6. A MinValue of -999.99 would format at length 7 and win.
			int maxVal = maxValue.ToString(numFormat).Length;
			int minVal = minValue.ToString(numFormat).Length;

			if(maxVal < minVal)
			{
				this.MaxLength = minVal;
			}
			else
			{
				this.MaxLength = maxVal;
			}

			//プロパティDataValueを単に入力値で書き換えるだけで変換も行える。
			DataValue = this.DataValue;
		}

		/// <summary>
		/// numFormatに入力値を型変換する
		/// nullを入力されたときは空、その他はデフォルト値に変更される。
		/// </summary>
		/// <param name="value"></param>
		/// <param name="num"></param>
		private void ChangeText(out string value, out double num)
		{
			value	= "";
			num		= defaultValue;

			if(!isValueVerify)
			{
				value = this.Text;
				return;
			}

			try
			{
				// Double.Parse without a style accepts group separators, so the control's own
				// 1,234.50 parses back. Empty text throws and lands in the catch.
				num = Double.Parse(this.Text);

				if(num < minValue)
				{ num = minValue; }
				else if(num > maxValue)
				{ num = maxValue; }
				value = num.ToString(numFormat);
			}
			catch
			{
				if(isEmptyPermit)
				{
					value = "";
				}
				else
				{
					num		= defaultValue;
					value	= num.ToString(numFormat);
				}
			}
		}
	}
}
