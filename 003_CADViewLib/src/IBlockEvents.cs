/*
 * Declares a dispatch-only COM interface (InterfaceType 2), so every call goes through
 * IDispatch.Invoke by DispId. Member order plays no part here; only the three DispIds link each
 * method to its COM member.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x1000), Guid("AF9ABCB8-2547-4092-8308-1AEA85DFABF6"), InterfaceType((short) 2)]
    public interface IBlockEvents
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDraw();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        void OnBoxPointProc([In] double X, [In] double Y, [In] double Z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void OnIterate([In, MarshalAs(UnmanagedType.IDispatch)] object Entity);
    }
}
