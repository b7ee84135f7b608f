// Stand-in for the ZENLANO display renderer (FVXCOMDISPLAYEXLib), the one visible control: shows the
// image 1:1 from the top-left and draws line segments and edge points (as crosses) over it in PenColor.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FVDATASLib;
using FVXCOMIMAGELib;
using ZenlanoStubs;

namespace AxFVXCOMDISPLAYEXLib
{
    public class AxZenlanoDisplayEx : AxControlStandIn
    {
        private const float CROSS_SIZE = 5;

        private Bitmap m_Bitmap;
        //描画データ: 色と線分の端点の組
        private readonly List<KeyValuePair<Color, PointF[]>> m_Overlay = new List<KeyValuePair<Color, PointF[]>>();

        public AxZenlanoDisplayEx() : base(null, true)
        {
            BackColor = Color.Black;
            DoubleBuffered = true;
        }

        public Color PenColor { get; set; }

        public void CreateDisplay()
        {
            m_Bitmap = null;
            ClearOverlay(-1);
        }

        public void DrawImage(object image)
        {
            ZenlanoImage img = (ZenlanoImage)image;
            m_Bitmap?.Dispose();
            m_Bitmap = img.ImageWidth > 0 && img.ImageHeight > 0 ? img.ToBitmap() : null;
            Invalidate();
        }

        public void DrawData(int layer, object figure)
        {
            FvLineSegment line = figure as FvLineSegment;
            PointF[] points;
            if (line != null)
            {
                points = new[] { new PointF((float)line.xs, (float)line.ys), new PointF((float)line.xe, (float)line.ye) };
            }
            else
            {
                FvEdgeResult edge = (FvEdgeResult)figure;
                float x = (float)edge.x, y = (float)edge.y;
                points = new[] { new PointF(x - CROSS_SIZE, y), new PointF(x + CROSS_SIZE, y),
                                 new PointF(x, y - CROSS_SIZE), new PointF(x, y + CROSS_SIZE) };
            }
            m_Overlay.Add(new KeyValuePair<Color, PointF[]>(PenColor, points));
            Invalidate();
        }

        public void ClearOverlay(int layer)
        {
            m_Overlay.Clear();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_Bitmap != null)
            {
                e.Graphics.DrawImage(m_Bitmap, 0, 0, m_Bitmap.Width, m_Bitmap.Height);
            }
            foreach (KeyValuePair<Color, PointF[]> figure in m_Overlay)
            {
                using (Pen pen = new Pen(figure.Key))
                {
                    for (int i = 0; i < figure.Value.Length; i += 2)
                    {
                        e.Graphics.DrawLine(pen, figure.Value[i], figure.Value[i + 1]);
                    }
                }
            }
        }
    }
}
