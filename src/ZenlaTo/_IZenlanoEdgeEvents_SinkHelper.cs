/*
 * Sink for the edge events; m_dwCookie holds zero until a connection cookie is stored in it.
 */
using System.Runtime.InteropServices;

namespace ZenlaTo
{
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _IZenlanoEdgeEvents_SinkHelper : _IZenlanoEdgeEvents
  {
    public int m_dwCookie;

    internal _IZenlanoEdgeEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
    }
  }
}
