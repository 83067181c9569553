/*
 * Declares a dual, dispatchable COM interface made only of InternalCall stubs. Its members have
 * the same names, signatures and DispIds (0xc9 to 0xe3) as the matching members of IAttrib and
 * ICADLine, so late-bound callers reach them by the same IDs.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declaration order fixes the vtable slot of each method, apart from its DispId. RemoveEntity
    /// has the lowest ID, 0xc9, yet is declared eleventh, and moving it would change which slot
    /// early-bound calls hit.
    /// </summary>
    [Guid("4B23B253-61D6-47C3-AC1A-DE65EBD0B93D"), ComImport, TypeLibType((short) 0x1040)]
    public interface IBlock : IGroup
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)][return: MarshalAs(UnmanagedType.BStr)]
        string EntName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        /// <summary>
        /// Flag 0x40 hides CreateEntity and FreeEntity from type-library browsers without removing
        /// them.
        /// </summary>
        [TypeLibFunc(0x40), DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)]
        void CreateEntity();
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        void FreeEntity();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        bool GetBoxPoints([In] bool Full);
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall)]
        double GetThickness();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xde)]
        void SetLWeight([In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe0)]
        void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
        [DispId(0xe1), MethodImpl(MethodImplOptions.InternalCall)]
        void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        int RemoveEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe2)]
        void DeleteEntity([In] int AIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe3)]
        int IndexOfEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
    }
}
