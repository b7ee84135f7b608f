/*
 * Two edge point options, the value type of IZenlanoEdge.EdgePoint.
 */
namespace ZenlaTo
{
  public enum EDGE_POINT_TYPE
  {
    POINT_PEAK,
    POINT_1ST,
  }
}
