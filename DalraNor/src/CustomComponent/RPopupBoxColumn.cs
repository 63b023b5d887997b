/*
 * Builds a text column of RRPopupBoxCell cells that starts read-only and leaves each cell to open
 * itself for editing on click. Any other template type is rejected when assigned.
 */
using System;
using System.Windows.Forms;

namespace CustomComponent
{
	public class RPopupBoxColumn : DataGridViewTextBoxColumn
	{
		public RPopupBoxColumn() : base()
		{
			this.CellTemplate	= new RRPopupBoxCell();
			this.ValueType = this.CellTemplate.ValueType;
			this.ReadOnly = true;
		}

		public override DataGridViewCell CellTemplate
		{
			get
			{
				return base.CellTemplate;
			}
			set
			{
				if(
					value != null &&
					!typeof( RRPopupBoxCell ).IsAssignableFrom( value.GetType() ) )
				{
					throw new InvalidCastException( "RRPopupBoxCellクラスではありません" );
				}
				base.CellTemplate = value;
			}
		}
	}
}
