/*
 * Keeps a table as a list of child cells (text, barcode or QR) positioned in millimetres inside
 * the table, and passes the designer's mouse events on to them. A left press selects cells. When a
 * cell reports an edge handle, the press collects the cells whose edges must move together into
 * four groups and sets shrink and grow limits. Moves then shift those groups, and the release
 * snaps them and recomputes the table size. A right press opens a menu that merges, splits or
 * converts the selected cells or sets all line widths; splitting and line widths go through small
 * modeless dialogs that are polled in a loop. Public methods resize the active cell by number,
 * copy, save, load and paint the cells, and the order of the cell list sets paint, save and
 * equality order.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace DalraNor.SakuraBar.GraphPaper
{
	/// <summary>
	/// RObjTable の概要説明です。
	/// </summary>
	public class RObjTable : RObjBase, IDisposable, IEquatable<RObjTable>
	{
		/// <summary>
		/// Used both as the split menu text and as the caption of the warning shown when a cell is
		/// too small to split.
		/// </summary>
		private const string ERR001 = "分割";
		/// <summary>
		/// Message of that warning, shown by CalcSeparateSize.
		/// </summary>
		private const string ERR002 = "これ以上分割できないセルが含まれています。";
		private const string version = "2.01";

		/// <summary>
		/// Selects which side of a cell SetLineAdjacentObject sets.
		/// </summary>
		public enum Side { Left, Right, Top, Bottom }
		public enum MenuIndex { Marge, Separate, Barcode, Text }
		public enum Direction { Horizontal, Vertical }

		/// <summary>
		/// Both events pass the currently selected cells and the active cell's width and height in
		/// millimetres, as built by GetDispSize.
		/// </summary>
		public delegate void TableCellSelectChangeEventHandler(object sender, object[] cells, CustomClass.RResolution.SizeDecimal size);
		public delegate void TableCellResizeObjectsEventHandler(object sender, object[] cells, CustomClass.RResolution.SizeDecimal size);

		private bool isDisposed = false;

		private ContextMenuStrip menu;
		private RObjBase.EnumObjectKind changeKind;
		/// <summary>
		/// Set by every mouse move and cleared on press and release, so a release only snaps and
		/// adjusts cells when a drag happened in between.
		/// </summary>
		private bool moveFlag;
		/// <summary>
		/// The cell with the focus mark; selection changes, the sizes reported to the events and
		/// numeric resizes all go through it.
		/// </summary>
		private RObjBase activeObject;

		public string Version { get { return version; } }

		/// <summary>
		/// Grid size used only when the cells are first built; merging and splitting change the
		/// cells but not these counts.
		/// </summary>
		private int colCount = 1;
		private int rowCount = 1;

		/// <summary>
		/// True while the bottom-right corner of the table is dragged with Shift, which scales
		/// every cell instead of moving single edges.
		/// </summary>
		private bool isAllResize = false;
		/// <summary>
		/// Limits for the current resize, in units that depend on the mode: pixel offsets for a
		/// dragged edge, millimetre offsets for a numeric resize, and scale ratios for a
		/// whole-table resize. A negative maxResize component means no upper limit.
		/// </summary>
		private CustomClass.RResolution.SizeDecimal minResize = new CustomClass.RResolution.SizeDecimal();
		private CustomClass.RResolution.SizeDecimal maxResize = new CustomClass.RResolution.SizeDecimal();
		/// <summary>
		/// Resize groups: 1 holds cells whose right edge moves, 2 cells whose left edge moves with
		/// it, 3 cells whose bottom edge moves, 4 cells whose top edge moves. They are filled on a
		/// press or by a numeric resize and emptied when it ends.
		/// </summary>
		private ArrayList resizeObjs1 = new ArrayList();
		private ArrayList resizeObjs2 = new ArrayList();
		private ArrayList resizeObjs3 = new ArrayList();
		private ArrayList resizeObjs4 = new ArrayList();

		private bool isDispSeparate = false;	// Form が Close されるまで true → Form側の Frag
		/// <summary>
		/// Set by a mouse press while the split dialog is open; the dialog's wait loop sees it and
		/// gives up without splitting.
		/// </summary>
		private bool isStopDispSeparate = false;
		private bool isDispLineWidth = false;	// Form が Close されるまで true → Form側の Frag
		/// <summary>
		/// Set by a mouse press while the line width dialog is open, ending its wait loop without
		/// changing any line.
		/// </summary>
		private bool isStopLineWidth = false;

		public override int Id
		{
			get { return base.Id; }
			set
			{
				base.Id = value;
			}
		}

		public override string KindName { get { return "表"; } }

		public override bool IsLocked
		{
			get { return base.IsLocked; }
			set
			{
				base.IsLocked = value;
				// Each cell carries the table's lock state as its child lock.
				foreach(RObjBase row in objects) row.IsChildLocked = value;
			}
		}

		public virtual decimal MMTableWidth
		{
			get { return MMWidth; }
			set
			{
				if(IsLocked) return;
				if(value.Equals(MMWidth)) return;

				// The display rectangles are refreshed first, because CalcMinResize and the
				// proportional scaling below read them as the starting size.
				SetDispRect();
				foreach(RObjBase o in objects) o.SetDispRect();

				// The smallest cell decides how far the table may shrink, as a ratio of its
				// current size.
				minResize = CalcMinResize();
				MMWidth = value;

				// Treats the table as if its bottom-right corner were dragged from DispRect to the
				// new pixel size, so the scale ratio works out to Width over DispRect.Width and
				// every cell scales by it; the height ratio stays 1.
				MousePoint = new Point(DispRect.Width, DispRect.Height);
				// When the scaling was clamped at the minimum, the table keeps the clamped size;
				// otherwise the exact requested width is set again, since the scaled width can
				// differ by rounding.
				if(!ObjectMouseMoveAllResize(new Point(Width, Height))) MMWidth = value;

				// 最後列に合わせる
				RObjBase wide = (RObjBase)objects[0];
				// Cells on the right-most edge are stretched to end exactly at the table width,
				// which takes up the 0.01 mm rounding left by the scaling.
				foreach(RObjBase r in objects) if(wide.DispRect.Right < r.DispRect.Right) wide = r;
				foreach(RObjBase r in objects) if(r.DispRect.Right == wide.DispRect.Right) r.MMWidth = MMWidth - r.MMLeft;

				Parent.Refresh();
			}
		}

		public virtual decimal MMTableHeight
		{
			get { return MMHeight; }
			set
			{
				if(IsLocked) return;
				if(value.Equals(MMHeight)) return;

				// Same steps as the width setter, applied to heights.
				SetDispRect();
				foreach(RObjBase o in objects) o.SetDispRect();

				minResize = CalcMinResize();

				MMHeight = value;
				MousePoint = new Point(DispRect.Width, DispRect.Height);
				if(!ObjectMouseMoveAllResize(new Point(Width, Height))) MMHeight = value;

				// 最終行に合わせる
				RObjBase bottom = (RObjBase)objects[0];
				// Cells on the bottom-most edge are stretched to end exactly at the table height.
				foreach(RObjBase r in objects) if(bottom.DispRect.Bottom < r.DispRect.Bottom) bottom = r;
				foreach(RObjBase r in objects) if(r.DispRect.Bottom == bottom.DispRect.Bottom) r.MMHeight = MMHeight - r.MMTop;

				Parent.Refresh();
			}
		}

		public virtual ArrayList SelectObjects { get { return selectObjects; } }

		public virtual RObjBase ActiveObject { get { return activeObject; } }

		/// <summary>
		/// Setting copies the given cells into a new list; the selection and the active cell are
		/// left as they were.
		/// </summary>
		public virtual ArrayList Objects { get { return objects; } set { objects = new ArrayList(value); } }

		/// <summary>
		/// -1 when no cell is active.
		/// </summary>
		public virtual int ActiveIndex { get { return (activeObject == null ? -1 : objects.IndexOf(activeObject)); } }

		public override int Rate
		{
			get { return base.Rate; }
			set
			{
				base.Rate = value;
				// Keeps each cell's Rate equal to the table's.
				foreach(RObjBase o in objects) o.Rate = value;
			}
		}

		public override bool IsDrawFocus
		{
			get { return base.IsDrawFocus; }
			set
			{
				base.IsDrawFocus = value;
				// Cells follow the table's focus and selection marks; LoadData relies on these
				// setters to push the flags to freshly loaded cells.
				foreach(RObjBase o in objects) o.IsDrawFocus = value;
			}
		}

		public override bool IsDrawSelect
		{
			get { return base.IsDrawSelect; }
			set
			{
				base.IsDrawSelect = value;
				foreach(RObjBase o in objects) o.IsDrawSelect = value;
			}
		}

		private ArrayList selectObjects = new ArrayList();
		private ArrayList objects = new ArrayList();

		/// <summary>
		/// このdllを利用するユーザーコントロールのコンストラクタ
		/// </summary>
		/// <param name="p">このオブジェクトを描画する親コントロール</param>
		public RObjTable(RGraphPaperPanel p, Point count, CustomClass.RResolution.SizeDecimal size, decimal line, RObjBase.EnumObjectKind kind) : base(p)
		{
			// A table needs at least one row and one column; zero or negative counts throw before
			// anything is built.
			if(count.X <= 0 || count.Y <= 0) throw new Exception("テーブルオブジェクトの行列数にゼロ以下は指定できません。");

			// コンテキストメニューの作成
			this.menu = new ContextMenuStrip();
			ToolStripMenuItem marge = new ToolStripMenuItem(); //結合メニュー
			ToolStripMenuItem separate = new ToolStripMenuItem(); //分割メニュー
			ToolStripMenuItem bar = new ToolStripMenuItem(); //バーコード(QRコード)へ変換メニュー
			ToolStripMenuItem qr = new ToolStripMenuItem(); //QRコードへ変換メニュー
			ToolStripMenuItem text = new ToolStripMenuItem(); //テキストへ変換メニュー
			ToolStripMenuItem linesize = new ToolStripMenuItem(); //線のサイズメニュー
			// The extra QR item exists only for the Ex kind, which offers both conversions. For QR
			// or Barcode the single conversion item is wired to that kind below, and for any other
			// kind it stays without text or handler. The merge item is always first, which
			// ObjectMouseDown relies on to enable it.
			if(kind == RObjBase.EnumObjectKind.Ex)
				this.menu.Items.AddRange(new ToolStripMenuItem[] { marge, separate, qr, bar, text, linesize });
			else
				this.menu.Items.AddRange(new ToolStripMenuItem[] { marge, separate, bar, text, linesize });

			marge.Text = "結合";
			marge.Click += new EventHandler(MargeItem_Click);
			separate.Text = ERR001;
			separate.Click += new EventHandler(SeparateItem_Click);
			if(kind == RObjBase.EnumObjectKind.Ex)
			{
				qr.Text = "QRコードへ変換";
				qr.Click += new EventHandler(ToQRCode_Click);
				bar.Text = "バーコードへ変換";
				bar.Click += new EventHandler(ToBarcode_Click);
			}
			else if(kind == RObjBase.EnumObjectKind.QR)
			{
				bar.Text = "QRコードへ変換";
				bar.Click += new EventHandler(ToQRCode_Click);
			}
			else if(kind == RObjBase.EnumObjectKind.Barcode)
			{
				bar.Text = "バーコードへ変換";
				bar.Click += new EventHandler(ToBarcode_Click);
			}
			text.Text = "テキストへ変換";
			text.Click += new EventHandler(ToText_Click);
			linesize.Text = "表の線のサイズ";
			linesize.Click += new EventHandler(ToTableLineWidth_Click);

			// The table itself is a Table object; the kind passed in only chooses which
			// conversions the menu offers.
			Kind = EnumObjectKind.Table;
			this.changeKind = kind;

			BorderColor = System.Drawing.Color.Green;

			this.colCount = count.X;
			this.rowCount = count.Y;
			// Cells are built before any line sizes, because the line rules compare each cell with
			// the finished table size.
			this.NewObjects(p, size, line);

			// Each side is set again by adjacency: a side touching another cell gets half the
			// width and an outer side the full width, so a 0.5 line gives 0.25 on each side of a
			// shared edge and 0.5 on the frame.
			foreach(RObjShape o in objects)
			{
				SetLineAdjacentObject(Side.Left, o, line);
				SetLineAdjacentObject(Side.Right, o, line);
				SetLineAdjacentObject(Side.Top, o, line);
				SetLineAdjacentObject(Side.Bottom, o, line);
				o.LineSizeDiagonal = line;
				o.LineSizeCircle = line;
			}
		}

		~RObjTable() { Dispose(false); }

		protected override void Dispose(bool disposing)
		{
			// このインスタンスがまだ破棄されていない場合
			if (!this.isDisposed)
			{
				// Cells and menu are released only on explicit disposal. From the finalizer the
				// instance is only marked as disposed, and the base class is disposed only on the
				// explicit path.
				if (disposing)
				{
					this.ClearObjects();
					this.menu.Dispose();

					base.Dispose(disposing);
				}

				// このインスタンスが破棄されたことを記録する
				this.isDisposed = true;
			}
		}

		/// <summary>
		/// このインスタンスが指定された RObjTable と等しいかどうかを示す値を返します。
		/// </summary>
		/// <param name="other">比較対象の RObjTable。</param>
		/// <returns>other パラメータおよび現在のオブジェクトが等しい場合は true。それ以外の場合は false。</returns>
		public bool Equals(RObjTable other)
		{
			if (other == null) return false;
			if (!base.Equals(other)) return false;
			bool retValue = true;
			// Equal only when the base data match and both tables hold equal cells in the same
			// list order, so the same cells stored in another order compare unequal. Merging,
			// splitting and converting append new cells at the end and so change that order.
			if (objects.Count != other.Objects.Count) return false;
			for(int i = 0; i < objects.Count; i++)
			{
				if(!objects[i].Equals(other.Objects[i])) return false;
			}

			return retValue;
		}

		/// <summary>
		/// このインスタンスが指定されたオブジェクトと等しいかどうかを示す値を返します。
		/// </summary>
		/// <param name="obj">比較対象のオブジェクト。</param>
		/// <returns>obj パラメータおよび現在のオブジェクトが等しい場合は true。それ以外の場合は false。</returns>
		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType()) return false;

			return Equals((RObjTable)obj);
		}

		/// <summary>
		/// このインスタンスのハッシュ コードを返します。
		/// </summary>
		/// <returns>このインスタンスのハッシュ コード。</returns>
		public override int GetHashCode()
		{
			int retValue = base.GetHashCode();

			// XOR of the base hash with every cell hash; it ignores order, so tables that Equals
			// accepts still get equal hashes.
			for(int i = 0; i < objects.Count; i++) retValue ^= objects[i].GetHashCode();

			return retValue;
		}

		/// <summary>
		/// Raised whenever SelectObject or UnselectObject changes the selection.
		/// </summary>
		public event TableCellSelectChangeEventHandler TableCellSelectChange;

		protected virtual void OnTableCellSelectChange(object[] cells, CustomClass.RResolution.SizeDecimal size)
		{
			// イベントハンドラが登録されているか確認する
			if (this.TableCellSelectChange != null) this.TableCellSelectChange(this, (object[])cells, size);
		}

		/// <summary>
		/// Raised while a cell edge or the whole table is dragged, after the drag is snapped on
		/// release, and after a numeric resize.
		/// </summary>
		public event TableCellResizeObjectsEventHandler TableCellResizeObjects;

		protected virtual void OnTableCellResizeObjects(object[] cells, CustomClass.RResolution.SizeDecimal size)
		{
			// イベントハンドラが登録されているか確認する
			if (this.TableCellResizeObjects != null) this.TableCellResizeObjects(this, (object[])cells, size);
		}

		//右クリックメニューイベント//
		private void MargeItem_Click(object sender, System.EventArgs e)
		{
			// The merged cell is a new cell of the active cell's kind and takes the active cell's
			// settings; the selected cells, the active one among them, are removed below.
			RObjBase childObject = CreateChildObject(activeObject.Kind, Parent, this);
			activeObject.Assign(childObject);
			childObject.IsDrawFocus = true;
			((IRObjTableChild)childObject).IsDrawTableSelect = false;

			//結合対象セルをすべて包含する範囲を求める
			CustomClass.RResolution.RectangleDecimal rectArea = new CustomClass.RResolution.RectangleDecimal(MMWidth, MMHeight, 0, 0);
			foreach(RObjBase obj in selectObjects)
			{
				if(obj.MMRectangle.Left < rectArea.Left) rectArea.X = obj.MMRectangle.Left;
				if(obj.MMRectangle.Right > rectArea.Width) rectArea.Width = obj.MMRectangle.Right;
				if(obj.MMRectangle.Top < rectArea.Top) rectArea.Y = obj.MMRectangle.Top;
				if(obj.MMRectangle.Bottom > rectArea.Height) rectArea.Height = obj.MMRectangle.Bottom;

				// Each merged cell leaves the list and is disposed as soon as its edges are read.
				this.objects.Remove(obj);
				obj.Dispose();
			}
			this.selectObjects.Clear();

			// Edges are turned back into a size here; cells spanning 10–30 mm across and 5–15 mm
			// down give a 20 × 10 mm cell at (10, 5).
			childObject.MMLeft = rectArea.Left;
			childObject.MMTop = rectArea.Top;
			childObject.MMWidth = rectArea.Width - rectArea.Left;
			childObject.MMHeight = rectArea.Height - rectArea.Top;
			// The merged cell goes to the end of the list and becomes the only selected, active
			// cell.
			this.objects.Add(childObject);
			this.SelectObject(childObject, false);

			this.Parent.Refresh();
		}
		//分割メニュー//
		private void SeparateItem_Click(object sender, System.EventArgs e)
		{
			Size size;
			// Size holds the number of columns in Width and rows in Height; nothing happens when
			// the dialog is cancelled or closed by a click on the paper.
			if(!ShowTableSeparateNum(out size)) return;

			List<decimal> widths = new List<decimal>();
			List<decimal> heights = new List<decimal>();
			List<decimal> addw = new List<decimal>();
			List<decimal> addh = new List<decimal>();
			CalcSeparateSize(size, out widths, out heights, out addw, out addh);
			// CalcSeparateSize stops at the first cell too small to split, after warning, and
			// leaves the lists shorter than the selection; then no cell is changed.
			if(widths.Count < selectObjects.Count || heights.Count < selectObjects.Count) return;

			decimal left, top, width, height;
			List<RObjBase> addobjs = new List<RObjBase>();
			for(int c = 0; c < selectObjects.Count; c++)
			{
				RObjBase o = (RObjBase)selectObjects[c];
				// The original cell becomes the top-left piece with the rounded base size.
				o.SetMMSize(widths[c], heights[c]);
				left = o.MMLeft;
				// Builds the remaining pieces column by column. The last column and the last row
				// add the rounding remainder so the pieces fill the original cell: a 10 mm cell
				// split into 3 columns gives 3.33, 3.33 and 3.34 mm.
				for(int i = 1; i <= size.Width; i++)
				{
					top = o.MMTop;
					for(int j = 1; j <= size.Height; j++)
					{
						if(!(i == 1 && j == 1))
						{
							width = widths[c];
							height = heights[c];
							if(i == size.Width) width += addw[c];
							if(j == size.Height) height += addh[c];
							addobjs.Add(CopyChildObject(o, left, top, width, height));
						}
						top += heights[c];
					}
					left += widths[c];
				}
			}
			// New pieces join the selection next to the original cells, and the last one added
			// becomes active.
			for(int i = 0; i < addobjs.Count; i++) SelectObject(addobjs[i], true);

			this.Parent.Refresh();
		}
		//バーコードへ変換メニュー//
		private void ToBarcode_Click(object sender, System.EventArgs e)
		{
			// Works on a copy because the selection is rebuilt during the loop. Cells already of
			// barcode kind are kept. Every other cell is replaced by a new barcode cell with the
			// same position, size, rate and shape settings; the new cell goes to the end of the
			// list and the old cell is disposed. Each SelectObject call with false first clears
			// the selection, so the last replacement ends up as the only selected cell.
			ArrayList clone = new ArrayList(selectObjects);
			selectObjects.Clear();
			foreach(RObjBase obj in clone)
			{
				if(obj.Kind == EnumObjectKind.Barcode)
				{
					selectObjects.Add(obj);
					continue;
				}
				this.changeKind = EnumObjectKind.Barcode;
				RObjBase addObject = (RObjBase)AddRObject(EnumObjectKind.Barcode, obj.MMLeft, obj.MMTop);
				addObject.MMWidth = obj.MMWidth;
				addObject.MMHeight = obj.MMHeight;
				addObject.Rate = obj.Rate;
				addObject.IsDrawFocus = true;
				((RObjShape)obj).AssignShape(addObject);
				this.SelectObject(addObject, false);
				this.objects.Remove(obj);
				obj.Dispose();
			}
			this.Parent.Refresh();
		}
		private void ToQRCode_Click(object sender, System.EventArgs e)
		{
			// Same replacement as the barcode conversion, producing QR cells.
			ArrayList clone = new ArrayList(selectObjects);
			selectObjects.Clear();
			foreach(RObjBase obj in clone)
			{
				if(obj.Kind == EnumObjectKind.QR)
				{
					selectObjects.Add(obj);
					continue;
				}
				this.changeKind = EnumObjectKind.QR;
				RObjBase addObject = (RObjBase)AddRObject(EnumObjectKind.QR, obj.MMLeft, obj.MMTop);

				addObject.MMWidth = obj.MMWidth;
				addObject.MMHeight = obj.MMHeight;

				addObject.Rate = obj.Rate;
				addObject.IsDrawFocus = true;
				((RObjShape)obj).AssignShape(addObject);
				this.SelectObject(addObject, false);
				this.objects.Remove(obj);
				obj.Dispose();
			}
			this.Parent.Refresh();
		}
		//テキストへ変換メニュー//
		private void ToText_Click(object sender, System.EventArgs e)
		{
			// Same replacement as the barcode conversion, producing text cells.
			ArrayList clone = new ArrayList(selectObjects);
			selectObjects.Clear();
			foreach(RObjBase obj in clone)
			{
				if(obj.Kind == EnumObjectKind.Text)
				{
					selectObjects.Add(obj);
					continue;
				}
				RObjBase addObject = AddRObject(EnumObjectKind.Text, obj.MMLeft, obj.MMTop);
				// Text cells start with the paper's default font; the size is cast to a whole
				// number before the font is built.
				addObject.PrintFont = new Font(this.Parent.DefaultFontName, (int)this.Parent.DefaultFontSize, (FontStyle)this.Parent.DefaultFontStyle);
				addObject.MMWidth = obj.MMWidth;
				addObject.MMHeight = obj.MMHeight;
				addObject.Rate = obj.Rate;
				addObject.IsDrawFocus = true;
				((RObjShape)obj).AssignShape(addObject);
				this.SelectObject(addObject, false);
				this.objects.Remove(obj);
				obj.Dispose();
			}
			this.Parent.Refresh();
		}
		//線のサイズメニュー//
		private void ToTableLineWidth_Click(object sender, System.EventArgs e)
		{
			decimal width = new decimal(0.25);

			// The dialog is shown modeless, and this method pumps messages until it closes; a
			// press on the paper meanwhile sets isStopLineWidth and the change is dropped.
			using(RTableLineWidth f = new RTableLineWidth())
			{
				isDispLineWidth = true;
				isStopLineWidth = false;
				try
				{
					// The dialog starts from the top line of the first selected cell; the menu
					// opens only over a selected cell, so the selection is not empty here.
					f.LineWidth = ((RObjShape)selectObjects[0]).LineSizeTop;
					f.Parent = Parent.FindForm();
					// Places the dialog at the cursor, converted to the panel's client space and
					// offset by the panel position.
					f.Left = Parent.Left + Parent.PointToClient(Cursor.Position).X;
					f.Top = Parent.Top + Parent.PointToClient(Cursor.Position).Y;
					f.Show();
					f.BringToFront();
					f.Focus();
					while(f.IsDisp)
					{
						Application.DoEvents();
						if(isStopLineWidth) return;
					}

					if(!f.IsOk) return;

					width = f.LineWidth;
				}
				finally
				{
					// Cleared on every exit, so later presses are handled normally again.
					isDispLineWidth = false;
				}
			}

			// The chosen width goes to every cell of the table, not just to the selection.
			foreach(RObjShape o in objects)
			{
				o.LineSizeDiagonal = width;
				o.LineSizeCircle = width;
				SetLineAdjacentObject(Side.Left, o, width);
				SetLineAdjacentObject(Side.Right, o, width);
				SetLineAdjacentObject(Side.Top, o, width);
				SetLineAdjacentObject(Side.Bottom, o, width);
			}

			this.Parent.Refresh();
		}

		/// <summary>
		/// Text and QR map to their own cell classes; every other kind, Barcode included, yields a
		/// barcode cell.
		/// </summary>
		private RObjBase CreateChildObject(RObjBase.EnumObjectKind kind, RGraphPaperPanel parent, RObjTable tbl)
		{
			RObjBase childObject = null;
			if(kind == RObjBase.EnumObjectKind.Text)
				childObject = new RObjTableChildText(parent, tbl);
			else if(kind == RObjBase.EnumObjectKind.QR)
				childObject = new RObjTableChildQR(parent, tbl);
			else
				childObject = new RObjTableChildBarcode(parent, tbl);

			return childObject;
		}

		/// <summary>
		/// Creates a cell at the given millimetre position with the table's border color and
		/// appends it to the end of the list; the caller sets the size.
		/// </summary>
		private RObjBase AddRObject(RObjBase.EnumObjectKind kind, decimal x, decimal y)
		{
			RObjBase childObject = CreateChildObject(kind, Parent, this);
			childObject.BorderColor = BorderColor;

			childObject.MMLeft = x;
			childObject.MMTop = y;

			this.objects.Add(childObject);

			return childObject;
		}

		private void SetDefaultCellLine(RObjBase targetObj, decimal line)
		{
			RObjShape sObj = (RObjShape)targetObj;

			bool isSameWidth = false;
			if(targetObj.Width == this.Width) isSameWidth = true;
			bool isSameHeight = false;
			if(targetObj.Height == this.Height) isSameHeight = true;

			// A single cell that fills the table has only outer sides.
			if(isSameWidth && isSameHeight)
			{
				sObj.LineSizeLeft = line;
				sObj.LineSizeTop = line;
				sObj.LineSizeRight = line;
				sObj.LineSizeBottom = line;
				return;
			}

			// Every side starts as an inner side, and the outer ones are raised below.
			decimal gridLine = line / new decimal(2.0);
			sObj.LineSizeLeft = gridLine;
			sObj.LineSizeTop = gridLine;
			sObj.LineSizeRight = gridLine;
			sObj.LineSizeBottom = gridLine;

			// A cell is on the right or bottom frame when no other cell reaches further; a cell as
			// wide or as tall as the table keeps the flag true.
			bool isMaxRight = true;
			if(!isSameWidth)
			{
				foreach(RObjBase obj in this.objects)
				{
					if(targetObj.Right < obj.Right)
					{
						isMaxRight = false;
						break;
					}
				}
			}
			bool isMaxBottom = true;
			if(!isSameHeight)
			{
				foreach(RObjBase obj in this.objects)
				{
					if(targetObj.Bottom < obj.Bottom)
					{
						isMaxBottom = false;
						break;
					}
				}
			}

			// 左上
			if(targetObj.Left == 0 && targetObj.Top == 0)
			{
				// In the top-left corner, a full-width cell also owns the right frame and a
				// full-height cell the bottom frame.
				if(isSameWidth)
				{
					sObj.LineSizeLeft = line;
					sObj.LineSizeTop = line;
					sObj.LineSizeRight = line;
					return;
				}
				if(isSameHeight)
				{
					sObj.LineSizeLeft = line;
					sObj.LineSizeTop = line;
					sObj.LineSizeBottom = line;
					return;
				}

				sObj.LineSizeLeft = line;
				sObj.LineSizeTop = line;
				return;
			}

			// 左
			if(targetObj.Left == 0)
			{
				if(isMaxBottom)
				{
					if(isSameWidth)
					{
						sObj.LineSizeLeft = line;
						sObj.LineSizeRight = line;
						sObj.LineSizeBottom = line;
						return;
					}
					sObj.LineSizeLeft = line;
					sObj.LineSizeBottom = line;
					return;
				}
				if(isSameWidth)
				{
					sObj.LineSizeLeft = line;
					sObj.LineSizeRight = line;
					return;
				}
				sObj.LineSizeLeft = line;
				return;
			}

			// 右
			if(isMaxRight)
			{
				if(isSameHeight)
				{
					sObj.LineSizeTop = line;
					sObj.LineSizeRight = line;
					sObj.LineSizeBottom = line;
					return;
				}
				if(targetObj.Top == 0)
				{
					sObj.LineSizeTop = line;
					sObj.LineSizeRight =  line;
					return;
				}
				if(isMaxBottom)
				{
					sObj.LineSizeRight = line;
					sObj.LineSizeBottom = line;
					return;
				}

				sObj.LineSizeRight = line;
				return;
			}

			// 上下
			if(isSameHeight)
			{
				sObj.LineSizeTop = line;
				sObj.LineSizeBottom = line;
				return;
			}

			// 上
			if(targetObj.Top == 0)
			{
				sObj.LineSizeTop = line;
				return;
			}

			// 下
			if(isMaxBottom)
			{
				sObj.LineSizeBottom = line;
			}
		}

		/// <summary>
		/// Builds rowCount × colCount text cells of one size, row by row, then sets the table to
		/// the resulting extent; with 3 columns of 20 mm and 2 rows of 8 mm the table becomes 60 ×
		/// 16 mm.
		/// </summary>
		private void NewObjects(RGraphPaperPanel p, CustomClass.RResolution.SizeDecimal size, decimal line)
		{
			decimal left = default(decimal), top = default(decimal);
			this.ClearObjects();
			top = 0;
			for(int i = 0; i < rowCount; i++)
			{
				left = 0;
				for(int j = 0; j < colCount; j++)
				{
					RObjTableChildText child = (RObjTableChildText)AddRObject(RObjBase.EnumObjectKind.Text, left, top);
					child.PrintFont = new Font(p.DefaultFontName, (int)p.DefaultFontSize, (FontStyle)p.DefaultFontStyle);
					child.MMWidth = size.Width;
					child.MMHeight = size.Height;
					left += child.MMWidth;
					// Top moves down only after the last column, so every cell in a row shares one
					// top.
					if(j == (colCount - 1))
					{
						top += child.MMHeight;
					}
				}
			}

			// At this point left and top hold the right and bottom edges of the last row.
			MMWidth = left;
			MMHeight = top;

			// Line sizes need the final table size, so they are set only after it is known.
			foreach(RObjBase o in this.objects) SetDefaultCellLine(o, line);

			// The first cell starts as the active, selected cell.
			this.activeObject = (RObjBase)this.objects[0];
			this.SelectObject(this.activeObject, false);
		}

		/// <summary>
		/// With Ctrl a click toggles the cell in or out of the selection; without it the cell
		/// becomes the only selection.
		/// </summary>
		private void SelectObjectControl(bool isControl, RObjBase obj)
		{
			if(isControl)
			{
				if(!((IRObjTableChild)obj).IsDrawTableSelect)
				{
					this.SelectObject(obj, true);
					return;
				}

				this.UnselectObject(obj);
				return;
			}

			this.SelectObject(obj, false);
		}

		private void SelectObject(RObjBase targetObj, bool isAddSelect)
		{
			if(!isAddSelect)	// 通常選択のときは選択オブジェクトを解除する
			{
				this.UnselectAllObject();
			}
			else					// 追加選択のとき、
			{
				// 前のオブジェクトはフォーカスだけ外す
				if(activeObject != null) ((IRObjTableChild)activeObject).IsDrawTableFocus = false;
			}

			// A cell already selected is not added twice, but it still becomes the active cell
			// with the focus mark.
			if(!((IRObjTableChild)targetObj).IsDrawTableSelect)
			{
				this.selectObjects.Add(targetObj);
				((IRObjTableChild)targetObj).IsDrawTableSelect = true;
			}

			((IRObjTableChild)targetObj).IsDrawTableFocus = true;
			this.activeObject = targetObj;

			this.OnTableCellSelectChange(this.selectObjects.ToArray(), GetDispSize());
		}

		/// <summary>
		/// Never removes the last selected cell or the cell holding the focus mark, so the
		/// selection keeps at least one cell and the active cell stays selected.
		/// </summary>
		private void UnselectObject(RObjBase obj)
		{
			if(selectObjects.Count <= 1) return;
			if(((IRObjTableChild)obj).IsDrawTableFocus) return;

			if(((IRObjTableChild)obj).IsDrawTableSelect)
			{
				this.selectObjects.Remove(obj);
				((IRObjTableChild)obj).IsDrawTableFocus = false;
				((IRObjTableChild)obj).IsDrawTableSelect = false;

				this.OnTableCellSelectChange(this.selectObjects.ToArray(), GetDispSize());
			}
		}

		private void UnselectAllObject()
		{
			// Clears the marks on every selected cell; activeObject is left for the caller to
			// replace.
			foreach(IRObjTableChild obj in this.selectObjects)
			{
				obj.IsDrawTableFocus = false;
				obj.IsDrawTableSelect = false;
			}
			this.selectObjects.Clear();
		}

		/// <summary>
		/// Fills groups 1 and 2 for dragging a cell's right edge. Without Shift the edge is the
		/// whole vertical line: every cell ending on it moves its right edge and every cell
		/// starting on it moves its left edge. With Shift only the pressed cell moves, together
		/// with its right neighbours inside its vertical span. A neighbour that only partly
		/// overlaps that span, or having no neighbour at all, cancels the resize by emptying the
		/// groups.
		/// </summary>
		private void ObjectMouseDownRightResize(RObjBase resizeObj, bool isShift)
		{
			resizeObjs1.Add(resizeObj);
			foreach(RObjBase o in objects)
			{
				if(resizeObj.Equals(o)) continue;

				if(isShift)
				{
					if(RCompareCoordinates.IsAdjacentRightNotInVerticalRect(resizeObj.ClientRectangle, o.ClientRectangle)) // 隣接していればtrue
					{
						resizeObjs1.Clear();
						resizeObjs2.Clear();
						return;
					}
					else if(RCompareCoordinates.IsAdjacentRightInVerticalRect(resizeObj.ClientRectangle, o.ClientRectangle)) // 隣接していればtrue
					{
						resizeObjs2.Add(o);
					}
				}
				else
				{
					if(o.Right == resizeObj.Right) resizeObjs1.Add(o);
					else if(o.Left == resizeObj.Right) resizeObjs2.Add(o);
				}
			}

			if(isShift && resizeObjs2.Count <= 0)
			{
				resizeObjs1.Clear();
				return;
			}

			// Limits are pixel offsets from the press: the narrowest cell in group 1 may shrink to
			// its minimum, and the narrowest in group 2 likewise; with no group 2 cells the
			// maximum is -1, meaning unlimited growth.
			minResize = new CustomClass.RResolution.SizeDecimal(CalcMinRightResize(), decimal.Zero);
			maxResize = new CustomClass.RResolution.SizeDecimal(CalcMaxRightResize(), decimal.Zero);
		}

		/// <summary>
		/// Same as the right-edge case for the bottom edge, filling groups 3 and 4 and the height
		/// limits.
		/// </summary>
		private void ObjectMouseDownBottomResize(RObjBase resizeObj, bool isShift)
		{
			resizeObjs3.Add(resizeObj);
			foreach(RObjBase o in objects)
			{
				if(resizeObj.Equals(o)) continue;

				if(isShift)
				{
					if(RCompareCoordinates.IsAdjacentBottomNotInHorizontalRect(resizeObj.ClientRectangle, o.ClientRectangle)) // 隣接していればtrue
					{
						resizeObjs3.Clear();
						resizeObjs4.Clear();
						return;
					}
					else if(RCompareCoordinates.IsAdjacentBottomInHorizontalRect(resizeObj.ClientRectangle, o.ClientRectangle)) // 隣接していればtrue
					{
						resizeObjs4.Add(o);
					}
				}
				else
				{
					if(o.Bottom == resizeObj.Bottom) resizeObjs3.Add(o);
					else if(o.Top == resizeObj.Bottom) resizeObjs4.Add(o);
				}
			}

			if(isShift && resizeObjs4.Count <= 0)
			{
				resizeObjs3.Clear();
				return;
			}

			minResize = new CustomClass.RResolution.SizeDecimal(decimal.Zero, CalcMinBottomResize());
			maxResize = new CustomClass.RResolution.SizeDecimal(decimal.Zero, CalcMaxBottomResize());
		}
		/// <summary>
		/// For the corner handle, both the right and the bottom line are collected without any
		/// Shift narrowing. With Shift on a cell that has nothing to its right or below, the drag
		/// instead scales the whole table, and the limit becomes the ratio from CalcMinResize.
		/// </summary>
		private void ObjectMouseDownRightBottomResize(RObjBase resizeObj, bool isShift)
		{
			resizeObjs1.Add(resizeObj);
			resizeObjs3.Add(resizeObj);
			foreach(RObjBase o in objects)
			{
				if(resizeObj.Equals(o)) continue;

				if(o.Right == resizeObj.Right) resizeObjs1.Add(o);
				else if(o.Left == resizeObj.Right) resizeObjs2.Add(o);

				if(o.Bottom == resizeObj.Bottom) resizeObjs3.Add(o);
				else if(o.Top == resizeObj.Bottom) resizeObjs4.Add(o);
			}

			if(isShift && resizeObjs2.Count <= 0 && resizeObjs4.Count <= 0)
			{
				isAllResize = true;
				minResize = CalcMinResize();
			}
			else
			{
				minResize = new CustomClass.RResolution.SizeDecimal(CalcMinRightResize(), CalcMinBottomResize());
				maxResize = new CustomClass.RResolution.SizeDecimal(CalcMaxRightResize(), CalcMaxBottomResize());
			}
		}

		/// <summary>
		/// Returns the smallest allowed scale factor: the narrowest cell's minimum width over its
		/// width, and the shortest cell's minimum height over its height. A cell 40 px wide with a
		/// 10 px minimum gives 0.25, so the table may shrink to a quarter.
		/// </summary>
		private CustomClass.RResolution.SizeDecimal CalcMinResize()
		{
			RObjBase wObj = (RObjBase)objects[0];
			RObjBase hObj = (RObjBase)objects[0];
			foreach(RObjBase o in objects)
			{
				if(o.Width < wObj.Width) wObj = o;
				if(o.Height < hObj.Height) hObj = o;
			}

			return new CustomClass.RResolution.SizeDecimal((decimal)wObj.MinWidth / wObj.DispRect.Width, (decimal)hObj.MinHeight / hObj.DispRect.Height);
		}

		/// <summary>
		/// Most negative allowed offset for the right edge, taken from the narrowest cell in group
		/// 1; a 30 px cell with an 8 px minimum gives -22.
		/// </summary>
		private int CalcMinRightResize()
		{
			RObjBase obj = (RObjBase)resizeObjs1[0];
			foreach(RObjBase o in resizeObjs1) if(o.Width < obj.Width) obj = o;

			return obj.MinWidth - obj.DispRect.Width;
		}

		private int CalcMinBottomResize()
		{
			RObjBase obj = (RObjBase)resizeObjs3[0];
			foreach(RObjBase o in resizeObjs3) if(o.Height < obj.Height) obj = o;

			return obj.MinHeight - obj.DispRect.Height;
		}

		/// <summary>
		/// Largest allowed offset, taken from the narrowest right neighbour; a 30 px neighbour with
		/// an 8 px minimum gives 22. Returns -1 when group 2 is empty.
		/// </summary>
		private int CalcMaxRightResize()
		{
			if(resizeObjs2.Count <= 0) return -1;
			RObjBase obj = (RObjBase)resizeObjs2[0];
			foreach(RObjBase o in resizeObjs2) if(o.Width < obj.Width) obj = o;

			return obj.DispRect.Width - obj.MinWidth;
		}

		private int CalcMaxBottomResize()
		{
			if(resizeObjs4.Count <= 0) return -1;
			RObjBase obj = (RObjBase)resizeObjs4[0];
			foreach(RObjBase o in resizeObjs4) if(o.Height < obj.Height) obj = o;

			return obj.DispRect.Height - obj.MinHeight;
		}

		/// <summary>
		/// Millimetre counterparts of the pixel limits, measured against each cell's DispMMRect; -1
		/// again means no maximum.
		/// </summary>
		private decimal CalcMinRightMMResize()
		{
			RObjBase obj = (RObjBase)resizeObjs1[0];
			foreach(RObjBase o in resizeObjs1) if(o.MMWidth < obj.MMWidth) obj = o;

			return obj.MMMinWidth - obj.DispMMRect.Width;
		}

		private decimal CalcMinBottomMMResize()
		{
			RObjBase obj = (RObjBase)resizeObjs3[0];
			foreach(RObjBase o in resizeObjs3) if(o.MMHeight < obj.MMHeight) obj = o;

			return obj.MMMinHeight - obj.DispMMRect.Height;
		}

		private decimal CalcMaxRightMMResize()
		{
			if(resizeObjs2.Count <= 0) return decimal.MinusOne;
			RObjBase obj = (RObjBase)resizeObjs2[0];
			foreach(RObjBase o in resizeObjs2) if(o.MMWidth < obj.MMWidth) obj = o;

			return obj.DispMMRect.Width - obj.MMMinWidth;
		}

		private decimal CalcMaxBottomMMResize()
		{
			if(resizeObjs4.Count <= 0) return decimal.MinusOne;
			RObjBase obj = (RObjBase)resizeObjs4[0];
			foreach(RObjBase o in resizeObjs4) if(o.MMHeight < obj.MMHeight) obj = o;

			return obj.DispMMRect.Height - obj.MMMinHeight;
		}

		/// <summary>
		/// Clamps the drag offset and applies it to all four groups. x and y are offsets from the
		/// press, not from the last move, which is why the limits computed at the press apply
		/// directly. Unused groups are empty, so a right-edge drag leaves heights alone.
		/// </summary>
		private void ObjectResize(int x, int y)
		{
			if(x < minResize.Width) x = (int)minResize.Width;
			if(y < minResize.Height) y = (int)minResize.Height;
			if(maxResize.Width >= decimal.Zero && x > (int)maxResize.Width) x = (int)maxResize.Width;
			if(maxResize.Height >= decimal.Zero && y > (int)maxResize.Height) y = (int)maxResize.Height;

			foreach(RObjBase o in resizeObjs1) o.ObjectRightResize(x);
			foreach(RObjBase o in resizeObjs2) o.ObjectRightAdjacentResize(x);
			
			foreach(RObjBase o in resizeObjs3) o.ObjectBottomResize(y);
			foreach(RObjBase o in resizeObjs4) o.ObjectBottomAdjacentResize(y);
		}

		/// <summary>
		/// Same clamping for millimetre offsets, but each limit is cast to int first, so limits are
		/// cut to whole millimetres: a maximum of 12.7 clamps at 12.
		/// </summary>
		private void ObjectMMResize(decimal x, decimal y)
		{
			if(x < (int)minResize.Width) x = (int)minResize.Width;
			if(y < (int)minResize.Height) y = (int)minResize.Height;
			if(maxResize.Width >= decimal.Zero && x > (int)maxResize.Width) x = (int)maxResize.Width;
			if(maxResize.Height >= decimal.Zero && y > (int)maxResize.Height) y = (int)maxResize.Height;

			foreach(RObjBase o in resizeObjs1) o.ObjectRightMMResize(x);
			foreach(RObjBase o in resizeObjs2) o.ObjectRightAdjacentMMResize(x);
			
			foreach(RObjBase o in resizeObjs3) o.ObjectBottomMMResize(y);
			foreach(RObjBase o in resizeObjs4) o.ObjectBottomAdjacentMMResize(y);
		}

		/// <summary>
		/// Scales the whole table by the ratio between the dragged size and the size at the press,
		/// so 200 px dragged 50 px wider gives 1.25. Each cell's right and bottom edges are scaled.
		/// Every cell whose left or top edge met another cell's old right or bottom edge then moves
		/// onto that new edge, so shared edges stay shared, and widths and heights follow. Returns
		/// true when a ratio was clamped to the minimum.
		/// </summary>
		private bool ObjectMouseMoveAllResize(Point p)
		{
			bool isError = false;
			decimal w = (decimal)(DispRect.Width + (p.X - MousePoint.X)) / DispRect.Width;
			decimal h = (decimal)(DispRect.Height + (p.Y - MousePoint.Y)) / DispRect.Height;

			if(w < minResize.Width) { w = minResize.Width; isError = true; }
			if(h < minResize.Height) { h = minResize.Height; isError = true; }

			List<decimal> width = new List<decimal>();
			List<decimal> height = new List<decimal>();
			foreach(RObjBase obj in objects)
			{
				// Rounds half up to two decimals: 12.345 mm becomes 12.35.
				width.Add((decimal)Math.Floor(w * obj.DispMMRect.Right * 100 + new decimal(0.5)) / 100);
				height.Add((decimal)Math.Floor(h * obj.DispMMRect.Bottom * 100 + new decimal(0.5)) / 100);
			}

			for(int i = 0; i < objects.Count; i++)
			{
				RObjBase targetObj = (RObjBase)objects[i];
				foreach(RObjBase obj in objects)
				{
					if(obj.DispRect.Left == targetObj.DispRect.Right) obj.MMLeft = width[i];
					if(obj.DispRect.Top == targetObj.DispRect.Bottom) obj.MMTop = height[i];
				}
			}

			for(int i = 0; i < objects.Count; i++)
			{
				RObjBase obj = (RObjBase)objects[i];
				obj.MMWidth = width[i] - obj.MMLeft;
				obj.MMHeight = height[i] - obj.MMTop;
			}

			MMWidth = w * DispMMRect.Width;
			MMHeight = h * DispMMRect.Height;

			return isError;
		}

		/// <summary>
		/// Returns the resize cursor for the current handle, or null when no resize is active.
		/// </summary>
		private Cursor GetObjectMouseMoveResizeCursor()
		{
			Cursor retValue = null;
			if(MouseButtonState == EnumMouseState.RightResize)
			{
				retValue = Cursors.SizeWE;
			}
			else if(MouseButtonState == EnumMouseState.BottomResize)
			{
				retValue = Cursors.SizeNS;
			}
			else if(MouseButtonState == EnumMouseState.RightBottomResize)
			{
				retValue = Cursors.SizeNWSE;
			}

			return retValue;
		}

		/// <summary>
		/// Runs on release after a drag. The anchor cell first handles its own release, then its
		/// size is moved in steps of the grid value until it lies within the limits. Finally the
		/// other cells in the groups are aligned to its new right and bottom edges.
		/// </summary>
		private void AdjustSizeOfAdjoiningObject(MouseEventArgs e, RObjBase targetObj)
		{
			targetObj.MoveFlag = true;
			targetObj.ObjectMouseUp(e);

			Rectangle d = targetObj.DispRect;
			int minw;
			int maxw;
			int minh;
			int maxh;
			// In whole-table mode the limits are ratios multiplied by the cell size; otherwise
			// they are pixel offsets added to it, so a 100 px cell with a minimum offset of -40
			// gets minw 60.
			if(isAllResize)
			{
				minw = (int)Math.Floor(d.Width * minResize.Width + new decimal(0.5));
				maxw = (int)Math.Floor(d.Width * maxResize.Width + new decimal(0.5));
				minh = (int)Math.Floor(d.Height * minResize.Height + new decimal(0.5));
				maxh = (int)Math.Floor(d.Height * maxResize.Height + new decimal(0.5));
			}
			else
			{
				minw = d.Width + (int)Math.Floor(minResize.Width + new decimal(0.5));
				maxw = d.Width + (int)Math.Floor(maxResize.Width + new decimal(0.5));
				minh = d.Height + (int)Math.Floor(minResize.Height + new decimal(0.5));
				maxh = d.Height + (int)Math.Floor(maxResize.Height + new decimal(0.5));
			}
			while(targetObj.Width < minw) targetObj.MMWidth += Parent.SetOnGridValue;
			// Upper limits are only enforced when a positive maximum was set.
			if(maxResize.Width > decimal.Zero) while(targetObj.Width > maxw) targetObj.MMWidth -= Parent.SetOnGridValue;
			while(targetObj.Height < minh) targetObj.MMHeight += Parent.SetOnGridValue;
			if(maxResize.Height > decimal.Zero) while(targetObj.Height > maxh) targetObj.MMHeight -= Parent.SetOnGridValue;

			foreach(RObjBase obj in resizeObjs1)
			{
				if(!targetObj.Equals(obj)) obj.MMWidth = targetObj.MMRectangle.Right - obj.MMLeft;
			}
			// Neighbours start at the anchor's new right edge but keep the right edge from their
			// DispMMRect: a cell at 30 mm with 20 mm width moved to 33 mm becomes 17 mm wide.
			foreach(RObjBase obj in resizeObjs2)
			{
				obj.MMLeft = targetObj.MMRectangle.Right;
				obj.MMWidth = obj.DispMMRect.Width - (obj.MMLeft - obj.DispMMRect.Left);
			}
			foreach(RObjBase obj in resizeObjs3)
			{
				if(!targetObj.Equals(obj)) obj.MMHeight = targetObj.MMRectangle.Bottom - obj.MMTop;
			}
			foreach(RObjBase obj in resizeObjs4)
			{
				obj.MMTop = targetObj.MMRectangle.Bottom;
				obj.MMHeight = obj.DispMMRect.Height - (obj.MMTop - obj.DispMMRect.Top);
			}
		}

		/// <summary>
		/// Lets every cell finish its release, then, if a resize took place, sets the table to the
		/// furthest right and bottom cell edges.
		/// </summary>
		private void AdjustSizeOfTable(MouseEventArgs e, RObjBase targetObj)
		{
			decimal w = default(decimal);
			decimal h = default(decimal);
			foreach(RObjBase child in this.objects)
			{
				child.ObjectMouseUp(e);
				if(child.MMRectangle.Right > w) w = child.MMRectangle.Right;
				if(child.MMRectangle.Bottom > h) h = child.MMRectangle.Bottom;
			}

			if(targetObj != null)
			{
				MMWidth = w;
				MMHeight = h;
			}
		}

		/// <summary>
		/// Sets one side's line width: half when any other cell's opposite edge lies on that side,
		/// full otherwise. Edges are compared in pixels, and one touching cell is enough even when
		/// the side is only partly shared.
		/// </summary>
		private void SetLineAdjacentObject(Side side, RObjShape baseObj, decimal width)
		{
			if(side == Side.Left)
			{
				bool isAdjacent = false;
				foreach(RObjShape obj in objects)
				{
					if(obj.Equals(baseObj)) continue;
					if(obj.Right == baseObj.Left)
					{
						baseObj.LineSizeLeft = width / 2;
						isAdjacent = true;
						break;
					}
				}
				if(!isAdjacent)
				{
					baseObj.LineSizeLeft = width;
					return;
				}
				return;
			}

			if(side == Side.Right)
			{
				bool isAdjacent = false;
				foreach(RObjShape obj in objects)
				{
					if(obj.Equals(baseObj)) continue;
					if(obj.Left == baseObj.Right)
					{
						baseObj.LineSizeRight = width / 2;
						isAdjacent = true;
						break;
					}
				}
				if(!isAdjacent)
				{
					baseObj.LineSizeRight = width;
					return;
				}
				return;
			}

			if(side == Side.Top)
			{
				bool isAdjacent = false;
				foreach(RObjShape obj in objects)
				{
					if(obj.Equals(baseObj)) continue;
					if(obj.Bottom == baseObj.Top)
					{
						baseObj.LineSizeTop = width / 2;
						isAdjacent = true;
						break;
					}
				}
				if(!isAdjacent)
				{
					baseObj.LineSizeTop = width;
					return;
				}
				return;
			}

			{
				bool isAdjacent = false;
				foreach(RObjShape obj in objects)
				{
					if(obj.Equals(baseObj)) continue;
					if(obj.Top == baseObj.Bottom)
					{
						baseObj.LineSizeBottom = width / 2;
						isAdjacent = true;
						break;
					}
				}
				if(!isAdjacent)
				{
					baseObj.LineSizeBottom = width;
					return;
				}
			}
		}

		/// <summary>
		/// Merging is allowed only for one straight strip. In a vertical strip every cell except
		/// the lowest has a selected cell directly below with the same left and right, so three
		/// stacked cells give two links and pass, while a 2 × 2 block gives two links for four
		/// cells and fails. The horizontal strip is checked the same way only when no vertical link
		/// exists.
		/// </summary>
		private bool CanMarge()
		{
			if(selectObjects.Count <= 1) return false;

			int hlinecount = 0;
			int vlinecount = 0;

			foreach(RObjBase obj1 in selectObjects)
			{
				foreach(RObjBase obj2 in selectObjects)
				{
					if(obj2.Equals(obj1)) continue;
					if(obj2.Left == obj1.Left && obj2.Right == obj1.Right && obj2.Top == obj1.Bottom)
					{
						hlinecount++;
						break;
					}
				}
			}
			if(hlinecount > 0) return (selectObjects.Count == hlinecount + 1);

			foreach(RObjBase obj1 in selectObjects)
			{
				foreach(RObjBase obj2 in selectObjects)
				{
					if(obj2.Equals(obj1)) continue;
					if(obj2.Top == obj1.Top && obj2.Bottom == obj1.Bottom && obj2.Left == obj1.Right)
					{
						vlinecount++;
						break;
					}
				}
			}
			if(vlinecount > 0) return (selectObjects.Count == vlinecount + 1);

			return false;
		}

		/// <summary>
		/// Shows the split dialog modeless and pumps messages until it closes. Returns false when
		/// it is cancelled or when a press on the paper sets isStopDispSeparate; otherwise size
		/// holds the chosen columns and rows, starting from 1 × 1.
		/// </summary>
		private bool ShowTableSeparateNum(out Size size)
		{
			size = new Size(1, 1);
			using(RTableSeparateNum f = new RTableSeparateNum())
			{
				isDispSeparate = true;
				isStopDispSeparate = false;
				try
				{
					f.Parent = Parent.FindForm();
					f.Left = Parent.Left + Parent.PointToClient(Cursor.Position).X;
					f.Top = Parent.Top + Parent.PointToClient(Cursor.Position).Y;
					f.Show();
					f.BringToFront();
					f.Focus();
					while(f.IsDisp)
					{
						Application.DoEvents();
						if(isStopDispSeparate) return false;
					}

					if(!f.IsOk) return false;

					size.Width = f.GetSize.Width;
					size.Height = f.GetSize.Height;
				}
				finally
				{
					isDispSeparate = false;
				}
			}

			return true;
		}

		/// <summary>
		/// For each selected cell, computes the piece size rounded to 0.01 mm and the remainder
		/// that the last piece takes; one column or row keeps the whole size with a zero remainder.
		/// A 10 mm cell in 3 columns gives 3.33 with remainder 0.01. When a piece would fall below
		/// the cell's minimum, a warning is shown and the lists end there.
		/// </summary>
		private void CalcSeparateSize(Size size, out List<decimal> widths, out List<decimal> heights, out List<decimal> addw, out List<decimal> addh)
		{
			widths = new List<decimal>();
			heights = new List<decimal>();
			addw = new List<decimal>();
			addh = new List<decimal>();
			decimal w, h;
			foreach(RObjBase o in selectObjects)
			{
				if(size.Width > 1)
				{
					w = (decimal)Math.Floor(o.MMWidth / (decimal)size.Width * 100 + new decimal(0.5)) / 100;
					if(w < o.MMMinWidth)
					{
						MessageBox.Show(ERR002, ERR001, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					widths.Add(w);
					addw.Add(o.MMWidth - w * (decimal)size.Width);
				}
				else
				{
					widths.Add(o.MMWidth);
					addw.Add((decimal)0);
				}

				if(size.Height > 1)
				{
					h = (decimal)Math.Floor(o.MMHeight / (decimal)size.Height * 100 + new decimal(0.5)) / 100;
					if(h < o.MMMinHeight)
					{
						MessageBox.Show(ERR002, ERR001, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					heights.Add(h);
					addh.Add(o.MMHeight - h * (decimal)size.Height);
				}
				else
				{
					heights.Add(o.MMHeight);
					addh.Add((decimal)0);
				}
			}
		}

		/// <summary>
		/// Makes a new cell of the same kind with all settings of obj, places it at the given
		/// rectangle and appends it. It is left unselected, so SelectObject will add it.
		/// </summary>
		private RObjBase CopyChildObject(RObjBase obj, decimal x, decimal y, decimal w, decimal h)
		{
			RObjBase childObject = CreateChildObject(obj.Kind, Parent, this);
			obj.Assign(childObject);
			childObject.IsDrawFocus = true;
			((IRObjTableChild)childObject).IsDrawTableSelect = false;

			childObject.SetMMRectangle(x, y, w, h);

			this.objects.Add(childObject);
			return childObject;
		}

		/// <summary>
		/// The menu opens only on an unlocked table and only over a selected cell, so the menu
		/// actions always have a non-empty selection.
		/// </summary>
		private bool IsDispConTextMenu(Point p)
		{
			if(IsLocked) return false;

			foreach(RObjBase o in selectObjects)
			{
				if(RCompareCoordinates.IsPointInRect(o.ClientRectangle, p))
				{
					return true;
				}
			}
			return false;
		}

		public override void ObjectMouseDown(MouseEventArgs e, Point p)
		{
			moveFlag = false;

			// While either dialog is waiting, a press only tells it to stop and is otherwise
			// ignored.
			if(isDispSeparate)
			{
				isStopDispSeparate = true;
				return;
			}
			if(isDispLineWidth)
			{
				isStopLineWidth = true;
				return;
			}

			// Modifier keys are read from the keyboard state at the time of handling.
			bool isShift = ((Control.ModifierKeys & Keys.Shift) == Keys.Shift);
			bool isControl = ((Control.ModifierKeys & Keys.Control) == Keys.Control);

			//外枠リサイズ用
			resizeObjs1.Clear();
			resizeObjs2.Clear();
			resizeObjs3.Clear();
			resizeObjs4.Clear();

			isAllResize = false;

			// A right press shows the menu without changing the selection; merge is enabled only
			// when CanMarge accepts the selection.
			if(e.Button == MouseButtons.Right)	//コンテキストメニューの表示
			{
				if(IsDispConTextMenu(p))
				{
					this.menu.Items[0].Enabled = CanMarge();
					this.menu.Show(Parent, p);
				}
				return;
			}

			base.ObjectMouseDown(e, p);

			ArrayList clicks = new ArrayList();
			// Every cell gets the press. Cells under the point are selected, and any cell
			// reporting a resize handle sets the table's mouse state; the first such cell becomes
			// the anchor for the resize groups.
			foreach(RObjBase obj in objects)
			{
				obj.ObjectMouseDown(e, p);
				if(RCompareCoordinates.IsPointInRect(obj.ClientRectangle, p))
				{
					SelectObjectControl(isControl, obj);
				}
				if(obj.MouseButtonState != EnumMouseState.Down)
				{
					MouseButtonState = obj.MouseButtonState;
					clicks.Add(obj);
				}
			}
			if(clicks.Count > 0)
			{
				RObjBase overObj = (RObjBase)clicks[0];
				if(MouseButtonState == EnumMouseState.RightResize) ObjectMouseDownRightResize(overObj, isShift);
				else if(MouseButtonState == EnumMouseState.BottomResize) ObjectMouseDownBottomResize(overObj, isShift);
				else if(MouseButtonState == EnumMouseState.RightBottomResize) ObjectMouseDownRightBottomResize(overObj, isShift);
			}
		}

		public override Cursor ObjectMouseMove(MouseEventArgs e, Point p)
		{
			Cursor retValue = null;

			// Ignored unless the table has focus and is unlocked.
			if(!IsDrawFocus) return retValue;
			if(IsLocked) return retValue;

			moveFlag = true;

			// With no handle pressed the base class handles the move; otherwise the groups or the
			// whole table are resized.
			if(MouseButtonState == EnumMouseState.Down)
			{
				retValue = base.ObjectMouseMove(e, p);
			}
			else if(MouseButtonState == EnumMouseState.Up)
			{
				if(!IsDrawFocus) return retValue;

				retValue = Cursors.Default;
				foreach(RObjBase obj in objects)
				{
					Cursor csr = obj.SetResizeCursor(p);
					if(csr != Cursors.Default)
					{
						retValue = csr;
						break;
					}
				}
			}
			else
			{
				if(isAllResize)
				{
					ObjectMouseMoveAllResize(p);
					retValue = GetObjectMouseMoveResizeCursor();
					OnTableCellResizeObjects(this.selectObjects.ToArray(), GetDispSize());
				}
				else
				{
					// Offsets are measured from the press point, matching the limits computed
					// then.
					int difX = (p.X - MousePoint.X);
					int difY = (p.Y - MousePoint.Y);

					ObjectResize(difX, difY);

					OnTableCellResizeObjects(this.selectObjects.ToArray(), GetDispSize());

					retValue = GetObjectMouseMoveResizeCursor();
				}
			}

			return retValue;
		}

		public override void ObjectMouseUp(MouseEventArgs e)
		{
			RObjBase resizeObj = null;

			base.ObjectMouseUp(e);

			if(moveFlag)
			{
				moveFlag = false;
				// The anchor is the first cell of group 1, or of group 3 for a bottom-only drag;
				// in whole-table mode group 1 always holds the corner cell.
				if(isAllResize) resizeObj = (RObjBase)resizeObjs1[0];
				else if(resizeObjs1.Count > 0) resizeObj = (RObjBase)resizeObjs1[0];
				else if(resizeObjs3.Count > 0) resizeObj = (RObjBase)resizeObjs3[0];
				if(resizeObj != null)
				{
					AdjustSizeOfAdjoiningObject(e, resizeObj);
					OnTableCellResizeObjects(this.selectObjects.ToArray(), GetDispSize());
				}
			}

			// Runs even without a drag, so every cell gets its release; the table size is
			// recalculated only when an anchor was found.
			AdjustSizeOfTable(e, resizeObj);

			// Resize state is reset so the next press starts clean.
			isAllResize = false;
			resizeObjs1.Clear();
			resizeObjs2.Clear();
			resizeObjs3.Clear();
			resizeObjs4.Clear();
		}

		/// <summary>
		/// 結合形状が大きくなる方向にまとめてリサイズできるかどうかを判定する
		/// 左から順にリサイズしたときに可能かどうか
		/// </summary>
		/// <param name="top">最上位置</param>
		/// <param name="bottom">最下位置</param>
		public bool CanSelectObjectsRightResize(out int top, out int bottom)
		{
			// Accepts only a selection that forms one contiguous vertical strip sharing a right
			// edge: count starts at 1 and gains one for each cell with a selected cell directly
			// below, so three stacked cells reach 3. It also needs exactly two hits among the
			// cells starting at that edge, one aligned with the strip's top and one with its
			// bottom; a single neighbour spanning the strip exactly counts twice. top and bottom
			// return the strip's span in display pixels. Expects a non-empty selection.
			int count;
			top = DispRect.Bottom;
			bottom = 0;

			int left = ((RObjBase)selectObjects[0]).Right;
			count = 1;
			foreach(RObjBase o in selectObjects)
			{
				if(o.Right != left) return false;
				foreach(RObjBase o8 in selectObjects)
				{
					if(o.Bottom == o8.Top) count++;
				}
				if(top > o.DispRect.Top)
				{
					top = o.DispRect.Top;
				}
				if(bottom < o.DispRect.Bottom)
				{
					bottom = o.DispRect.Bottom;
				}
			}

			if(selectObjects.Count != count) return false;

			count = 0;
			foreach(RObjBase o in objects)
			{
				if(o.DispRect.Left != left) continue;
				if(o.DispRect.Top == top) count++;
				if(o.DispRect.Bottom == bottom) count++;
			}

			if(count != 2) return false;

			return true;
		}

		/// <summary>
		/// 結合形状が大きくなる方向にまとめてリサイズできるかどうかを判定する
		/// 上から順にリサイズしたときに可能かどうか
		/// </summary>
		/// <param name="left">最左位置</param>
		/// <param name="right">最右位置</param>
		public bool CanSelectObjectsBottomResize(out int left, out int right)
		{
			// Same test turned sideways: a horizontal strip sharing a bottom edge, with the cells
			// below aligned to its left and right ends.
			int count;
			left = DispRect.Right;
			right = 0;

			int top = ((RObjBase)selectObjects[0]).Bottom;
			count = 1;
			foreach(RObjBase o in selectObjects)
			{
				if(o.Bottom != top) return false;
				foreach(RObjBase o8 in selectObjects)
				{
					if(o.Right == o8.Left) count++;
				}
				if(left > o.DispRect.Left)
				{
					left = o.DispRect.Left;
				}
				if(right < o.DispRect.Right)
				{
					right = o.DispRect.Right;
				}
			}

			if(selectObjects.Count != count) return false;

			count = 0;
			foreach(RObjBase o in objects)
			{
				if(o.DispRect.Top != top) continue;
				if(o.DispRect.Left == left) count++;
				if(o.DispRect.Right == right) count++;
			}

			if(count != 2) return false;

			return true;
		}

		/// <summary>
		/// Sets the active cell's width to mmWidth in millimetres. When the selection is a strip
		/// that CanSelectObjectsRightResize accepts, only the strip and the right neighbours within
		/// its span change; otherwise every cell on the active cell's right line moves, as with a
		/// drag without Shift. Neighbours shrink by what the strip gains, and the table width
		/// follows the furthest right edge.
		/// </summary>
		public void SelectObjectsRightResize(decimal mmWidth)
		{
			if(selectObjects.Count <= 0) return;

			RObjBase activeObj = activeObject;
			resizeObjs1.Clear();
			resizeObjs2.Clear();

			resizeObjs3.Clear();
			resizeObjs4.Clear();

			isAllResize = false;

			// Display rectangles are refreshed first, since both the strip test and the limits
			// read them.
			foreach(RObjBase o in objects) o.SetDispRect();

			int top, bottom;
			if(CanSelectObjectsRightResize(out top, out bottom))
			{
				resizeObjs1.AddRange(selectObjects);
				foreach(RObjBase o in objects)
				{
					if(o.Left == activeObj.Right && o.Top >= top && o.Bottom <= bottom)
					{
						resizeObjs2.Add(o);
					}
				}
			}
			else
			{
				foreach(RObjBase o in objects)
				{
					if(o.Right == activeObj.Right) resizeObjs1.Add(o);
					else if(o.Left == activeObj.Right) resizeObjs2.Add(o);
				}
			}

			minResize = new CustomClass.RResolution.SizeDecimal(CalcMinRightMMResize(), decimal.Zero);
			maxResize = new CustomClass.RResolution.SizeDecimal(CalcMaxRightMMResize(), decimal.Zero);

			decimal orgWidth = activeObj.MMWidth;
			decimal dw = mmWidth - activeObj.MMWidth;

			List<decimal> widths1 = new List<decimal>();
			foreach(RObjBase o in resizeObjs1) widths1.Add(o.MMWidth);

			List<decimal> widths2 = new List<decimal>();
			foreach(RObjBase o in resizeObjs2) widths2.Add(o.MMWidth);

			// Applies the clamped change, then overwrites the widths from the saved values. dw1 is
			// the change the active cell actually received, so a request from 20 to 25 mm clamped
			// to 23 adds 3 mm to group 1 and takes 3 mm from group 2.
			ObjectMMResize(dw, 0);

			decimal dw1;
			if(mmWidth == activeObj.MMWidth) dw1 = mmWidth - orgWidth;
			else dw1 = activeObj.MMWidth - orgWidth;
			for(int i = 0; i < resizeObjs1.Count; i++) ((RObjBase)resizeObjs1[i]).MMWidth = widths1[i] + dw1;
			for(int i = 0; i < resizeObjs2.Count; i++) ((RObjBase)resizeObjs2[i]).MMWidth = widths2[i] - dw1;

			OnTableCellResizeObjects(this.selectObjects.ToArray(), GetDispSize());

			decimal w = default(decimal);
			foreach(RObjBase o in objects) if(o.MMRectangle.Right > w) w = o.MMRectangle.Right;
			MMWidth = w;

			// Groups are emptied so a later mouse drag starts from scratch.
			resizeObjs1.Clear();
			resizeObjs2.Clear();
			resizeObjs3.Clear();
			resizeObjs4.Clear();
		}

		/// <summary>
		/// Height version of SelectObjectsRightResize, using groups 3 and 4.
		/// </summary>
		public void SelectObjectsBottomResize(decimal mmHeight)
		{
			if(selectObjects.Count <= 0) return;

			RObjBase activeObj = activeObject;
			resizeObjs1.Clear();
			resizeObjs2.Clear();

			resizeObjs3.Clear();
			resizeObjs4.Clear();

			isAllResize = false;

			foreach(RObjBase o in objects) o.SetDispRect();

			int left, right;
			if(CanSelectObjectsBottomResize(out left, out right))
			{
				resizeObjs3.AddRange(selectObjects);
				foreach(RObjBase o in objects)
				{
					if(o.Top == activeObj.Bottom && o.Left >= left && o.Right <= right)
					{
						resizeObjs4.Add(o);
					}
				}
			}
			else
			{
				foreach(RObjBase o in objects)
				{
					if(o.Bottom == activeObj.Bottom) resizeObjs3.Add(o);
					else if(o.Top == activeObj.Bottom) resizeObjs4.Add(o);
				}
			}

			minResize = new CustomClass.RResolution.SizeDecimal(decimal.Zero, CalcMinBottomMMResize());
			maxResize = new CustomClass.RResolution.SizeDecimal(decimal.Zero, CalcMaxBottomMMResize());

			decimal orgHeight = activeObj.MMHeight;
			decimal dh = mmHeight - activeObj.MMHeight;

			List<decimal> heights1 = new List<decimal>();
			foreach(RObjBase o in resizeObjs3) heights1.Add(o.MMHeight);

			List<decimal> heights2 = new List<decimal>();
			foreach(RObjBase o in resizeObjs4) heights2.Add(o.MMHeight);

			ObjectMMResize(0, dh);

			decimal dh1;
			if(mmHeight == activeObj.MMHeight) dh1 = mmHeight - orgHeight;
			else dh1 = activeObj.MMHeight - orgHeight;
			for(int i = 0; i < resizeObjs3.Count; i++) ((RObjBase)resizeObjs3[i]).MMHeight = heights1[i] + dh1;
			for(int i = 0; i < resizeObjs4.Count; i++) ((RObjBase)resizeObjs4[i]).MMHeight = heights2[i] - dh1;

			OnTableCellResizeObjects(this.selectObjects.ToArray(), GetDispSize());

			decimal h = default(decimal);
			foreach(RObjBase o in objects) if(o.MMRectangle.Bottom > h) h = o.MMRectangle.Bottom;
			MMHeight = h;

			resizeObjs1.Clear();
			resizeObjs2.Clear();

			resizeObjs3.Clear();
			resizeObjs4.Clear();
		}

		/// <summary>
		/// Expects an active cell; the size is in millimetres.
		/// </summary>
		public CustomClass.RResolution.SizeDecimal GetDispSize()
		{
			return new CustomClass.RResolution.SizeDecimal(activeObject.MMWidth, activeObject.MMHeight);
		}

		/// <summary>
		/// Copies the line, diagonal, circle and background settings of value to every selected
		/// cell, leaving positions and sizes alone.
		/// </summary>
		public void SetLine(RObjShape value)
		{
			foreach(RObjShape o in selectObjects)
			{
				o.LeftLine = value.LeftLine;
				o.RightLine = value.RightLine;
				o.TopLine = value.TopLine;
				o.BottomLine = value.BottomLine;
				o.DiagonalBT = value.DiagonalBT;
				o.DiagonalTB = value.DiagonalTB;
				o.Circle = value.Circle;
				o.LineSizeLeft = value.LineSizeLeft;
				o.LineSizeRight = value.LineSizeRight;
				o.LineSizeTop = value.LineSizeTop;
				o.LineSizeBottom = value.LineSizeBottom;
				o.LineSizeDiagonal = value.LineSizeDiagonal;
				o.LineSizeCircle = value.LineSizeCircle;
				o.LineColor = value.LineColor;
				o.BackColor = value.BackColor;
				o.IsBgTransparent = value.IsBgTransparent;
			}
			Parent.Refresh();
		}

		/// <summary>
		/// null only clears the active cell. Any other cell goes through the Ctrl toggle, so it is
		/// added when unselected and otherwise removed, unless it is the last or the focused one.
		/// </summary>
		public void SetSelectObject(RObjBase obj)
		{
			if(obj == null)
			{
				activeObject = null;
				return;
			}
			SelectObjectControl(true, obj);
		}

		/// <summary>
		/// Disposes every cell and empties both lists; activeObject still refers to the old cell
		/// until the caller replaces it.
		/// </summary>
		public void ClearObjects()
		{
			for(int i = 0; i < objects.Count; i++)
			{
				RObjBase obj = (RObjBase)objects[i];
				if(obj != null) { obj.Dispose(); obj = null; }
			}
			objects.Clear();
			selectObjects.Clear();
		}

		/// <summary>
		/// Rebuilds obj's cells as copies of this table's cells, in the same order. Selected cells
		/// are selected in the copy before their settings are copied. The active cell's copy is
		/// selected last and gets its settings at the end, so it becomes the copy's active cell.
		/// Expects this table to have an active cell.
		/// </summary>
		public override void Assign(RObjBase obj)
		{
			base.Assign(obj);

			RObjTable dest = (RObjTable)obj;
			dest.ClearObjects();
			RObjBase act = null;
			foreach(RObjBase org in objects)
			{
				RObjBase add = CreateChildObject(org.Kind, dest.Parent, dest);
				dest.Objects.Add(add);
				if(org.Equals(activeObject))
				{
					act = add;
					continue;
				}
				if(selectObjects.IndexOf(org) >= 0) dest.SetSelectObject(add);
				org.Assign(add);
			}
			dest.SetSelectObject(act);
			activeObject.Assign(act);
		}

		/// <summary>
		/// Appends one list holding each cell's saved data in list order after the base data;
		/// LoadData reads it back at the same position.
		/// </summary>
		public override ArrayList SaveData()
		{
			ArrayList arr = base.SaveData();
			ArrayList lis = new ArrayList();
			foreach(RObjBase o in objects) lis.Add(((IRObjTableChild)o).SaveData());

			arr.Add(lis);

			return arr;
		}
		/// <summary>
		/// Reads the base data, then the cell list at the returned index. The first entry of each
		/// cell's data is its kind, which picks the class before the cell loads itself. Selection
		/// and active cell are rebuilt from each cell's saved marks, a later focused cell replacing
		/// an earlier one. Returns the index after the consumed entry.
		/// </summary>
		public virtual int LoadData(string filever, ArrayList al, RObjBase.EnumObjectKind kind)
		{
			int index = base.LoadData(filever, al);

			this.changeKind = kind;

			ClearObjects();
			ArrayList lis = (ArrayList)al[index++];
			for(int i = 0; i < lis.Count; i++)
			{
				ArrayList a = (ArrayList)lis[i];
				RObjBase child = CreateChildObject((EnumObjectKind)a[0], Parent, this);
				objects.Add(child);
				((IRObjTableChild)child).LoadData(filever, a);
				if(((IRObjTableChild)child).IsDrawTableFocus)
				{
					activeObject = child;
					selectObjects.Add(child);
				}
				else if(((IRObjTableChild)child).IsDrawTableSelect)
				{
					selectObjects.Add(child);
				}
			}

			// Reassigning the table's own flags runs the setters that push them to the new cells.
			this.IsDrawSelect = this.IsDrawSelect;
			this.IsDrawFocus = this.IsDrawFocus;

			return index;
		}

		/// <summary>
		/// Positions each cell by the table's place before painting it, in list order, so later
		/// cells paint over earlier ones. On screen the offset is the table position minus the
		/// scroll; in preview the table's own offset is added; in other modes the table's
		/// millimetre position is converted to pixels at the given dpi and is also passed on in
		/// millimetres.
		/// </summary>
		public override void Paint(System.Drawing.Graphics g, CustomClass.RResolution.SizeDecimal dpi, CustomClass.RResolution.SizeDecimal printerDpi, RGraphPaperPanel.EnumDispMode mode)
		{
			//描画位置を再計算
			foreach(RObjBase o in objects)
			{
				if(mode == RGraphPaperPanel.EnumDispMode.Layout)
				{
					o.OffsetX = Left - Parent.PaperScrollValue.X;
					o.OffsetY = Top - Parent.PaperScrollValue.Y;
				}
				else if(mode == RGraphPaperPanel.EnumDispMode.PreviewLabel || mode == RGraphPaperPanel.EnumDispMode.PreviewPaper)
				{
					o.OffsetX = OffsetX + (Left - Parent.PaperScrollValue.X);
					o.OffsetY = OffsetY + (Top - Parent.PaperScrollValue.Y);
				}
				else
				{
					int ml = CustomClass.RResolution.Mm2PixAtDpi(MMLeft, dpi.Width);
					int mt = CustomClass.RResolution.Mm2PixAtDpi(MMTop, dpi.Height);
					o.OffsetX = OffsetX + ml;
					o.OffsetY = OffsetY + mt;
					o.OffsetMMX = OffsetMMX + MMLeft;
					o.OffsetMMY = OffsetMMY + MMTop;
				}
				o.Paint(g, dpi, printerDpi, mode);
			}
		}

	}
}
