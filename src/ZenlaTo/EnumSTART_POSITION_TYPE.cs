/*
 * Two start position options, the value type of IZenlanoEdge.StartPosition.
 */
namespace ZenlaTo
{
  public enum START_POSITION_TYPE
  {
    FROM_START,
    FROM_END,
  }
}
