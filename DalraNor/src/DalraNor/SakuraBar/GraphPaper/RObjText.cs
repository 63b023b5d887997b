/*
 * Draws a text object of a form layout in three modes and keeps its text settings in step with the
 * base object's save, load, copy and equality logic. Paint draws the background first and then
 * DrawText, which picks a path by display mode. Layout draws straight onto the editor surface with
 * the object's own data or its name. Preview and print draw onto an off-screen bitmap at printer
 * resolution, scale it by the expansion rates and stretch it into place. All three paths build one
 * StringFormat in the same order (alignment, wrap, vertical direction, rotation) and pass it to
 * DrawString, which chooses plain, shrink-to-fit or equal-spacing drawing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Collections;
using CustomClass;

namespace DalraNor.SakuraBar.GraphPaper
{
	// <summary>
	// Text RObject
	// </summary>
	public class RObjText : RObjShape, IEquatable<RObjText>
	{
		/// <summary>
		/// Constant returned by Version; it is separate from the file version string that LoadData
		/// compares against.
		/// </summary>
		private const string version = "1.07";
		public string Version
		{
			get
			{
				return version;
			}
		}

		public override int Id
		{
			get { return base.Id; }
			set { base.Id = value; }
		}

		/// <summary>
		/// Fixed display label for this object kind; it does not depend on any instance state.
		/// </summary>
		public override string KindName { get { return "ﾃｷｽﾄ"; } }

		/// <summary>
		/// Line handling mode read by DrawString: None keeps lines unwrapped, Auto lets GDI+ wrap,
		/// Equal spreads each line's characters evenly across the box, and ScaleDown shrinks the
		/// font until the text fits one line.
		/// </summary>
		public enum EnumTextLine
		{
			None,
			Auto,
			Equal,
			ScaleDown,
		}

		/// <summary>
		/// Numbering starts at 1, so the saved integers are 1 to 4 and a stored 0 does not match
		/// any named rotation.
		/// </summary>
		public enum EnumRotation
		{
			None = 1,
			R90,
			R180,
			R270,
		}

		/// <summary>
		/// Vertical writing switch; it changes the alignment table, the direction flags, the axis
		/// used for equal spacing and shrink-to-fit, and the direction in which lines advance in
		/// DrawStringForLineSpace.
		/// </summary>
		private bool isColumnarWrite = false;
		public virtual bool IsColumnarWrite
		{
			get { return isColumnarWrite; }
			set { isColumnarWrite = value; }
		}
		/// <summary>
		/// Only read when vertical writing is on; SetDirectionVertical adds right-to-left line
		/// order for it, but only when IsTextToRight is false.
		/// </summary>
		private bool isTextToLeft = true;
		public virtual bool IsTextToLeft
		{
			get { return isTextToLeft; }
			set { isTextToLeft = value; }
		}
		/// <summary>
		/// When vertical writing is on, this takes priority over IsTextToLeft, and most alignment
		/// branches pick their Far/Near pair from it.
		/// </summary>
		private bool isTextToRight = false;
		public virtual bool IsTextToRight
		{
			get { return isTextToRight; }
			set { isTextToRight = value; }
		}
		private EnumRotation rotate = EnumRotation.None;
		public virtual EnumRotation Rotate
		{
			get { return rotate; }
			set { rotate = value; }
		}
		private EnumTextLine textChangeLine = EnumTextLine.None;
		public virtual EnumTextLine TextChangeLine
		{
			get { return textChangeLine; }
			set { textChangeLine = value; }
		}
		private ContentAlignment textAlign = ContentAlignment.TopLeft;
		public virtual ContentAlignment TextAlign
		{
			get { return textAlign; }
			set { textAlign = value; }
		}

		/// <summary>
		/// Horizontal expansion rate in percent, where 100 means unscaled; preview and print divide
		/// by it as a decimal, so a value of zero throws DivideByZeroException.
		/// </summary>
		private int expRateH = 100;
		public virtual int ExpRateH
		{
			get { return expRateH; }
			set { expRateH = value; }
		}
		/// <summary>
		/// Vertical expansion rate in percent; the line-space conversion in every draw mode divides
		/// by it, so zero throws there as well.
		/// </summary>
		private int expRateV = 100;
		public virtual int ExpRateV
		{
			get { return expRateV; }
			set { expRateV = value; }
		}
		/// <summary>
		/// Gap between lines in millimetres; it is converted to pixels after dividing by
		/// ExpRateV/100, so the vertical scaling brings the gap back to this size.
		/// </summary>
		private decimal lineSpace = 0;
		public virtual decimal LineSpace
		{
			get { return lineSpace; }
			set { lineSpace = value; }
		}

		// <summary>
		// Create constructor
		// </summary>
		public RObjText(RGraphPaperPanel p)
			: base(p)
		{
			// A text object starts with every border, both diagonals and the circle turned off, so
			// by default only the text is visible.
			Kind = EnumObjectKind.Text;
			LeftLine = EnumLineStyle.None;
			TopLine = EnumLineStyle.None;
			RightLine = EnumLineStyle.None;
			BottomLine = EnumLineStyle.None;
			DiagonalTB = EnumLineStyle.None;
			DiagonalBT = EnumLineStyle.None;
			Circle = EnumLineStyle.None;
		}

		#region IEquatable<T>の実装

		/// <summary>
		/// Checks the base object state first and then the text settings, field by field, against
		/// the other object's properties.
		/// </summary>
		public bool Equals(RObjText other)
		{
			if (other == null)
			{
				return false;
			}

			if (!base.Equals(other))
			{
				return false;
			}

			if (!(true
					&& other.IsColumnarWrite.Equals(this.isColumnarWrite)
					&& other.IsTextToLeft.Equals(this.isTextToLeft)
					&& other.IsTextToRight.Equals(this.isTextToRight)
					&& other.Rotate.Equals(this.rotate)
					&& other.TextChangeLine.Equals(this.textChangeLine)
					&& other.TextAlign.Equals(this.textAlign)
					&& other.ExpRateH.Equals(this.expRateH)
					&& other.ExpRateV.Equals(this.expRateV)
					&& other.LineSpace.Equals(this.lineSpace)
			   ))
			{
				return false;
			}

			return true;
		}
		/// <summary>
		/// Requires exact runtime type equality, so an instance of a subclass is never equal to a
		/// plain RObjText through this overload.
		/// </summary>
		public override bool Equals(Object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
			{
				return false;
			}

			return this.Equals((RObjText)obj);
		}

		/// <summary>
		/// XORs the base hash with the hashes of the same fields that Equals compares, so objects
		/// that are equal always produce equal hashes.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode()
					^ isColumnarWrite.GetHashCode()
					^ isTextToLeft.GetHashCode()
					^ isTextToRight.GetHashCode()
					^ rotate.GetHashCode()
					^ textChangeLine.GetHashCode()
					^ textAlign.GetHashCode()
					^ expRateH.GetHashCode()
					^ expRateV.GetHashCode()
					^ lineSpace.GetHashCode()
				;
		}

		#endregion

		/// <summary>
		/// Maps the requested corner to StringFormat alignment for the text's own axes before
		/// rotation is applied, so that after rotating the text lands in the requested corner of
		/// the box. For example, TopLeft with R180 in horizontal writing uses Far/Far, because a
		/// 180-degree turn about the centre moves the far corner to the top left. In vertical
		/// writing the pair also depends on IsTextToRight, since the direction flags swap the
		/// meaning of the two axes.
		/// </summary>
		private void GetStringAlignment(ref StringFormat sf)
		{
			switch (textAlign)
			{
				// The rotation branches check R90, R180 and R270; EnumRotation.None and any other
				// value fall through to the final else, the unrotated mapping.
				case ContentAlignment.TopLeft:
					if (rotate == EnumRotation.R90)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Far;
								sf.LineAlignment = StringAlignment.Near;
							}
							else
							{
								sf.Alignment = StringAlignment.Far;
								sf.LineAlignment = StringAlignment.Far;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Near;
							sf.LineAlignment = StringAlignment.Far;
						}
					}
					else if (rotate == EnumRotation.R180)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Far;
								sf.LineAlignment = StringAlignment.Far;
							}
							else
							{
								sf.Alignment = StringAlignment.Far;
								sf.LineAlignment = StringAlignment.Near;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Far;
							sf.LineAlignment = StringAlignment.Far;
						}
					}
					else if (rotate == EnumRotation.R270)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Near;
								sf.LineAlignment = StringAlignment.Far;
							}
							else
							{
								sf.Alignment = StringAlignment.Near;
								sf.LineAlignment = StringAlignment.Near;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Far;
							sf.LineAlignment = StringAlignment.Near;
						}
					}
					else
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Near;
								sf.LineAlignment = StringAlignment.Near;
							}
							else
							{
								sf.Alignment = StringAlignment.Near;
								sf.LineAlignment = StringAlignment.Far;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Near;
							sf.LineAlignment = StringAlignment.Near;
						}
					}
					break;
				case ContentAlignment.TopCenter:
					if (rotate == EnumRotation.R90)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Center;
								sf.LineAlignment = StringAlignment.Near;
							}
							else
							{
								sf.Alignment = StringAlignment.Center;
								sf.LineAlignment = StringAlignment.Far;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Near;
							sf.LineAlignment = StringAlignment.Center;
						}
					}
					else if (rotate == EnumRotation.R180)
					{
						if (isColumnarWrite)
						{
							sf.Alignment = StringAlignment.Far;
							sf.LineAlignment = StringAlignment.Center;
						}
						else
						{
							sf.Alignment = StringAlignment.Center;
							sf.LineAlignment = StringAlignment.Far;
						}
					}
					else if (rotate == EnumRotation.R270)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Center;
								sf.LineAlignment = StringAlignment.Far;
							}
							else
							{
								sf.Alignment = StringAlignment.Center;
								sf.LineAlignment = StringAlignment.Near;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Far;
							sf.LineAlignment = StringAlignment.Center;
						}
					}
					else
					{
						if (isColumnarWrite)
						{
							sf.Alignment = StringAlignment.Near;
							sf.LineAlignment = StringAlignment.Center;
						}
						else
						{
							sf.Alignment = StringAlignment.Center;
							sf.LineAlignment = StringAlignment.Near;
						}
					}
					break;
				case ContentAlignment.TopRight:
					if (rotate == EnumRotation.R90)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Near;
								sf.LineAlignment = StringAlignment.Near;
							}
							else
							{
								sf.Alignment = StringAlignment.Near;
								sf.LineAlignment = StringAlignment.Far;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Near;
							sf.LineAlignment = StringAlignment.Near;
						}
					}
					else if (rotate == EnumRotation.R180)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Far;
								sf.LineAlignment = StringAlignment.Near;
							}
							else
							{
								sf.Alignment = StringAlignment.Far;
								sf.LineAlignment = StringAlignment.Far;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Near;
							sf.LineAlignment = StringAlignment.Far;
						}
					}
					else if (rotate == EnumRotation.R270)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Far;
								sf.LineAlignment = StringAlignment.Far;
							}
							else
							{
								sf.Alignment = StringAlignment.Far;
								sf.LineAlignment = StringAlignment.Near;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Far;
							sf.LineAlignment = StringAlignment.Far;
						}
					}
					else
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Near;
								sf.LineAlignment = StringAlignment.Far;
							}
							else
							{
								sf.Alignment = StringAlignment.Near;
								sf.LineAlignment = StringAlignment.Near;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Far;
							sf.LineAlignment = StringAlignment.Near;
						}
					}
					break;
				case ContentAlignment.MiddleLeft:
					if (rotate == EnumRotation.R90)
					{
						if (isColumnarWrite)
						{
							sf.Alignment = StringAlignment.Far;
							sf.LineAlignment = StringAlignment.Center;
						}
						else
						{
							sf.Alignment = StringAlignment.Center;
							sf.LineAlignment = StringAlignment.Far;
						}
					}
					else if (rotate == EnumRotation.R180)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Center;
								sf.LineAlignment = StringAlignment.Far;
							}
							else
							{
								sf.Alignment = StringAlignment.Center;
								sf.LineAlignment = StringAlignment.Near;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Far;
							sf.LineAlignment = StringAlignment.Center;
						}
					}
					else if (rotate == EnumRotation.R270)
					{
						if (isColumnarWrite)
						{
							sf.Alignment = StringAlignment.Near;
							sf.LineAlignment = StringAlignment.Center;
						}
						else
						{
							sf.Alignment = StringAlignment.Center;
							sf.LineAlignment = StringAlignment.Near;
						}
					}
					else
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Center;
								sf.LineAlignment = StringAlignment.Near;
							}
							else
							{
								sf.Alignment = StringAlignment.Center;
								sf.LineAlignment = StringAlignment.Far;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Near;
							sf.LineAlignment = StringAlignment.Center;
						}
					}
					break;
				// Centre on both axes stays centred under any rotation or direction, so this case
				// needs no branching.
				case ContentAlignment.MiddleCenter:
					sf.Alignment = StringAlignment.Center;
					sf.LineAlignment = StringAlignment.Center;
					break;
				case ContentAlignment.MiddleRight:
					if (rotate == EnumRotation.R90)
					{
						if (isColumnarWrite)
						{
							sf.Alignment = StringAlignment.Near;
							sf.LineAlignment = StringAlignment.Center;
						}
						else
						{
							sf.Alignment = StringAlignment.Center;
							sf.LineAlignment = StringAlignment.Near;
						}
					}
					else if (rotate == EnumRotation.R180)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Center;
								sf.LineAlignment = StringAlignment.Near;
							}
							else
							{
								sf.Alignment = StringAlignment.Center;
								sf.LineAlignment = StringAlignment.Far;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Near;
							sf.LineAlignment = StringAlignment.Center;
						}
					}
					else if (rotate == EnumRotation.R270)
					{
						if (isColumnarWrite)
						{
							sf.Alignment = StringAlignment.Far;
							sf.LineAlignment = StringAlignment.Center;
						}
						else
						{
							sf.Alignment = StringAlignment.Center;
							sf.LineAlignment = StringAlignment.Far;
						}
					}
					else
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Center;
								sf.LineAlignment = StringAlignment.Far;
							}
							else
							{
								sf.Alignment = StringAlignment.Center;
								sf.LineAlignment = StringAlignment.Near;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Far;
							sf.LineAlignment = StringAlignment.Center;
						}
					}
					break;
				case ContentAlignment.BottomLeft:
					if (rotate == EnumRotation.R90)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Far;
								sf.LineAlignment = StringAlignment.Far;
							}
							else
							{
								sf.Alignment = StringAlignment.Far;
								sf.LineAlignment = StringAlignment.Near;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Far;
							sf.LineAlignment = StringAlignment.Far;
						}
					}
					else if (rotate == EnumRotation.R180)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Near;
								sf.LineAlignment = StringAlignment.Far;
							}
							else
							{
								sf.Alignment = StringAlignment.Near;
								sf.LineAlignment = StringAlignment.Near;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Far;
							sf.LineAlignment = StringAlignment.Near;
						}
					}
					else if (rotate == EnumRotation.R270)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Near;
								sf.LineAlignment = StringAlignment.Near;
							}
							else
							{
								sf.Alignment = StringAlignment.Near;
								sf.LineAlignment = StringAlignment.Far;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Near;
							sf.LineAlignment = StringAlignment.Near;
						}
					}
					else
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Far;
								sf.LineAlignment = StringAlignment.Near;
							}
							else
							{
								sf.Alignment = StringAlignment.Far;
								sf.LineAlignment = StringAlignment.Far;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Near;
							sf.LineAlignment = StringAlignment.Far;
						}
					}
					break;
				case ContentAlignment.BottomCenter:
					if (rotate == EnumRotation.R90)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Center;
								sf.LineAlignment = StringAlignment.Far;
							}
							else
							{
								sf.Alignment = StringAlignment.Center;
								sf.LineAlignment = StringAlignment.Near;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Far;
							sf.LineAlignment = StringAlignment.Center;
						}
					}
					else if (rotate == EnumRotation.R180)
					{
						if (isColumnarWrite)
						{
							sf.Alignment = StringAlignment.Near;
							sf.LineAlignment = StringAlignment.Center;
						}
						else
						{
							sf.Alignment = StringAlignment.Center;
							sf.LineAlignment = StringAlignment.Near;
						}
					}
					else if (rotate == EnumRotation.R270)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Center;
								sf.LineAlignment = StringAlignment.Near;
							}
							else
							{
								sf.Alignment = StringAlignment.Center;
								sf.LineAlignment = StringAlignment.Far;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Near;
							sf.LineAlignment = StringAlignment.Center;
						}
					}
					else
					{
						if (isColumnarWrite)
						{
							sf.Alignment = StringAlignment.Far;
							sf.LineAlignment = StringAlignment.Center;
						}
						else
						{
							sf.Alignment = StringAlignment.Center;
							sf.LineAlignment = StringAlignment.Far;
						}
					}
					break;
				case ContentAlignment.BottomRight:
					if (rotate == EnumRotation.R90)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Near;
								sf.LineAlignment = StringAlignment.Far;
							}
							else
							{
								sf.Alignment = StringAlignment.Near;
								sf.LineAlignment = StringAlignment.Near;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Far;
							sf.LineAlignment = StringAlignment.Near;
						}
					}
					else if (rotate == EnumRotation.R180)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Near;
								sf.LineAlignment = StringAlignment.Near;
							}
							else
							{
								sf.Alignment = StringAlignment.Near;
								sf.LineAlignment = StringAlignment.Far;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Near;
							sf.LineAlignment = StringAlignment.Near;
						}
					}
					else if (rotate == EnumRotation.R270)
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Far;
								sf.LineAlignment = StringAlignment.Near;
							}
							else
							{
								sf.Alignment = StringAlignment.Far;
								sf.LineAlignment = StringAlignment.Far;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Near;
							sf.LineAlignment = StringAlignment.Far;
						}
					}
					else
					{
						if (isColumnarWrite)
						{
							if (IsTextToRight)
							{
								sf.Alignment = StringAlignment.Far;
								sf.LineAlignment = StringAlignment.Far;
							}
							else
							{
								sf.Alignment = StringAlignment.Far;
								sf.LineAlignment = StringAlignment.Near;
							}
						}
						else
						{
							sf.Alignment = StringAlignment.Far;
							sf.LineAlignment = StringAlignment.Far;
						}
					}
					break;
				// A value that matches no case leaves the StringFormat alignment as the caller
				// created it.
				default:
					break;
			}
		}

		/// <summary>
		/// Every mode except Auto adds NoWrap, so lines break only at explicit line breaks and the
		/// rest is clipped by the drawing rectangle.
		/// </summary>
		private void SetAutoWrap(ref StringFormat sf)
		{
			if (textChangeLine != EnumTextLine.Auto)
			{
				sf.FormatFlags = sf.FormatFlags | StringFormatFlags.NoWrap;
			}
		}

		/// <summary>
		/// Sets nothing when vertical writing is on but neither direction flag is set, which leaves
		/// the text horizontal.
		/// </summary>
		private void SetDirectionVertical(ref StringFormat sf)
		{
			if (isColumnarWrite)
			{
				if (isTextToRight)
				{
					sf.FormatFlags = sf.FormatFlags | StringFormatFlags.DirectionVertical;
				}
				else if (isTextToLeft)
				{
					sf.FormatFlags = sf.FormatFlags | StringFormatFlags.DirectionVertical | StringFormatFlags.DirectionRightToLeft;
				}
			}
		}

		/// <summary>
		/// Replaces any existing transform on g with a rotation and returns the rectangle to draw
		/// into in the rotated coordinates. For 90 and 270 degrees the rotation is about r's
		/// top-left corner and rrev is expected to share r's origin with its width and height
		/// swapped. For 180 degrees the rotation is about r's centre and r itself is returned.
		/// </summary>
		private Rectangle SetRotate(Graphics g, Rectangle r, Rectangle rrev)
		{
			var ret = r;            // 表示領域

			if (rotate == EnumRotation.R90)
			{
				g.ResetTransform();
				g.TranslateTransform(-r.X, -r.Y, System.Drawing.Drawing2D.MatrixOrder.Append);
				g.RotateTransform(90, System.Drawing.Drawing2D.MatrixOrder.Append);
				g.TranslateTransform(r.X, r.Y, System.Drawing.Drawing2D.MatrixOrder.Append);
				ret = rrev;
				// Moving up by r.Width makes the rectangle cover r once it is rotated: with
				// r.Width 200 and r.Height 50, rrev becomes 50 wide by 200 tall starting 200 above
				// r's corner, and a 90-degree turn lays it over r exactly.
				ret.Y = ret.Y - r.Width;
			}
			else if (rotate == EnumRotation.R180)
			{
				// Half sizes use integer division, so odd sizes put the pivot up to half a pixel
				// above and to the left of the true centre.
				var w = r.Width / 2;
				var h = r.Height / 2;
				g.ResetTransform();
				g.TranslateTransform(-r.X - w, -r.Y - h, System.Drawing.Drawing2D.MatrixOrder.Append);
				g.RotateTransform(180, System.Drawing.Drawing2D.MatrixOrder.Append);
				g.TranslateTransform(r.X + w, r.Y + h, System.Drawing.Drawing2D.MatrixOrder.Append);
			}
			else if (rotate == EnumRotation.R270)
			{
				g.ResetTransform();
				g.TranslateTransform(-r.X, -r.Y, System.Drawing.Drawing2D.MatrixOrder.Append);
				g.RotateTransform(270, System.Drawing.Drawing2D.MatrixOrder.Append);
				g.TranslateTransform(r.X, r.Y, System.Drawing.Drawing2D.MatrixOrder.Append);
				ret = rrev;
				// Same idea as the 90-degree case, but the shift is to the left by r.Height, so
				// that a 270-degree turn about the corner lays the swapped rectangle over r.
				ret.X = ret.X - r.Height;
			}

			return ret;
		}

		/// <summary>
		/// Uses a 10000-pixel layout width so the measurement is not limited by r; the float width
		/// is truncated, so the result can be under a pixel narrower than the text.
		/// </summary>
		private void CalcLeftAdjustmentTextRect(Graphics g, ref Rectangle r, string value, Font font, StringFormat sf)
		{
			// 左寄せで描画したときと同じ大きさになるように幅をつめる
			var size = g.MeasureString(value, font, 10000, sf);
			r.Width = (int)size.Width;
		}

		/// <summary>
		/// Keeps the right edge fixed: with r.X 10, width 200 and a measured width of 80.6, X
		/// becomes (int)129.4 = 129 and the width becomes 80.
		/// </summary>
		private void CalcRightAdjustmentTextRect(Graphics g, ref Rectangle r, string value, Font font, StringFormat sf)
		{
			// 右寄せで描画したときと同じ大きさになるように幅をつめて、幅を詰めた分移動する
			var size = g.MeasureString(value, font, 10000, sf);
			r.X = (int)(r.Right - size.Width);
			r.Width = (int)size.Width;
		}

		/// <summary>
		/// Chooses the axis the text runs along: height for vertical formats, width otherwise.
		/// ScaleDown compares the two values it returns.
		/// </summary>
		private void GetFontCompSize(Graphics g, string value, Font font, StringFormat sf, Rectangle r, out float rectSize, out float compSize)
		{
			var size = g.MeasureString(value, font, 10000, sf);
			if ((sf.FormatFlags & StringFormatFlags.DirectionVertical) == StringFormatFlags.DirectionVertical)
			{
				rectSize = r.Height;
				compSize = size.Height;
			}
			else
			{
				rectSize = r.Width;
				compSize = size.Width;
			}
		}

		/// <summary>
		/// Draws nothing for an empty string. Otherwise None and Equal go through
		/// DrawStringForLineSpace, which also handles equal spacing, Auto uses GDI+ wrapping
		/// directly, and ScaleDown shrinks the font before drawing.
		/// </summary>
		private void DrawString(Graphics g, string value, Font font, SolidBrush sb, Rectangle r, StringFormat sf, int lineSpacePix)
		{
			if (value.Length > 0)
			{
				if (textChangeLine == EnumTextLine.None)
				{
					DrawStringForLineSpace(g, value, font, sb, r, sf, lineSpacePix);
				}
				else if (textChangeLine == EnumTextLine.Auto)
				{
					g.DrawString(value, font, sb, r, sf);
				}
				else if (textChangeLine == EnumTextLine.ScaleDown)
				{
					// Starts with a copy so the finally block can always dispose fscale, even when
					// no shrinking happens, without disposing the caller's font.
					Font fscale = new Font(font, font.Style);
					try
					{
						float rectSize, compSize;
						GetFontCompSize(g, value, font, sf, r, out rectSize, out compSize);
						var fsize = font.GetHeight(g);
						// A zero line height would stop the ratio below from shrinking anything,
						// so the method returns without drawing.
						if (fsize <= 0) return;
						while (compSize > rectSize)
						{
							// Scales the height by how much the text overflows: with a height of
							// 40 px, a box of 200 and text measuring 300, the new height is 40 ×
							// 200/300 ≈ 26.7 px. The loop then measures again, because text width
							// does not scale exactly with font size.
							fsize = fsize * (rectSize / compSize);

							// A box size of zero or less gives a size of zero or less here, so the
							// loop ends and nothing is drawn instead of building an invalid font.
							if (fsize <= 0)
							{
								return;
							}
							fscale.Dispose();
							fscale = new Font(font.Name, fsize, font.Style, GraphicsUnit.Pixel);
							GetFontCompSize(g, value, fscale, sf, r, out rectSize, out compSize);
						}
						DrawStringForLineSpace(g, value, fscale, sb, r, sf, lineSpacePix);
					}
					finally
					{
						fscale.Dispose();
					}
				}
				else
				{
					DrawStringForLineSpace(g, value, font, sb, r, sf, lineSpacePix);
				}
			}
		}

		/// <summary>
		/// Word-wraps the text itself, breaking at the tokens from TokenizeText, and draws each
		/// wrapped line from r's top-left corner, one font height plus lineSpacePix below the
		/// previous line. Nothing clips the lines to r's height.
		/// </summary>
		public static void DrawStringWithLineSpacing(
			Graphics g, string text, Font font, Brush brush, Rectangle r, StringFormat sf, int lineSpacePix)
		{
			var tokens = TokenizeText(text);
			var wrapped = WrapTokens(tokens, g, font, r.Width, sf);

			// This sets NoWrap on the caller's StringFormat, which stays set after the call, so
			// GDI+ does not wrap the lines again when they are drawn at a point.
			sf.FormatFlags |= StringFormatFlags.NoWrap;

			// GetMaxCharHeight returns the font's line height, or 0 for empty text, so the step is
			// the font height plus the extra spacing.
			float lineHeight = GetMaxCharHeight(g, text, font) + lineSpacePix;
			float x = r.X;
			float y = r.Y;

			foreach (var line in wrapped)
			{
				g.DrawString(line, font, brush, new PointF(x, y), sf);
				y += lineHeight;
			}
		}

		/// <summary>
		/// Greedy line filling: each token goes onto the current line until the measured width
		/// would exceed maxWidth. For example, with maxWidth 100 and two 60-pixel words, the second
		/// word starts a new line. A token wider than maxWidth on its own is broken character by
		/// character.
		/// </summary>
		private static List<string> WrapTokens(
			List<string> tokens, Graphics g, Font font, int maxWidth, StringFormat sf)
		{
			var lines = new List<string>();
			string currentLine = "";

			foreach (var token in tokens)
			{
				// A line-break token ends the current line, but only if it holds text, so
				// consecutive line breaks produce no blank lines.
				if (token == "\r\n" || token == "\n" || token == "\r")
				{
					if (!string.IsNullOrEmpty(currentLine))
					{
						lines.Add(currentLine);
						currentLine = "";
					}
					continue;
				}

				// The currentLine.Length check below makes sure every line takes at least one
				// character, even one wider than maxWidth, so the loop always makes progress.
				if (TextWidth(g, font, token, sf) > maxWidth)
				{
					foreach (char c in token)
					{
						string test = currentLine + c;
						if (TextWidth(g, font, test, sf) > maxWidth && currentLine.Length > 0)
						{
							lines.Add(currentLine);
							currentLine = c.ToString();
						}
						else
						{
							currentLine += c;
						}
					}
				}
				else
				{
					string test = currentLine + token;
					// Trailing spaces are included in the measurement, so a space that pushes the
					// width over the limit starts the next line.
					if (TextWidth(g, font, test, sf) > maxWidth && currentLine.Length > 0)
					{
						lines.Add(currentLine);
						currentLine = token;
					}
					else
					{
						currentLine += token;
					}
				}
			}

			if (!string.IsNullOrEmpty(currentLine))
			{
				lines.Add(currentLine);
			}

			return lines;
		}


		/// <summary>
		/// Splits text into the units that wrapping may break between: line breaks, runs of
		/// half-width or full-width letters and digits kept whole as words, and every CJK
		/// ideograph, kana, punctuation mark, symbol, whitespace or other character on its own.
		/// </summary>
		private static List<string> TokenizeText(string text)
		{
			var result = new List<string>();

			// IgnorePatternWhitespace is what allows the spaces, line breaks and # comments inside
			// the pattern; whitespace meant literally is written as \r, \n and \s.
			var regex = new Regex(
				@"(
					\r\n |
					\r | \n |
					[A-Za-z0-9]+ |           # 半角英数字の単語
					[Ａ-Ｚａ-ｚ０-９]+ |       # 全角英数字の単語
					[\p{IsCJKUnifiedIdeographs}] |    # 漢字
					[\p{IsHiragana}] |       # ひらがな
					[\p{IsKatakana}] |       # カタカナ（全角）
					[\uFF66-\uFF9F] |        # 半角カタカナ
					[\p{P}\p{S}] |           # 記号（P: punctuation, S: symbol）
					[\s] |                   # 空白・タブなど
					.                        # その他の1文字
				)",
				RegexOptions.IgnorePatternWhitespace
			);

			foreach (System.Text.RegularExpressions.Match match in regex.Matches(text))
			{
				result.Add(match.Value);
			}

			return result;
		}

		/// <summary>
		/// The font height does not depend on the character, so the result is the font's line
		/// height at g's resolution truncated to an int, or 0 when text is empty.
		/// </summary>
		public static int GetMaxCharHeight(Graphics g, string text, Font font)
		{
			int maxHeight = 0;
			foreach (char c in text)
			{
				int h = (int)font.GetHeight(g);
				if (h > maxHeight)
					maxHeight = h;
			}
			return maxHeight;
		}

		/// <summary>
		/// Measures with a copy of the format so that adding MeasureTrailingSpaces does not change
		/// the caller's StringFormat.
		/// </summary>
		private static float TextWidth(Graphics g, Font font, string text, StringFormat sf)
		{
			StringFormat sf_ = new StringFormat(sf);
			sf_.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
			return g.MeasureString(text, font, 10000, sf_).Width;
		}

		/// <summary>
		/// Spreads the characters of one line evenly: the first character starts at the box start,
		/// the last ends at the box end, and the others sit at equal steps in between. This changes
		/// the alignment and flags of the sf passed in, and later lines drawn with the same format
		/// keep those changes.
		/// </summary>
		private void DrawStringForEqual(Graphics g, string value, Font font, SolidBrush sb, Rectangle r, StringFormat sf)
		{
			var lastLetterSize = new SizeF(0, 0);
			int lastLetterStrCnt = 0;
			// 最後の文字サイズを取得
			if (value.Length > 1)
			{
				if (isColumnarWrite)
				{
					sf.LineAlignment = StringAlignment.Center;
					sf.Alignment = StringAlignment.Near;
					sf.FormatFlags = sf.FormatFlags | StringFormatFlags.DirectionVertical;
				}
				else
				{
					sf.Alignment = StringAlignment.Near;
				}
				// Only the last character is measured, because its size is taken off the box
				// length before dividing it into equal steps.
				var lastLetter = value.Substring(value.Length - 1, 1);
				lastLetterSize = g.MeasureString(lastLetter, font, 10000, sf);
				lastLetterStrCnt = 1;
			}
			else
			{
				if (isColumnarWrite)
				{
					sf.LineAlignment = StringAlignment.Center;
					sf.Alignment = StringAlignment.Center;
					sf.FormatFlags = sf.FormatFlags | StringFormatFlags.DirectionVertical;
				}
				else
				{
					sf.Alignment = StringAlignment.Center;
				}
			}

			// rrev is a copy that moves along the line, while r keeps the original box for working
			// out the remaining length.
			var rrev = r;
			// 位置と大きさを調整
			float addSize, curPos;
			if (isColumnarWrite)
			{
				// With a 200-pixel box, a 20-pixel last character and 10 characters, the step is
				// 180/9 = 20. For a single character, lastLetterStrCnt is 0, so the step is the
				// whole box and the centre alignment set above places the character in the middle.
				addSize = (rrev.Height - lastLetterSize.Height) / (value.Length - lastLetterStrCnt);
				curPos = rrev.Y;
				rrev.Height = r.Height;
			}
			else
			{
				addSize = (rrev.Width - lastLetterSize.Width) / (value.Length - lastLetterStrCnt);
				curPos = rrev.X;
				rrev.Width = r.Width;
			}

			// Each character is drawn in the rest of the box from the current position onward. The
			// position is truncated to an int for each character, but it advances as a float, so
			// rounding errors do not add up.
			for (int i = 0; i < value.Length; i++)
			{
				var letter = value.Substring(i, 1);
				if (isColumnarWrite)
				{
					g.DrawString(letter, font, sb, rrev, sf);
					curPos = curPos + addSize;
					rrev.Y = (int)curPos;
					rrev.Height = r.Height - (rrev.Y - r.Y);
				}
				else
				{
					g.DrawString(letter, font, sb, rrev, sf);
					curPos = curPos + addSize;
					rrev.X = (int)curPos;
					rrev.Width = r.Width - (rrev.X - r.X);
				}
			}

		}

		/// <summary>
		/// Draws each line of the text in its own band, line spacing lineSpacePix apart, and for
		/// Equal mode sends each band to DrawStringForEqual. With no extra spacing and no Equal
		/// mode, one GDI+ call draws the whole text.
		/// </summary>
		private void DrawStringForLineSpace(Graphics g, string value, Font font, SolidBrush sb, Rectangle r, StringFormat sf, int lineSpacePix)
		{
			if (lineSpacePix <= 0 && textChangeLine != EnumTextLine.Equal)
			{
				g.DrawString(value, font, sb, r, sf);
				return;
			}

			const string token = "\r\n";
			int tokenLen = token.Length;
			// Counts the "\r\n" pairs by the length lost when they are removed; the number of
			// lines is at most one more than that.
			int cnt = (value.Length - value.Replace(token, "").Length) / tokenLen;

			cnt++;

			// 行毎に区分し、List型の配列変数'list_'に格納する
			var list_ = new List<string>();
			string splitStr = value;
			for (int i = 0; i < cnt; i++)
			{
				int tokenIndex = splitStr.IndexOf(token);
				if (tokenIndex < 0)
				{
					list_.Add(splitStr);
				}
				else if (tokenIndex == 0)
				{
					list_.Add("");
				}
				else
				{
					list_.Add(splitStr.Substring(0, tokenIndex));
				}
				splitStr = splitStr.Substring(tokenIndex + tokenLen);
				// Stops once nothing remains, so a trailing "\r\n" adds no empty last line. For
				// example, "AB\r\nCD" gives [AB, CD] and "AB\r\n" gives [AB]; a lone "\r" or "\n"
				// stays inside its line.
				if (splitStr == "")
					break;
			}

			// The count is taken again from the list because the early break can leave fewer lines
			// than counted.
			cnt = list_.Count;
			int fontH = (int)font.GetHeight(g);
			// Places the whole block of lines inside r according to TextAlign, then narrows it to
			// a single line's band: height fontH in horizontal writing, width fontH in vertical
			// writing.
			Rectangle afterClipR = CalcStringRectangle(r, cnt, fontH, lineSpacePix);
			if (isColumnarWrite)
			{
				afterClipR.Width = fontH;
			}
			else
			{
				afterClipR.Height = fontH;
			}

			// Each line moves the band by one font height plus the spacing, down in horizontal
			// writing and to the right in vertical writing.
			int addPos = fontH + lineSpacePix;

			for (int i = 0; i < list_.Count; i++)
			{
				if (list_[i] != "")
				{
					if (textChangeLine == EnumTextLine.Equal)
					{
						// Clips the band to the remaining box so that equal spacing never spreads
						// past r; a band that falls fully outside r is skipped.
						Rectangle rClip = Rectangle.Intersect(afterClipR, r);
						if (!rClip.IsEmpty)
						{
							DrawStringForEqual(g, list_[i], font, sb, rClip, sf);
						}
					}
					else
					{
						g.DrawString(list_[i], font, sb, afterClipR, sf);
					}
				}
				// Empty lines still move the position, so blank lines in the text keep their
				// space. r also shrinks by the same step.
				if (isColumnarWrite)
				{
					r.X += addPos;
					afterClipR.X += addPos;
					r.Width -= addPos;
				}
				else
				{
					r.Y += addPos;
					afterClipR.Y += addPos;
					r.Height -= addPos;
				}
			}
		}

		/// <summary>
		/// Returns the box that all rowCount lines take up, placed inside r along the line-stacking
		/// axis according to TextAlign. Alignments that are not matched keep r's own start edge.
		/// </summary>
		private Rectangle CalcStringRectangle(Rectangle r, int rowCount, int fontH, int lineSpacePix)
		{
			Rectangle ret = r;

			// For 3 rows with fontH 20 and spacing 5, this gives 3×20 + 2×5 = 70. With middle
			// alignment in a 100-pixel box, the block starts 15 pixels in.
			int strLineLen = (rowCount * fontH) + ((rowCount - 1) * lineSpacePix);
			if (isColumnarWrite)
			{
				ret.Width = strLineLen;
			}
			else
			{
				ret.Height = strLineLen;
			}

			// In vertical writing the lines stack sideways, so the horizontal part of TextAlign
			// picks X; in horizontal writing the vertical part picks Y.
			if (isColumnarWrite)
			{
				if (textAlign == ContentAlignment.BottomRight || textAlign == ContentAlignment.MiddleRight || textAlign == ContentAlignment.TopRight)
				{
					ret.X = r.Right - ret.Width;
				}
				else if (textAlign == ContentAlignment.BottomCenter || textAlign == ContentAlignment.MiddleCenter || textAlign == ContentAlignment.TopCenter)
				{
					ret.X = r.X + ((r.Width - ret.Width) / 2);
				}
			}
			else
			{
				if (textAlign == ContentAlignment.BottomLeft || textAlign == ContentAlignment.BottomCenter || textAlign == ContentAlignment.BottomRight)
				{
					ret.Y = r.Bottom - ret.Height;
				}
				else if (textAlign == ContentAlignment.MiddleLeft || textAlign == ContentAlignment.MiddleCenter || textAlign == ContentAlignment.MiddleRight)
				{
					ret.Y = r.Y + ((r.Height - ret.Height) / 2);
				}
			}
			return ret;
		}

		/// <summary>
		/// Copies this object's settings onto obj, so obj is the target. The cast throws
		/// InvalidCastException when obj is not an RObjText.
		/// </summary>
		public override void Assign(RObjBase obj)
		{
			base.Assign(obj);

			var texobj = (RObjText)obj;
			texobj.IsColumnarWrite = isColumnarWrite;
			texobj.IsTextToLeft = isTextToLeft;
			texobj.IsTextToRight = isTextToRight;
			texobj.Rotate = rotate;
			texobj.TextChangeLine = textChangeLine;
			texobj.TextAlign = textAlign;
			texobj.ExpRateH = expRateH;
			texobj.ExpRateV = expRateV;
			texobj.lineSpace = lineSpace;
		}

		/// <summary>
		/// Appends the text settings after the base values in a fixed order, with enums stored as
		/// ints; LoadData must read them back in exactly this order.
		/// </summary>
		public override ArrayList SaveData()
		{
			ArrayList al = base.SaveData();

			al.Add(isColumnarWrite);
			al.Add(isTextToLeft);
			al.Add(isTextToRight);
			al.Add((int)rotate);
			al.Add((int)textChangeLine);
			al.Add((int)textAlign);
			al.Add(expRateH);
			al.Add(expRateV);
			al.Add(lineSpace);

			return al;
		}

		/// <summary>
		/// Reads only the base values and returns the index after them, so none of the text
		/// settings are read from al.
		/// </summary>
		public int LoadOldVersionData(string filever, ArrayList al)
		{
			int ct = 0;

			ct = base.LoadData(filever, al);

			return ct;
		}

		/// <summary>
		/// Reads the values that SaveData appends, starting where the base class stopped, and
		/// returns the index after the last one read.
		/// </summary>
		public override int LoadData(string filever, ArrayList al)
		{
			int ct = 0;
			ct = base.LoadData(filever, al);
			isColumnarWrite = (bool)al[ct++];
			// This is a string comparison: file versions at or above "8.00" hold the two direction
			// flags, and older ones fall back to left-to-right defaults.
			if (filever.CompareTo("8.00") >= 0)
			{
				isTextToLeft = (bool)al[ct++];
				isTextToRight = (bool)al[ct++];
			}
			else
			{
				isTextToLeft = true;
				isTextToRight = false;
			}
			// Unboxing the stored ints straight to the enum types works because both enums use
			// int; a value stored as another numeric type would throw InvalidCastException.
			rotate = (EnumRotation)al[ct++];
			textChangeLine = (EnumTextLine)al[ct++];
			textAlign = (ContentAlignment)al[ct++];
			expRateH = (int)al[ct++];
			expRateV = (int)al[ct++];
			// Line spacing is stored from "9.04"; older files keep no spacing.
			if (filever.CompareTo("9.04") >= 0)
			{
				lineSpace = (decimal)al[ct++];
			}

			return ct;
		}

		/// <summary>
		/// The drawing order matters: the shape, frame and focus marks are drawn after the text, so
		/// they appear on top of it.
		/// </summary>
		public override void Paint(Graphics g, RResolution.SizeDecimal dpi, RResolution.SizeDecimal printerDpi, RGraphPaperPanel.EnumDispMode mode)
		{
			DrawBackGround(g, dpi, mode);
			DrawText(g, dpi, printerDpi, mode);
			DrawShape(g, dpi, mode);
			DrawFrame(g, dpi, mode);
			DrawObjectFocus(g, dpi, mode);
		}

		/// <summary>
		/// Any mode other than Layout or Print is drawn as a preview, which is the only path that
		/// uses printerDpi.
		/// </summary>
		public virtual void DrawText(Graphics g, RResolution.SizeDecimal dpi, RResolution.SizeDecimal printerDpi, RGraphPaperPanel.EnumDispMode mode)
		{
			if (mode == RGraphPaperPanel.EnumDispMode.Layout)
			{
				DrawTextLayout(g, dpi, mode);
			}
			else if (mode == RGraphPaperPanel.EnumDispMode.Print)
			{
				DrawTextPrint(g, dpi, mode);
			}
			else
			{
				DrawTextPreview(g, dpi, printerDpi, mode);
			}
		}

		/// <summary>
		/// Draws on the editor surface. It shows the object's data when the panel displays text
		/// data and the object uses private data, and otherwise shows the object's name with the
		/// default font and format. The clip and transform are restored in finally, because
		/// SetRotate changes g's transform.
		/// </summary>
		public virtual void DrawTextLayout(Graphics g, RResolution.SizeDecimal dpi, RGraphPaperPanel.EnumDispMode mode)
		{
			Rectangle r, rrev;
			string disptxt = null;

			if (Parent == null)
				return;

			// QR objects show the text returned by QR1QRTextVerifyData for their data instead of
			// the raw Data string.
			if (Parent.IsDispTextData && UseData == EnumUseData.DirectData)
			{
				var type = this.GetType();
				if (type == typeof(RObjQR)			// QRのRObjQR
					|| type == typeof(RObjTableChildQR)		// テーブル内のQRのRObjQR
					)
				{
					string txt;
					RQRCode.QR1QRTextVerifyData(this.Data, out txt);

					disptxt = txt;		// Qコードテキスト
				}
				else
				{
					disptxt = Data;
				}
			}
			else
			{
				disptxt = ObjName;
			}

			// 表示設定
			r = ClientRectangle;
			rrev = ClientRectangleRev;
			CalcRectangleAtLine(ref r, dpi, mode);
			CalcRectangleAtLine(ref rrev, dpi, mode);

			// フォント
			int fontH = (int)PrintFont.GetHeight((float)dpi.Height);
			// The print font's line height at the screen resolution is used as a pixel em size, so
			// the text follows the zoom of the layout view.
			Font fg = new Font(PrintFont.Name, fontH, PrintFont.Style, GraphicsUnit.Pixel);

			// 行間
			int lineSpacePix = RResolution.Mm2PixAtDpi(lineSpace * 100.0m / expRateV, dpi.Height);

			// The existing clip is saved so the finally block can put it back after clipping to
			// the object's rectangle.
			RectangleF oldClip = g.ClipBounds;
			StringFormat sf = new StringFormat();
			try
			{
				// ParentがnullならDispose済みと判断して戻る
				if (Parent == null)
					return;
				// Intersecting with the current clip keeps any clipping the caller already set,
				// and also stops text from spilling out of the object.
				g.SetClip(RectangleF.Intersect(g.ClipBounds, r));

				using (SolidBrush sb = new SolidBrush(ForeColor))
				{
					// 文字の基準位置設定
					if (Parent.IsDispTextData && UseData == EnumUseData.DirectData)
					{
						GetStringAlignment(ref sf);
						SetAutoWrap(ref sf);
						SetDirectionVertical(ref sf);
						// Only the data path rotates. The name path below draws with g's transform
						// unchanged and with the plain format.
						r = SetRotate(g, r, rrev);

						// Takes 4 pixels off each side: a 100×40 box at (10, 10) becomes 92×32 at
						// (14, 14).
						r.Inflate(-4, -4);
						DrawString(g, disptxt, fg, sb, r, sf, lineSpacePix);
					}
					else
					{
						g.DrawString(disptxt, this.Font, sb, r, sf);
					}
				}
			}
			finally
			{
				g.ResetTransform();
				g.SetClip(oldClip, System.Drawing.Drawing2D.CombineMode.Replace);
				fg.Dispose();
				sf.Dispose();
			}
		}

		/// <summary>
		/// Draws the text onto a bitmap the size of the object at printer resolution and then
		/// stretches that bitmap into the on-screen rectangle. This way the preview uses the same
		/// layout and wrapping as the printed output.
		/// </summary>
		public virtual void DrawTextPreview(Graphics g, RResolution.SizeDecimal dpi, RResolution.SizeDecimal printerDpi, RGraphPaperPanel.EnumDispMode mode)
		{
			// 作図領域座標
			Rectangle rCanvas = new Rectangle(0, 0, RResolution.Mm2PixAtDpi(MMWidth, printerDpi.Width), RResolution.Mm2PixAtDpi(MMHeight, printerDpi.Height));
			// The swapped-size canvas is what SetRotate uses to work out the 90- and 270-degree
			// layout.
			Rectangle rCanvasRev = new Rectangle(0, 0, RResolution.Mm2PixAtDpi(MMHeight, printerDpi.Width), RResolution.Mm2PixAtDpi(MMWidth, printerDpi.Height));
			// The drawing box is the canvas divided by the expansion rates so that, after
			// ScaleTransform, it fills the canvas. For example, a 50 mm width at 200 % becomes a
			// 25 mm box drawn twice as wide.
			Rectangle rExpCanvas = new Rectangle(0, 0, RResolution.Mm2PixAtDpi(MMWidth * 100.0m / expRateH, printerDpi.Width), RResolution.Mm2PixAtDpi(MMHeight * 100.0m / expRateV, printerDpi.Height));
			Rectangle rExpCanvasRev = new Rectangle(0, 0, RResolution.Mm2PixAtDpi(MMHeight * 100.0m / expRateH, printerDpi.Width), RResolution.Mm2PixAtDpi(MMWidth * 100.0m / expRateV, printerDpi.Height));

			// 表示領域
			var r = ClientRectangle;
			CalcRectangleAtLine(ref r, dpi, mode);

			// フォント
			int fontH = (int)PrintFont.GetHeight((float)printerDpi.Height);
			Font fg = new Font(PrintFont.Name, fontH, PrintFont.Style, GraphicsUnit.Pixel);

			// 行間
			int lineSpacePix = RResolution.Mm2PixAtDpi(lineSpace * 100.0m / expRateV, printerDpi.Height);

			// 作図先
			var bmp = new Bitmap(rCanvas.Width, rCanvas.Height);
			// Both the bitmap and its Graphics are disposed in finally, after the bitmap has been
			// copied onto g.
			var bg = Graphics.FromImage(bmp);
			RectangleF oldClip = g.ClipBounds;
			StringFormat sf = new StringFormat();
			try
			{
				g.SetClip(RectangleF.Intersect(g.ClipBounds, r));

				using (SolidBrush sb = new SolidBrush(ForeColor))
				{
					GetStringAlignment(ref sf);
					SetAutoWrap(ref sf);
					SetDirectionVertical(ref sf);
					// The returned rectangle is not used here; for 90 and 270 degrees the shifted
					// expanded rectangle below plays that role.
					SetRotate(bg, rCanvas, rCanvasRev);
					// This is the same shift SetRotate applies, but on the expanded size, so that
					// after scaling and rotating the box covers the canvas.
					if (rotate == EnumRotation.R90)
					{
						rExpCanvasRev.Y = rExpCanvasRev.Y - rExpCanvasRev.Height;
						rExpCanvas = rExpCanvasRev;
					}
					else if (rotate == EnumRotation.R270)
					{
						rExpCanvasRev.X = rExpCanvasRev.X - rExpCanvasRev.Width;
						rExpCanvas = rExpCanvasRev;
					}
					// ScaleTransform prepends by default, so scaling happens in the text's own
					// axes before the rotation added by SetRotate.
					bg.ScaleTransform(expRateH / (float)100, expRateV / (float)100);
					DrawString(bg, DrawData, fg, sb, rExpCanvas, sf, lineSpacePix);
					bg.ResetTransform();
					// Stretches the whole bitmap into r, which maps printer pixels onto the screen
					// size of the object.
					g.DrawImage(bmp, r, new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
				}
			}
			finally
			{
				bg.Dispose();
				bmp.Dispose();
				g.ResetTransform();
				g.SetClip(oldClip, System.Drawing.Drawing2D.CombineMode.Replace);
				fg.Dispose();
				sf.Dispose();
			}
		}

		/// <summary>
		/// Draws the text for printing at the device resolution. Plain text with no rotation and no
		/// scaling goes straight onto g; all other cases use the same bitmap-and-stretch path as
		/// the preview.
		/// </summary>
		public virtual void DrawTextPrint(Graphics g, RResolution.SizeDecimal dpi, RGraphPaperPanel.EnumDispMode mode)
		{
			// Stays true only when there is no rotation and both expansion rates are 100, which
			// are the only cases the direct path can draw.
			bool normalStringRotate = true;

			// 作図領域座標
			Rectangle rCanvas = new Rectangle(0, 0, RResolution.Mm2PixAtDpi(MMWidth, dpi.Width), RResolution.Mm2PixAtDpi(MMHeight, dpi.Height));
			Rectangle rCanvasRev = new Rectangle(0, 0, RResolution.Mm2PixAtDpi(MMHeight, dpi.Width), RResolution.Mm2PixAtDpi(MMWidth, dpi.Height));
			Rectangle rExpCanvas = new Rectangle(0, 0, RResolution.Mm2PixAtDpi(MMWidth * 100.0m / expRateH, dpi.Width), RResolution.Mm2PixAtDpi(MMHeight * 100.0m / expRateV, dpi.Height));
			Rectangle rExpCanvasRev = new Rectangle(0, 0, RResolution.Mm2PixAtDpi(MMHeight * 100.0m / expRateH, dpi.Width), RResolution.Mm2PixAtDpi(MMWidth * 100.0m / expRateV, dpi.Height));

			// 表示領域
			var lposX = RResolution.Mm2PixAtDpi(MMLeft, dpi.Width);
			var lposY = RResolution.Mm2PixAtDpi(MMTop, dpi.Height);
			var lposW = RResolution.Mm2PixAtDpi(MMRectangle.Right, dpi.Width) - lposX;
			var lposH = RResolution.Mm2PixAtDpi(MMRectangle.Bottom, dpi.Height) - lposY;
			// The page rectangle is built from millimetre edges converted separately, so width and
			// height come from subtracting rounded edges, and the object's offsets are added to
			// the position.
			Rectangle r = new Rectangle(lposX + OffsetX, lposY + OffsetY, lposW, lposH);
			CalcRectangleAtLine(ref r, dpi, mode);

			// フォント
			int fontH = (int)PrintFont.GetHeight((float)dpi.Height);
			Font fg = new Font(PrintFont.Name, fontH, PrintFont.Style, GraphicsUnit.Pixel);

			// 行間
			int lineSpacePix = RResolution.Mm2PixAtDpi(lineSpace * 100.0m / expRateV, dpi.Height);

			// 作図先
			var bmp = new Bitmap(rCanvas.Width, rCanvas.Height);
			var bg = Graphics.FromImage(bmp);
			RectangleF oldClip = g.ClipBounds;
			StringFormat sf = new StringFormat();
			try
			{
				g.SetClip(RectangleF.Intersect(g.ClipBounds, r));
				bg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
				using (SolidBrush sb = new SolidBrush(ForeColor))
				{
					// 文字の基準位置設定
					GetStringAlignment(ref sf);
					SetAutoWrap(ref sf);
					SetDirectionVertical(ref sf);
					// SetRotate is always applied to the bitmap Graphics, so on the direct path g
					// keeps its own transform.
					rCanvas = SetRotate(bg, rCanvas, rCanvasRev);
					if (rotate == EnumRotation.R90)
					{
						rExpCanvasRev.Y = rExpCanvasRev.Y - rExpCanvasRev.Height;
						rExpCanvas = rExpCanvasRev;
						normalStringRotate = false;
					}
					else if (rotate == EnumRotation.R180)
					{
						normalStringRotate = false;
					}
					else if (rotate == EnumRotation.R270)
					{
						rExpCanvasRev.X = rExpCanvasRev.X - rExpCanvasRev.Width;
						rExpCanvas = rExpCanvasRev;
						normalStringRotate = false;
					}

					if (expRateH != 100 || expRateV != 100)
					{
						normalStringRotate = false;
					}

					if (normalStringRotate)
					{
						DrawString(g, DrawData, fg, sb, r, sf, lineSpacePix);
					}
					else
					{
						// Same scale-then-rotate order as the preview; the bitmap is then
						// stretched into r on the page.
						bg.ScaleTransform(expRateH / (float)100, expRateV / (float)100);
						DrawString(bg, DrawData, fg, sb, rExpCanvas, sf, lineSpacePix);
						bg.ResetTransform();
						g.DrawImage(bmp, r, new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
					}
				}
			}
			finally
			{
				bg.Dispose();
				bmp.Dispose();
				g.ResetTransform();
				g.SetClip(oldClip, System.Drawing.Drawing2D.CombineMode.Replace);
				fg.Dispose();
				sf.Dispose();
			}
		}
	}
}
