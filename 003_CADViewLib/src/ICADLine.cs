/*
 * Declares a dual COM interface whose methods are runtime-provided InternalCall stubs, so a caller
 * can bind either by vtable slot or late by DispId. Its members repeat the names, signatures and
 * DispIds of the same members in IBlock.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interop does not reuse the slots of IEntity here, so the redeclared members fill vtable
    /// positions in the order written. Adding, removing or moving one shifts all later slots.
    /// </summary>
    [ComImport, Guid("C074A972-9E45-4E6F-829A-3E6DDEF820AD"), TypeLibType((short)0x1040)]
    public interface ICADLine : IEntity
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)][return: MarshalAs(UnmanagedType.BStr)]
        string EntName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40)]
        void CreateEntity();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd), TypeLibFunc(0x40)]
        void FreeEntity();
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetBoxPoints([In] bool Full);
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall)]
        double GetThickness();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        /// <summary>
        /// The line weight passes as a plain 32-bit integer; there is no managed body, so no check
        /// happens on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xde)]
        void SetLWeight([In] int Value);
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall)]
        void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
        [DispId(0xe1), MethodImpl(MethodImplOptions.InternalCall)]
        void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        int RemoveEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [DispId(0xe2), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteEntity([In] int AIndex);
        [DispId(0xe3), MethodImpl(MethodImplOptions.InternalCall)]
        int IndexOfEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
    }
}
