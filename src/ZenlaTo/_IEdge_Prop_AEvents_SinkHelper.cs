/*
 * Event sink whose m_dwCookie keeps the connection cookie that the event provider passes to
 * Unadvise.
 */
using System.Runtime.InteropServices;

#pragma warning disable 108

namespace ZenlaTo
{
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _IEdge_Prop_AEvents_SinkHelper : _IEdge_Prop_AEvents
  {
    public int m_dwCookie;

    internal _IEdge_Prop_AEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
    }
  }
}
