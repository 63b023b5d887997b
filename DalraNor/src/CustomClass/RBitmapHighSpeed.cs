/*
 * Wraps a Bitmap so pixels can be read and written directly in locked memory instead of through
 * Bitmap.GetPixel and SetPixel. The constructor locks the whole image as 24-bit RGB. GetPixel and
 * SetPixel use the locked buffer while the lock is held and fall back to the Bitmap methods after
 * EndAccess. Dispose calls EndAccess, which unlocks the bitmap and writes the changes back, so
 * dispose the wrapper or call EndAccess before the bitmap is drawn or saved.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace CustomClass
{
    /// <summary>
    /// Bitmapの画像データに高速アクセスするクラス
    /// </summary>
    class RBitmapHighSpeed : IDisposable
    {
        public RBitmapHighSpeed(Bitmap original)
        {
            this.bmp = original;
            this.BeginAccess();
        }

        #region プロパティー
        //画像データ
        private Bitmap bmp;
        public Bitmap Bitmap
        {
            get
            {
                return this.bmp;
            }
            set
            {
                this.bmp = value;
            }
        }

        //BitmapData
        private BitmapData img;
        public BitmapData BitmapData
        {
            get
            {
                return this.img;
            }
        }
        #endregion

        private bool isDisposed = false;
        ~RBitmapHighSpeed()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.isDisposed)
            {
                if (disposing)
                {
                    this.EndAccess();
                }
                this.isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        //高速アクセス開始
        public void BeginAccess()
        {
            // ReadWrite with Format24bppRgb gives three bytes per pixel in blue, green, red order,
            // converting the data if the bitmap uses another format.
            this.img = this.bmp.LockBits(
            new Rectangle(0, 0, this.bmp.Width, this.bmp.Height),
            ImageLockMode.ReadWrite,
            PixelFormat.Format24bppRgb);
        }

        //高速アクセス終了
        public void EndAccess()
        {
            if (this.img != null)
            {
                this.bmp.UnlockBits(this.img);
                this.img = null;
            }
        }

        //指定位置の画素を返す
        public unsafe Color GetPixel(int x, int y)
        {
            if (this.img == null)
            {
                return this.bmp.GetPixel(x, y);
            }
            byte* p = (byte*)this.img.Scan0;
            // Stride is the byte length of one row including padding, so the index is x * 3 +
            // Stride * y; with Stride 12, pixel (2, 1) starts at 6 + 12 = 18. Coordinates are not
            // checked, so the caller must keep them inside the bitmap.
            int i = x * 3 + this.img.Stride * y;
            byte bl = p[i];
            byte gl = p[i + 1];
            // The buffer has no alpha channel, so the returned colour is fully opaque.
            return Color.FromArgb(p[i + 2], gl, bl);
        }

        //指定位置に画素を書き込む
        public unsafe void SetPixel(int x, int y, Color c)
        {
            if (this.img == null)
            {
                this.bmp.SetPixel(x, y, c);
            }
            else
            {
                byte* p = (byte*)this.img.Scan0;
                int i = x * 3 + this.img.Stride * y;
                // The alpha of c is ignored in the locked path.
                p[i] = c.B;
                p[i + 1] = c.G;
                p[i + 2] = c.R;
            }
        }
    }
}
