/*
 * Three edge color options, the value type of IZenlanoEdge.EdgeColor.
 */
namespace ZenlaTo
{
  public enum EDGE_COLOR_TYPE
  {
    WHITE_TO_BLACK,
    BLACK_TO_WHITE,
    ALL_COLOR,
  }
}
