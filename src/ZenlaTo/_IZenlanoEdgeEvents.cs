/*
 * Empty IDispatch COM event interface, imported by its GUID; it declares no members.
 */
using System.Runtime.InteropServices;

namespace ZenlaTo
{
  [Guid("B344DEAF-9E13-11D5-8E38-00024404787B")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [ComImport]
  public interface _IZenlanoEdgeEvents
  {
  }
}
