/*
 * Declares a dispatch-only COM interface that uses the same three DispIds, 0xc9 to 0xcb, as
 * IBlockEvents. Calls go through IDispatch by DispId, so member order does not matter.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("1F901249-E26A-43CE-A967-A660EDF53298"), TypeLibType((short) 0x1000), InterfaceType((short) 2)]
    public interface ICADLineEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        void OnDraw();
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        void OnBoxPointProc([In] double X, [In] double Y, [In] double Z);
        /// <summary>
        /// The Entity argument is marshaled as a late-bound IDispatch reference typed object.
        /// </summary>
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        void OnIterate([In, MarshalAs(UnmanagedType.IDispatch)] object Entity);
    }
}
