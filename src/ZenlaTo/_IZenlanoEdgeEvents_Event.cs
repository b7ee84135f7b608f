/*
 * Managed event view of _IZenlanoEdgeEvents through its event provider; it declares no events.
 */
using System.Runtime.InteropServices;

namespace ZenlaTo
{
  [ComEventInterface(typeof(_IZenlanoEdgeEvents), typeof(_IZenlanoEdgeEvents_EventProvider))]
  [ComVisible(false)]
  public interface _IZenlanoEdgeEvents_Event
  {
  }
}
