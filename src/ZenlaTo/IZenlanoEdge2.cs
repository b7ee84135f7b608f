/*
 * Extends IZenlanoEdge under its own Guid with ShowPropertyPage at DispId 10, and repeats
 * GetErrReport, Execute and GetResult with their base DispIds.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ZenlaTo
{
  [Guid("FF80C326-F538-11D5-8E38-00024404787B")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  [ComImport]
  public interface IZenlanoEdge2 : IZenlanoEdge
  {
    /// <summary>
    /// Repeating these three gives this interface its own vtable slots for them, since COM interop
    /// builds a ComImport interface's layout only from the members it declares itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    void GetErrReport(out int ErrRep);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    void Execute([MarshalAs(UnmanagedType.IUnknown)] [In] object pIZenlanoImage, [MarshalAs(UnmanagedType.IUnknown)] [In] object pFigure, out int nCount);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    void GetResult([In] int nIndexNo, [MarshalAs(UnmanagedType.IUnknown)] [In] object pIFvResult);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    void ShowPropertyPage();
  }
}
