/*
 * Holds one connection point of a COM object together with the sink helpers advised on it. The
 * constructor only stores the container, and Init then looks up the connection point for a fixed
 * interface id and starts an empty helper list. Finalize undoes this, and Dispose calls it before
 * suppressing finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

#pragma warning disable 108

namespace ZenlaTo
{
  internal sealed partial class _IEdge_Prop_AEvents_EventProvider : _IEdge_Prop_AEvents_Event, IDisposable
  {
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    private ArrayList m_aEventSinkHelpers;
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    private void Init()
    {
      Guid riid = new Guid(new byte[]{0x2,0xb0,0x2f,0xe7,0x1d,0x9e,0xd5,0x11,0x8e,0x38,0x0,0x2,0x44,0x4,0x78,0x7b});
      m_ConnectionPointContainer.FindConnectionPoint(ref riid, out m_ConnectionPoint);
      m_aEventSinkHelpers = new ArrayList();
    }

    public _IEdge_Prop_AEvents_EventProvider(object container)
    {
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
    }

    /// <summary>
    /// Returns at once while no connection point is held, so a second call, or a call before Init,
    /// does nothing; otherwise every helper's cookie is unadvised before the point is released and
    /// set to null.
    /// </summary>
    public void Finalize()
    {
      if (m_ConnectionPoint == null)
        return;
      foreach (_IEdge_Prop_AEvents_SinkHelper helper in m_aEventSinkHelpers)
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
