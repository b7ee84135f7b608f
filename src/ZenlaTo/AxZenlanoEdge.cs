/*
 * Invisible control that wraps a ZenlanoEdgeClass. Each property and method forwards to that
 * object through IZenlanoEdge2, and the object's out parameters are passed back to callers as ref
 * parameters.
 */
using ZenlaTo;
using ZenlanoStubs;

namespace AxZenlaTo
{
  public class AxZenlanoEdge : AxControlStandIn
  {
    private readonly IZenlanoEdge2 ocx;

    public AxZenlanoEdge() : base(new ZenlanoEdgeClass(), false)
    {
      ocx = (IZenlanoEdge2)GetOcx();
    }

    public int Thresh { get { return ocx.Thresh; } set { ocx.Thresh = value; } }
    public int LineWidth { get { return ocx.LineWidth; } set { ocx.LineWidth = value; } }
    public EDGE_COLOR_TYPE EdgeColor { get { return ocx.EdgeColor; } set { ocx.EdgeColor = value; } }
    public START_POSITION_TYPE StartPosition { get { return ocx.StartPosition; } set { ocx.StartPosition = value; } }
    public EDGE_POINT_TYPE EdgePoint { get { return ocx.EdgePoint; } set { ocx.EdgePoint = value; } }

    /// <summary>
    /// Any value nCount holds on entry is ignored. It is set to 0 before any check that can throw,
    /// and to 1 when an edge is found.
    /// </summary>
    public void Execute(object pIZenlanoImage, object pFigure, ref int nCount)
    {
      ocx.Execute(pIZenlanoImage, pFigure, out nCount);
    }

    public void GetResult(int nIndexNo, object pIFvResult)
    {
      ocx.GetResult(nIndexNo, pIFvResult);
    }

    public void GetErrReport(ref int ErrRep)
    {
      ocx.GetErrReport(out ErrRep);
    }
  }
}
