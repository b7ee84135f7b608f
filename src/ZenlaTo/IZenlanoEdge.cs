/*
 * Declares the dual COM interface of an edge object, whose calls the runtime forwards to the
 * native implementation. Execute takes an image and a figure as IUnknown and reports a count
 * through nCount, GetResult takes an index number and a result object, and GetErrReport reports an
 * int through ErrRep. Six read-write properties hold the options, three of them typed by the enums
 * in this namespace.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ZenlaTo
{
  /// <summary>
  /// The Guid must equal the interface id the COM object implements; ComImport means no .NET class
  /// implements it here, and FDual with FDispatchable allows calls through the vtable or through
  /// IDispatch.
  /// </summary>
  [Guid("B344DEAD-9E13-11D5-8E38-00024404787B")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  [ComImport]
  public interface IZenlanoEdge
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    void GetErrReport(out int ErrRep);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    void Execute([MarshalAs(UnmanagedType.IUnknown)] [In] object pIZenlanoImage, [MarshalAs(UnmanagedType.IUnknown)] [In] object pFigure, out int nCount);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    void GetResult([In] int nIndexNo, [MarshalAs(UnmanagedType.IUnknown)] [In] object pIFvResult);

    /// <summary>
    /// Each property's getter and setter share one DispId, as a COM property get and put do, and
    /// the [In] on the setter's parameter passes the value only into the object.
    /// </summary>
    [DispId(4)]
    int Thresh
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
      [param: In]
      set;
    }

    [DispId(5)]
    EDGE_COLOR_TYPE EdgeColor
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
      [param: In]
      set;
    }

    [DispId(6)]
    int LineWidth
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
      [param: In]
      set;
    }

    [DispId(7)]
    int LineNum
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
      [param: In]
      set;
    }

    [DispId(8)]
    EDGE_POINT_TYPE EdgePoint
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
      [param: In]
      set;
    }

    [DispId(9)]
    START_POSITION_TYPE StartPosition
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
      [param: In]
      set;
    }
  }
}
