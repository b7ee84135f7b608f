// Stand-in for the ZENLANO data library FVDATASLib: the figure and result objects frmMain uses.
namespace FVDATASLib
{
    public interface FvLineSegment
    {
        double xs { get; set; }
        double ys { get; set; }
        double xe { get; set; }
        double ye { get; set; }
    }

    public class FvLineSegmentClass : FvLineSegment
    {
        public double xs { get; set; }
        public double ys { get; set; }
        public double xe { get; set; }
        public double ye { get; set; }
    }

    public interface FvEdgeResult
    {
        double x { get; set; }
        double y { get; set; }
    }

    public class FvEdgeResultClass : FvEdgeResult
    {
        public double x { get; set; }
        public double y { get; set; }
    }
}
