// Stand-in for the vendor's display control (wrapper AxFVXCOMDISPLAYEXLib.AxZenlanoDisplayEx), a renderer:
// a plain control that paints the image 1:1 from the top-left and draws the overlays on it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxFVXCOMIMAGELib;
using FVDATASLib;

namespace AxFVXCOMDISPLAYEXLib
{
    public class AxZenlanoDisplayEx : Stubs.AxStandIn
    {
        private readonly List<Tuple<int, Color, PointF[]>> m_Overlays = new List<Tuple<int, Color, PointF[]>>();
        private Bitmap m_Image;

        public AxZenlanoDisplayEx()
        {
            Visible = true;
            DoubleBuffered = true;
        }

        public Color PenColor { get; set; } = Color.Red;

        public void CreateDisplay()
        {
            Invalidate();
        }

        /// <summary>Shows the image: gray as it is, binary as black and white, colour as it is.</summary>
        public void DrawImage(object image)
        {
            var data = ((AxZenlanoImage)image).Data;
            var bitmap = new Bitmap(Math.Max(data.Width, 1), Math.Max(data.Height, 1), PixelFormat.Format24bppRgb);
            var locked = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            var row = new byte[locked.Stride];
            for (int y = 0; y < data.Height; y++)
            {
                for (int x = 0; x < data.Width; x++)
                {
                    int p = y * data.Width + x;
                    for (int c = 0; c < 3; c++)
                    {
                        row[x * 3 + c] = data.BitPerPixel == 24 ? data.Pixels[p * 3 + c] : data.BitPerPixel == 1 ? (byte)(data.Pixels[p] * 255) : data.Pixels[p];
                    }
                }
                Marshal.Copy(row, 0, locked.Scan0 + y * locked.Stride, row.Length);
            }
            bitmap.UnlockBits(locked);
            if (m_Image != null)
            {
                m_Image.Dispose();
            }
            m_Image = bitmap;
            Invalidate();
        }

        /// <summary>Draws an FvRectangle, or the box of each blob of an FvBlobResultGroup, in the pen colour.</summary>
        public void DrawData(int lOverlayNo, object data)
        {
            var rectangle = data as FvRectangle;
            if (rectangle != null)
            {
                DrawBox(lOverlayNo, (float)rectangle.xs, (float)rectangle.ys, (float)rectangle.xe, (float)rectangle.ye);
                return;
            }
            var group = (FvBlobResultGroup)data;
            for (int i = 0; i < group.Count; i++)
            {
                var blob = group.Item2(i);
                DrawBox(lOverlayNo, blob.xs, blob.ys, blob.xe, blob.ye);
            }
        }

        /// <summary>Removes one overlay, or all of them with -1.</summary>
        public void ClearOverlay(int lOverlayNo = -1)
        {
            m_Overlays.RemoveAll(overlay => lOverlayNo == -1 || overlay.Item1 == lOverlayNo);
            Invalidate();
        }

        /// <summary>Draws a line through the points into an overlay in the pen colour.</summary>
        internal void DrawLines(int lOverlayNo, params PointF[] points)
        {
            m_Overlays.Add(Tuple.Create(lOverlayNo, PenColor, points));
            Invalidate();
        }

        private void DrawBox(int lOverlayNo, float xs, float ys, float xe, float ye)
        {
            DrawLines(lOverlayNo, new PointF(xs, ys), new PointF(xe, ys), new PointF(xe, ye), new PointF(xs, ye), new PointF(xs, ys));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Render(e.Graphics);
        }

        /// <summary>Paints the image and the overlays.</summary>
        internal void Render(Graphics graphics)
        {
            if (m_Image != null)
            {
                graphics.DrawImageUnscaled(m_Image, 0, 0);
            }
            foreach (var overlay in m_Overlays)
            {
                using (var pen = new Pen(overlay.Item2))
                {
                    graphics.DrawLines(pen, overlay.Item3);
                }
            }
        }
    }
}
