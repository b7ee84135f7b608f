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
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
      Guid riid = new Guid(new byte[]{(byte)0xaf,(byte)0xde,(byte)0x44,(byte)0xb3,(byte)0x13,(byte)0x9e,(byte)0xd5,(byte)0x11,(byte)0x8e,(byte)0x38,(byte)0x0,(byte)0x2,(byte)0x44,(byte)0x4,(byte)0x78,(byte)0x7b});
      m_ConnectionPointContainer.FindConnectionPoint(ref riid, out tmp);
      m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp;
      m_aEventSinkHelpers = new ArrayList();
    }

    public _IZenlanoEdgeEvents_EventProvider(object container)
    {
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
    }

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
