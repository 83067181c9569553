/*
 * Declares a COM interface with no managed code: every method is an InternalCall stub on a
 * ComImport type, so the runtime routes each call to the COM object. Flags 0x1040 mark the
 * interface as dual and dispatchable, so a caller can bind by vtable slot or late by DispId.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM interop does not carry base-interface slots into a derived interface, so the methods
    /// below take vtable positions in the order they are written. Moving one shifts every later
    /// slot even though its DispId stays the same.
    /// </summary>
    [Guid("AB9369B9-824C-4D8C-A7DB-628A532F54F2"), ComImport, TypeLibType((short) 0x1040)]
    public interface IAttrib : IAttDef
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)][return: MarshalAs(UnmanagedType.BStr)]
        string EntName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        /// <summary>
        /// TypeLibFunc 0x40 hides this member and FreeEntity from type-library browsers, but both
        /// stay callable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc), TypeLibFunc(0x40)]
        void CreateEntity();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(0xcd)]
        void FreeEntity();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        bool GetBoxPoints([In] bool Full);
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall)]
        double GetThickness();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLWeight([In] int Value);
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall)]
        void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe1)]
        void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        int RemoveEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe2)]
        void DeleteEntity([In] int AIndex);
        [DispId(0xe3), MethodImpl(MethodImplOptions.InternalCall)]
        int IndexOfEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        /// <summary>
        /// DispIds from 0x12d upward appear only on this interface. IBlock and ICADLine share just
        /// the 0xc9 to 0xe3 range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)]
        void DoNewText([In, MarshalAs(UnmanagedType.BStr)] string ANewText);
        /// <summary>
        /// Both Point3D arguments are in/out interface references, so the callee may replace the
        /// objects the caller passed in.
        /// </summary>
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall)]
        void GetBase([In] double AWidth, [In] double AHeight, [Out, In, MarshalAs(UnmanagedType.Interface)] ref Point3D Base, [In, MarshalAs(UnmanagedType.Interface), Out] ref Point3D Start);
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        void GetSHXMatrix([In, MarshalAs(UnmanagedType.Struct), Out] ref object Matrix);
    }
}
