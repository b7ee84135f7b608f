/*
 * Finds at most one edge point along a line segment in an 8-bit gray image. Execute samples
 * brightness at one-pixel steps along the segment in the scan direction and averages each sample
 * across the half width. It signs neighbouring differences by polarity, takes the strongest at or
 * above Thresh and refines its position with a parabola. The point and the error code stay in
 * fields for GetResult and GetErrReport, and every failure sets the code and throws COMException.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FVDATASLib;
using FVXCOMIMAGELib;

namespace ZenlaTo
{
  [ClassInterface(ClassInterfaceType.None)]
  public class ZenlanoEdgeClass : IZenlanoEdge2
  {
    public const int ERR_NONE = 0;
    public const int ERR_IMAGE = 1;         // 8bitグレイ画像でない、または空
    public const int ERR_FIGURE = 2;        // 線分でない
    public const int ERR_OUT_OF_IMAGE = 3;  // 検出ラインが片幅を含めて画像をはみ出す
    public const int ERR_RESULT_INDEX = 4;  // その番号の結果がない

    private int m_nErrRep;
    /// <summary>
    /// Number of results from the last Execute, 0 or 1. It is zeroed first, so a failed or edgeless
    /// run leaves GetResult nothing to return.
    /// </summary>
    private int m_nCount;
    private double m_dResultX;
    private double m_dResultY;

    public int Thresh { get; set; }
    public EDGE_COLOR_TYPE EdgeColor { get; set; }
    public int LineWidth { get; set; }
    public int LineNum { get; set; }
    public EDGE_POINT_TYPE EdgePoint { get; set; }
    public START_POSITION_TYPE StartPosition { get; set; }

    public void GetErrReport(out int ErrRep)
    {
      ErrRep = m_nErrRep;
    }

    public void Execute(object pIZenlanoImage, object pFigure, out int nCount)
    {
      m_nErrRep = ERR_NONE;
      m_nCount = nCount = 0;
      ZenlanoImage image = pIZenlanoImage as ZenlanoImage;
      if (image == null || image.ImageType != FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_GRAY || image.BitPerPixel != 8
          || image.ImageWidth == 0 || image.ImageHeight == 0)
        throw Error(ERR_IMAGE, "8bitグレイ画像ではありません");
      FvLineSegment line = pFigure as FvLineSegment;
      if (line == null)
        throw Error(ERR_FIGURE, "線分ではありません");

      // 検出方向に走査する: 始点→終点、または終点→始点
      bool fromEnd = StartPosition == START_POSITION_TYPE.FROM_END;
      double x0 = fromEnd ? line.xe : line.xs;
      double y0 = fromEnd ? line.ye : line.ys;
      double dx = (fromEnd ? line.xs : line.xe) - x0;
      double dy = (fromEnd ? line.ys : line.ye) - y0;
      double length = Math.Sqrt(dx * dx + dy * dy);
      // A zero-length segment keeps dx and dy at 0, which gives one sample, no strengths and a
      // count of 0.
      if (length > 0)
      {
        dx /= length;
        dy /= length;
      }

      // 1画素おきの濃度プロファイル: 各点で垂直方向に -片幅～+片幅 の画素を平均する
      double[] profile = new double[(int)length + 1];
      for (int i = 0; i < profile.Length; i++)
      {
        int sum = 0;
        for (int k = -LineWidth; k <= LineWidth; k++)
        {
          // The offset k runs along (-dy, dx), perpendicular to the scan, and Floor(v + 0.5) picks
          // the nearest pixel.
          int px = (int)Math.Floor(x0 + i * dx - k * dy + 0.5);
          int py = (int)Math.Floor(y0 + i * dy + k * dx + 0.5);
          // Samples at the half-width offsets are checked as well, so a segment lying inside the
          // image can still fail near its border.
          if (px < 0 || py < 0 || px >= image.ImageWidth || py >= image.ImageHeight)
            throw Error(ERR_OUT_OF_IMAGE, "検出ラインが画像の外に出ています");
          sum += image.Data[py * image.Stride + px];
        }
        profile[i] = (double)sum / (2 * LineWidth + 1);
      }

      // エッジ強度: 隣り合う点の濃度差を極性に合わせる
      double[] strength = new double[profile.Length - 1];
      int found = -1;
      for (int i = 0; i < strength.Length; i++)
      {
        double diff = profile[i + 1] - profile[i];
        strength[i] = EdgeColor == EDGE_COLOR_TYPE.WHITE_TO_BLACK ? -diff
                    : EdgeColor == EDGE_COLOR_TYPE.BLACK_TO_WHITE ? diff : Math.Abs(diff);
        // A strength exactly equal to Thresh still counts.
        if (strength[i] < Thresh)
        {
          // POINT_1ST stops as soon as the first qualifying run ends. Otherwise the overall
          // maximum is kept, and the strict > keeps the earlier of two equal peaks.
          if (found >= 0 && EdgePoint == EDGE_POINT_TYPE.POINT_1ST)
            break;  // 最初に閾値を超えた区間のピーク
          continue;
        }
        if (found < 0 || strength[i] > strength[found])
          found = i;
      }
      if (found < 0)
        return;

      // 前後の強度から放物線近似でサブピクセル位置を求める (ピークは前より強く、後以上)
      double t = found + 0.5;
      // t counts samples from x0, and found + 0.5 lies midway between the two samples that were
      // compared. A peak at either end of the strength array is not refined.
      if (found > 0 && found + 1 < strength.Length)
      {
        double before = strength[found - 1], peak = strength[found], after = strength[found + 1];
        // The peak is stronger than before and at least as strong as after, so the denominator is
        // negative and the shift lies in (-0.5, 0.5]. For example, strengths 0, 75, 50 give +0.25.
        t += (before - after) / (2 * (before - 2 * peak + after));
      }
      m_dResultX = x0 + t * dx;
      m_dResultY = y0 + t * dy;
      m_nCount = nCount = 1;
    }

    public void GetResult(int nIndexNo, object pIFvResult)
    {
      m_nErrRep = ERR_NONE;
      if (nIndexNo < 0 || nIndexNo >= m_nCount)
        throw Error(ERR_RESULT_INDEX, "結果がありません: " + nIndexNo);
      // A result object of another type throws InvalidCastException here, not a COMException with
      // a code.
      FvEdgeResult result = (FvEdgeResult)pIFvResult;
      result.x = m_dResultX;
      result.y = m_dResultY;
    }

    public void ShowPropertyPage()
    {
      using (Form form = new Form())
      {
        form.Text = "エッジ計測";
        form.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = this });
        form.ShowDialog();
      }
    }

    /// <summary>
    /// Records the error code and returns the exception, which the caller then throws.
    /// </summary>
    private COMException Error(int nErrRep, string message)
    {
      m_nErrRep = nErrRep;
      return new COMException(message);
    }
  }
}
