/*
 * Answers geometric questions about rectangles: whether a point lies inside one, whether two are
 * identical, and whether two touch along a shared edge. Every method is static and stateless, one
 * boolean expression over Left, Right, Top and Bottom, so they can be called in any order. The
 * adjacency tests come in three families: an exact shared edge, edge contact where one span lies
 * inside the other, and edge contact where the spans only partly overlap.
 */
using System.Drawing;
using static DalraNor.SakuraBar.GraphPaper.RObjText;

namespace DalraNor.SakuraBar
{
    internal class RCompareCoordinates
    {
        #region 範囲内ポイント判断
        /// <summary>
        /// All four edges are inclusive, unlike Rectangle.Contains, which excludes Right and
        /// Bottom. For rect (0,0,10,10), the point (10,10) returns true here but false from
        /// Contains.
        /// </summary>
        public static bool IsPointInRect(Rectangle rect, Point p)
        {
            return rect.Left <= p.X && rect.Right >= p.X && rect.Top <= p.Y && rect.Bottom >= p.Y;
        }
        #endregion
        #region 比較
        /// <summary>
        /// Compares the same four values that Rectangle equality compares, because Top is Y and
        /// Left is X.
        /// </summary>
        public static bool EqualRect(Rectangle rect1, Rectangle rect2)
        {
            return rect1.Top == rect2.Top && rect1.Left == rect2.Left && rect1.Width == rect2.Width && rect1.Height == rect2.Height;
        }
        #endregion
        #region 隣り合う位置の判定
        /// <summary>
        /// 右隣の判定
        /// </summary>
        /// <param name="rectLeft"></param>
        /// <param name="rectRight"></param>
        /// <returns></returns>
        public static bool IsRectInAdjacentRight(Rectangle rectLeft, Rectangle rectRight)
        {
            // True only when the edges touch exactly and both rectangles cover the same rows.
            // (0,0,10,5) and (10,0,3,5) pass, while (10,1,3,5) fails on Top even though the edges
            // meet.
            return
                rectLeft.Right == rectRight.Left
                && rectLeft.Top == rectRight.Top
                && rectLeft.Height == rectRight.Height;
        }
        /// <summary>
        /// 下隣の判定
        /// </summary>
        /// <param name="rectTop"></param>
        /// <param name="rectBottom"></param>
        /// <returns></returns>
        public static bool IsRectInAdjacentBottom(Rectangle rectTop, Rectangle rectBottom)
        {
            return
                rectTop.Bottom == rectBottom.Top
                && rectTop.Left == rectBottom.Left
                && rectTop.Width == rectBottom.Width;
        }
        #endregion
        #region 縦に囲まれた時の隣り合う位置の判定
        /// <summary>
        /// 左隣の判定（縦に囲まれた状態限定）
        /// </summary>
        /// <param name="rectOut"></param>
        /// <param name="rectIn"></param>
        /// <returns></returns>
        public static bool IsAdjacentLeftInVerticalRect(Rectangle rectOut, Rectangle rectIn)
        {
            // rectIn touches rectOut's left edge from outside. Its whole vertical span must fit
            // within rectOut's, and equal ends are allowed, so a rectIn taller than rectOut fails.
            return
                rectOut.Left == rectIn.Right
                && rectOut.Top <= rectIn.Top
                && rectOut.Bottom >= rectIn.Bottom;

        }
        /// <summary>
        /// 右隣の判定（縦に囲まれた状態限定）
        /// </summary>
        /// <param name="rectOut"></param>
        /// <param name="rectIn"></param>
        /// <returns></returns>
        public static bool IsAdjacentRightInVerticalRect(Rectangle rectOut, Rectangle rectIn)
        {
            return
                rectOut.Right == rectIn.Left
                && rectOut.Top <= rectIn.Top
                && rectOut.Bottom >= rectIn.Bottom;

        }
        #endregion
        #region 横に囲まれた時の隣り合う位置の判定
        /// <summary>
        /// 上隣の判定（横に囲まれた状態限定）
        /// </summary>
        /// <param name="rectOut"></param>
        /// <param name="rectIn"></param>
        /// <returns></returns>
        public static bool IsAdjacentTopInHorizontalRect(Rectangle rectOut, Rectangle rectIn)
        {
            // The same containment rule turned sideways: rectIn's bottom meets rectOut's top, and
            // rectIn's columns lie within rectOut's.
            return
                rectOut.Top == rectIn.Bottom
                && rectOut.Left <= rectIn.Left
                && rectOut.Right >= rectIn.Right;

        }
        /// <summary>
        /// 下隣の判定（横に囲まれた状態限定）
        /// </summary>
        /// <param name="rectOut"></param>
        /// <param name="rectIn"></param>
        /// <returns></returns>
        public static bool IsAdjacentBottomInHorizontalRect(Rectangle rectOut, Rectangle rectIn)
        {
            return
                rectOut.Bottom == rectIn.Top
                && rectOut.Left <= rectIn.Left
                && rectOut.Right >= rectIn.Right;

        }
        #endregion
        #region 縦に囲まれていない場合の隣り合う位置の判定
        /// <summary>
        /// 右隣の判定（縦に囲まれていない状態限定）
        /// </summary>
        /// <param name="rectOut"></param>
        /// <param name="rectIn"></param>
        /// <returns></returns>
        public static bool IsAdjacentRightNotInVerticalRect(Rectangle rectOut, Rectangle rectIn)
        {
            // Passes only when rectOut straddles exactly one of rectIn's horizontal edges. Out
            // (0,0,10,10) and in (10,5,4,10) pass through the first case (0<=5, 10>5, 10<15).
            // Containment either way fails. Corner contact also fails, because Bottom equal to
            // rectIn.Top fails the strict > test.
            return
                rectOut.Right == rectIn.Left
                && ((rectOut.Top <= rectIn.Top && rectOut.Bottom > rectIn.Top && rectOut.Bottom < rectIn.Bottom)
                   || (rectOut.Top < rectIn.Bottom && rectOut.Bottom >= rectIn.Bottom && rectOut.Top > rectIn.Top));

        }
        #endregion
        #region 横に囲まれていない場合の隣り合う位置の判定
        /// <summary>
        /// 下隣の判定（横に囲まれていない状態限定）
        /// </summary>
        /// <param name="rectOut"></param>
        /// <param name="rectIn"></param>
        /// <returns></returns>
        public static bool IsAdjacentBottomNotInHorizontalRect(Rectangle rectOut, Rectangle rectIn)
        {
            // The transposed partial test: the rectangles meet along rectOut's bottom edge and
            // their column ranges overlap without one containing the other.
            return
                rectOut.Bottom == rectIn.Top
                && ((rectOut.Left <= rectIn.Left && rectOut.Right > rectIn.Left && rectOut.Right < rectIn.Right)
                   || (rectOut.Left < rectIn.Right && rectOut.Right >= rectIn.Right && rectOut.Left > rectIn.Left));

        }
        #endregion
    }
}
