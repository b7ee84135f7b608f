/*
 * Empty IDispatch COM event interface, imported by its GUID; it declares no members.
 */
using System.Runtime.InteropServices;

namespace ZenlaTo
{
  [Guid("E72FB002-9E1D-11D5-8E38-00024404787B")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [ComImport]
  public interface _IEdge_Prop_AEvents
  {
  }
}
