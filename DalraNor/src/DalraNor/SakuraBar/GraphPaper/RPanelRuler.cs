/*
 * A millimetre ruler along one axis of the graph paper panel. Its scale is the screen's dots per
 * mm at the zoom Rate, its origin sits RulerMargin pixels in from its edge and moves with the
 * panel's scroll position (ScrollValue, the panel's AutoScrollPosition) on its own axis. A tick is
 * drawn every mm, a longer one every 5 mm, and every 10 mm a long one with the number.
 */
using CustomClass;
using System.Drawing;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.GraphPaper
{
    public class RPanelRuler : Control
    {
        public enum EnumRulerOrientation
        {
            Horizontal,
            Vertical
        }

        public RPanelRuler()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public EnumRulerOrientation Orientation { get; set; } = EnumRulerOrientation.Horizontal;

        /// <summary>Zoom in percent.</summary>
        public int Rate { get; set; } = 100;

        /// <summary>The panel's scroll position (negative when scrolled).</summary>
        public Point ScrollValue { get; set; }

        /// <summary>Pixel offset of the 0 mm mark from the ruler's edge.</summary>
        public int RulerMargin { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            bool horizontal = Orientation == EnumRulerOrientation.Horizontal;
            RResolution.DotInMM dpm = RResolution.GetScreenDPM(Rate);
            float pixPerMm = (float)(horizontal ? dpm.w : dpm.h);
            if (pixPerMm <= 0) return;
            int origin = RulerMargin + (horizontal ? ScrollValue.X : ScrollValue.Y);
            int length = horizontal ? Width : Height;
            int depth = horizontal ? Height : Width;
            using (Pen pen = new Pen(ForeColor))
            using (Brush brush = new SolidBrush(ForeColor))
            {
                int firstMm = (int)(-origin / pixPerMm);
                for (int mm = firstMm; ; mm++)
                {
                    float pos = origin + mm * pixPerMm;
                    if (pos > length) break;
                    if (pos < 0) continue;
                    int tick = mm % 10 == 0 ? depth / 2 : (mm % 5 == 0 ? depth / 3 : depth / 5);
                    if (horizontal)
                    {
                        g.DrawLine(pen, pos, depth - tick, pos, depth);
                    }
                    else
                    {
                        g.DrawLine(pen, depth - tick, pos, depth, pos);
                    }
                    if (mm % 10 == 0)
                    {
                        string text = mm.ToString();
                        if (horizontal)
                        {
                            g.DrawString(text, Font, brush, pos + 1, 0);
                        }
                        else
                        {
                            g.DrawString(text, Font, brush, 0, pos + 1);
                        }
                    }
                }
                if (horizontal)
                {
                    g.DrawLine(pen, 0, depth - 1, length, depth - 1);
                }
                else
                {
                    g.DrawLine(pen, depth - 1, 0, depth - 1, length);
                }
            }
        }
    }
}
