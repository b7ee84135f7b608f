/*
 * Manages the connection point for _IZenlanoEdgeEvents in the same way: construction stores the
 * container, Init finds the point by a fixed interface id and creates the helper list, and
 * Finalize with Dispose tears both down.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace ZenlaTo
{
  internal sealed partial class _IZenlanoEdgeEvents_EventProvider : _IZenlanoEdgeEvents_Event, IDisposable
  {
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    private ArrayList m_aEventSinkHelpers;
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    private void Init()
    {
      Guid riid = new Guid(new byte[]{0xaf,0xde,0x44,0xb3,0x13,0x9e,0xd5,0x11,0x8e,0x38,0x0,0x2,0x44,0x4,0x78,0x7b});
      m_ConnectionPointContainer.FindConnectionPoint(ref riid, out m_ConnectionPoint);
      m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// The cast throws InvalidCastException when container does not implement
    /// IConnectionPointContainer.
    /// </summary>
    public _IZenlanoEdgeEvents_EventProvider(object container)
    {
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
    }

    /// <summary>
    /// Setting the point to null at the end makes repeated calls return early; cookies are
    /// unadvised before the point is released.
    /// </summary>
    public void Finalize()
    {
      if (m_ConnectionPoint == null)
        return;
      foreach (_IZenlanoEdgeEvents_SinkHelper helper in m_aEventSinkHelpers)
        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
      m_aEventSinkHelpers.Clear();
      Marshal.ReleaseComObject(m_ConnectionPoint);
      m_ConnectionPoint = null;
    }

    public void Dispose()
    {
      Finalize();
      GC.SuppressFinalize(this);
    }
  }
}
