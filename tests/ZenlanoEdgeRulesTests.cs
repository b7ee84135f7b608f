/*
 * Checks the edge measurement rules through the AxZenlanoEdge wrapper on generated images. Each
 * test starts from a horizontal scan line at y=230 running from x=200 to x=400 over the Step
 * image, with threshold 70 and either polarity. Sample i therefore lies at x=200+i, and an edge
 * between two samples is reported at the half pixel between them. The Execute helper returns the
 * found x rounded to six places, or null when the count is 0, and checks that y stays on the line.
 */
using System;
using System.Runtime.InteropServices;
using AxZenlaTo;
using FVDATASLib;
using FVXCOMIMAGELib;
using Xunit;
using ZenlaTo;

namespace Edge1.Tests
{
    //frmMain と同じく AxZenlanoEdge を通したエッジ計測の規則
    public class ZenlanoEdgeRulesTests : IDisposable
    {
        private readonly AxZenlanoEdge m_Edge = new AxZenlanoEdge { Thresh = 70, EdgeColor = EDGE_COLOR_TYPE.ALL_COLOR };
        private readonly ZenlanoImage m_Image = new ZenlanoImage();
        private readonly FvLineSegment m_Line = new FvLineSegmentClass { xs = 200, ys = 230, xe = 400, ye = 230 };

        public ZenlanoEdgeRulesTests()
        {
            TestImages.Fill(m_Image, TestImages.Step);
        }

        public void Dispose()
        {
            m_Edge.Dispose();
        }

        //見つかったエッジ点の x (なければ null)
        private double? Execute()
        {
            int count = 0;
            m_Edge.Execute(m_Image, m_Line, ref count);
            if (count == 0)
                return null;
            FvEdgeResult result = new FvEdgeResultClass();
            m_Edge.GetResult(0, result);
            Assert.Equal(1, count);
            Assert.Equal(230.0, result.y, 6);
            return Math.Round(result.x, 6);
        }

        [Theory]
        [InlineData(EDGE_COLOR_TYPE.BLACK_TO_WHITE, START_POSITION_TYPE.FROM_START, true)]
        [InlineData(EDGE_COLOR_TYPE.ALL_COLOR, START_POSITION_TYPE.FROM_START, true)]
        [InlineData(EDGE_COLOR_TYPE.WHITE_TO_BLACK, START_POSITION_TYPE.FROM_START, false)]
        [InlineData(EDGE_COLOR_TYPE.WHITE_TO_BLACK, START_POSITION_TYPE.FROM_END, true)]
        [InlineData(EDGE_COLOR_TYPE.BLACK_TO_WHITE, START_POSITION_TYPE.FROM_END, false)]
        public void Polarity_IsTakenAlongTheScanDirection(EDGE_COLOR_TYPE color, START_POSITION_TYPE start, bool found)
        {
            m_Edge.EdgeColor = color;
            m_Edge.StartPosition = start;
            // Going right, the Step rise is black to white. Scanning from the end reverses it, so
            // WHITE_TO_BLACK then finds it and BLACK_TO_WHITE does not. Either way the point is
            // 299.5, midway between x=299 and x=300.
            Assert.Equal(found ? 299.5 : (double?)null, Execute());
        }

        [Fact]
        public void EdgePoint_PeakTakesTheStrongestAndFirstTheFirstMet()
        {
            //x=250 で +80、x=350 で +120 の2段
            TestImages.Fill(m_Image, (x, y) => x < 250 ? 50 : x < 350 ? 130 : 250);
            // The peak setting takes the +120 step at 349.5. The first-edge setting stops after
            // the +80 run at 249.5, and scanning from the end it meets the step at 350 first,
            // which again gives 349.5.
            m_Edge.EdgePoint = EDGE_POINT_TYPE.POINT_PEAK;
            Assert.Equal(349.5, Execute());
            m_Edge.EdgePoint = EDGE_POINT_TYPE.POINT_1ST;
            Assert.Equal(249.5, Execute());
            m_Edge.StartPosition = START_POSITION_TYPE.FROM_END;
            Assert.Equal(349.5, Execute());
        }

        [Fact]
        public void Thresh_IsTheLeastStrengthThatCounts()
        {
            // With half width 0 the step's strength is exactly 150, so Thresh 150 counts and 151
            // does not.
            m_Edge.Thresh = 150;
            Assert.Equal(299.5, Execute());
            m_Edge.Thresh = 151;
            Assert.Null(Execute());
        }

        [Fact]
        public void SubPixel_FollowsTheProfileOfAGradualEdge()
        {
            //298.5 で +75、299.5 で +50: 強度 0,75,50 を通る放物線の頂点は 298.5+0.25
            TestImages.Fill(m_Image, (x, y) => x < 299 ? 50 : x < 300 ? 125 : 175);
            // found is sample 98 and both of its neighbours exist, so the parabola refinement
            // applies.
            Assert.Equal(298.75, Execute());
        }

        [Fact]
        public void LineWidth_AveragesAcrossTheLineAndOvercomesAThinStripe()
        {
            //走査線の行だけにある明るい帯 (x=240～259) と、走査線より下の行だけにある段差 (x=300)
            TestImages.Fill(m_Image, (x, y) => y == 230 ? (x >= 240 && x < 260 ? 255 : 50) : y > 230 ? TestImages.Step(x, y) : 50);
            // Threshold 50 lets the stripe's rise of 205 count at half width 0, so POINT_1ST stops
            // at the stripe's left side.
            m_Edge.Thresh = 50;
            m_Edge.EdgePoint = EDGE_POINT_TYPE.POINT_1ST;
            Assert.Equal(239.5, Execute());   //片幅0: 帯の端
            m_Edge.LineWidth = 2;   //228～232行の平均: 帯の差は 205/5=41、段差は 2*150/5=60
            Assert.Equal(299.5, Execute());
        }

        [Fact]
        public void Errors_ThrowComExceptionAndReportTheirCode()
        {
            int count = 0;
            // Each failing call must throw COMException and leave its code for GetErrReport.
            Action<int, Action> assertError = (code, action) =>
            {
                Assert.Throws<COMException>(action);
                int errRep = -1;
                m_Edge.GetErrReport(ref errRep);
                Assert.Equal(code, errRep);
            };
            ZenlanoImage colour = new ZenlanoImage();
            colour.Create(FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_COLOR, 24, 640, 480);
            assertError(ZenlanoEdgeClass.ERR_IMAGE, () => m_Edge.Execute(colour, m_Line, ref count));
            // An image that was never created has width 0.
            assertError(ZenlanoEdgeClass.ERR_IMAGE, () => m_Edge.Execute(new ZenlanoImage(), m_Line, ref count));
            assertError(ZenlanoEdgeClass.ERR_FIGURE, () => m_Edge.Execute(m_Image, new FvEdgeResultClass(), ref count));
            // The segment reaches x=640, one past the last column.
            FvLineSegment outside = new FvLineSegmentClass { xs = 600, ys = 230, xe = 640, ye = 230 };
            assertError(ZenlanoEdgeClass.ERR_OUT_OF_IMAGE, () => m_Edge.Execute(m_Image, outside, ref count));
            m_Edge.LineWidth = 2;   //片幅を含めると上にはみ出す
            // With half width 2, the samples reach row -1.
            FvLineSegment nearTop = new FvLineSegmentClass { xs = 200, ys = 1, xe = 400, ye = 1 };
            assertError(ZenlanoEdgeClass.ERR_OUT_OF_IMAGE, () => m_Edge.Execute(m_Image, nearTop, ref count));

            m_Edge.LineWidth = 0;
            // A successful run resets the code to ERR_NONE.
            Assert.Equal(299.5, Execute());
            int none = -1;
            m_Edge.GetErrReport(ref none);
            Assert.Equal(ZenlanoEdgeClass.ERR_NONE, none);
            // After one result, only index 0 exists.
            assertError(ZenlanoEdgeClass.ERR_RESULT_INDEX, () => m_Edge.GetResult(1, new FvEdgeResultClass()));
            // No edge is found, so the count is 0 and even index 0 is rejected.
            m_Edge.Thresh = 200;
            Assert.Null(Execute());
            assertError(ZenlanoEdgeClass.ERR_RESULT_INDEX, () => m_Edge.GetResult(0, new FvEdgeResultClass()));
        }
    }
}
