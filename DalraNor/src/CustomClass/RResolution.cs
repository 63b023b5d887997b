/*
 * Unit conversions between millimetres and pixels at a given DPI, with an optional zoom rate in
 * percent (100 = unscaled), and DPI readings of the screen and of a printer. The real DPI of a
 * device comes from gdi32 GetDeviceCaps (pixels across over millimetres across), as RGradientPanel
 * reads it. The decimal size, point and rectangle types carry millimetre values.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CustomClass
{
    public static class RResolution
    {
        private const decimal MM_PER_INCH = 25.4M;
        private const int HORZSIZE = 4;
        private const int VERTSIZE = 6;
        private const int HORZRES = 8;
        private const int VERTRES = 10;

        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hDC, int nIndex);

        /// <summary>A width and a height in decimal (a DPI pair or a size in mm).</summary>
        public struct SizeDecimal
        {
            public SizeDecimal(decimal width, decimal height)
            {
                Width = width;
                Height = height;
            }
            public decimal Width { get; set; }
            public decimal Height { get; set; }
        }

        /// <summary>A point in decimal millimetres.</summary>
        public struct PointDecimal
        {
            public PointDecimal(decimal x, decimal y)
            {
                X = x;
                Y = y;
            }
            public decimal X { get; set; }
            public decimal Y { get; set; }
        }

        /// <summary>A rectangle in decimal millimetres.</summary>
        public struct RectangleDecimal
        {
            public RectangleDecimal(decimal x, decimal y, decimal width, decimal height)
            {
                X = x;
                Y = y;
                Width = width;
                Height = height;
            }
            public decimal X { get; set; }
            public decimal Y { get; set; }
            public decimal Width { get; set; }
            public decimal Height { get; set; }
            public decimal Left => X;
            public decimal Top => Y;
            public decimal Right => X + Width;
            public decimal Bottom => Y + Height;
        }

        /// <summary>Dots per millimetre, across (w) and down (h).</summary>
        public struct DotInMM
        {
            public decimal w;
            public decimal h;
        }

        /// <summary>The screen's DPI, read once.</summary>
        private static SizeDecimal? screenDpi;

        public static int Mm2PixAtDpi(decimal mm, decimal dpi)
        {
            return (int)Math.Floor(mm * dpi / MM_PER_INCH + 0.5M);
        }

        public static int Mm2PixAtDpi(decimal mm, decimal dpi, int rate)
        {
            return (int)Math.Floor(mm * dpi / MM_PER_INCH * rate / 100M + 0.5M);
        }

        public static decimal Pix2MmAtDpi(int pix, decimal dpi)
        {
            return pix * MM_PER_INCH / dpi;
        }

        public static decimal Pix2MmAtDpi(int pix, decimal dpi, int rate)
        {
            return pix * MM_PER_INCH / dpi * 100M / rate;
        }

        /// <summary>Snaps a length in mm to the device's dot grid.</summary>
        public static decimal ReCalcMMAtDpi(decimal mm, decimal dpi)
        {
            return Pix2MmAtDpi(Mm2PixAtDpi(mm, dpi), dpi);
        }

        /// <summary>Hundredths of an inch to mm.</summary>
        public static decimal PointZeroOneInchi2Mm(int value)
        {
            return value * 0.254M;
        }

        /// <summary>The real DPI of a device context: pixels across over millimetres across.</summary>
        public static SizeDecimal GetDPIReal(IntPtr hdc)
        {
            return new SizeDecimal((decimal)GetDeviceCaps(hdc, HORZRES) / GetDeviceCaps(hdc, HORZSIZE) * MM_PER_INCH,
                                   (decimal)GetDeviceCaps(hdc, VERTRES) / GetDeviceCaps(hdc, VERTSIZE) * MM_PER_INCH);
        }

        public static SizeDecimal GetScreenDPI()
        {
            if (screenDpi == null)
            {
                using (PictureBox pic = new PictureBox())
                using (Graphics g = pic.CreateGraphics())
                {
                    try
                    {
                        screenDpi = GetDPIReal(g.GetHdc());
                    }
                    finally
                    {
                        g.ReleaseHdc();
                    }
                }
            }
            return screenDpi.Value;
        }

        /// <summary>The printer's nominal DPI.</summary>
        public static Size GetDefaultDPI(PrintDocument printDocument)
        {
            PrinterResolution res = printDocument.DefaultPageSettings.PrinterResolution;
            return new Size(res.X, res.Y);
        }

        /// <summary>
        /// The printer's measured DPI. Mono has no measurement graphics for a printer, and its print
        /// page Graphics draws at exactly the printer's resolution, so that is the measured DPI.
        /// </summary>
        public static SizeDecimal GetDefaultDPIReal(PrintDocument printDocument)
        {
            Size dpi = GetDefaultDPI(printDocument);
            return new SizeDecimal(dpi.Width, dpi.Height);
        }

        /// <summary>Screen dots per mm at a zoom rate.</summary>
        public static DotInMM GetScreenDPM(int rate)
        {
            SizeDecimal dpi = GetScreenDPI();
            return new DotInMM { w = dpi.Width / MM_PER_INCH * rate / 100M, h = dpi.Height / MM_PER_INCH * rate / 100M };
        }

        public static DotInMM GetDPM(SizeDecimal dpi)
        {
            return new DotInMM { w = dpi.Width / MM_PER_INCH, h = dpi.Height / MM_PER_INCH };
        }
    }
}
