/*
 * Managed event view of _IEdge_Prop_AEvents through its event provider; it declares no events.
 */
using System.Runtime.InteropServices;

namespace ZenlaTo
{
  [ComEventInterface(typeof(_IEdge_Prop_AEvents), typeof(_IEdge_Prop_AEvents_EventProvider))]
  [ComVisible(false)]
  public interface _IEdge_Prop_AEvents_Event
  {
  }
}
