/*
 * Declares the managed COM interop view of a CAD entity type library: three IDispatch event
 * interfaces, delegates matching two of them, and dual interfaces for entities, groups and
 * ellipses. The runtime implements every method here, forwarding calls to the COM object behind
 * the reference. The dispatch interfaces bind by DispId, so those ids must match the type library.
 * The dual interfaces also bind through vtable slots in declaration order, so reordering, adding
 * or removing a member shifts every later slot and calls the wrong native function.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch, so the source object calls these methods through
    /// IDispatch::Invoke by DispId, not by position. TypeLibType 0x1010 combines FDispatchable and
    /// FHidden.
    /// </summary>
    [ComImport, InterfaceType((short) 2), Guid("1AFE817F-EC71-4782-A344-61DB69B425E9"), TypeLibType((short) 0x1010)]
    public interface IGroupEvents
    {
        /// <summary>
        /// Here OnBoxPointProc uses 0xca and OnDraw 0xc9, the reverse of IEntityEvents. An event
        /// sink must use the ids of the interface it implements, because a shared method name does
        /// not imply a shared id.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBoxPointProc([In] double X, [In] double Y, [In] double Z);
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnIterate([In, MarshalAs(UnmanagedType.IDispatch)] object AEntity);
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDraw();
    }

    /// <summary>
    /// Same three callbacks as IGroupEvents but with a different DispId assignment. TypeLibType
    /// 0x1000 is FDispatchable only, so this interface is not hidden.
    /// </summary>
    [ComImport, InterfaceType((short) 2), Guid("888CB4C6-586C-43E9-AB66-9BC7B296F549"), TypeLibType((short) 0x1000)]
    public interface IEntityEvents
    {
        /// <summary>
        /// The entity passes itself, or an entity it walks, as an IDispatch reference, so a handler
        /// receives a late-bound object, not a typed interface.
        /// </summary>
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnIterate([In, MarshalAs(UnmanagedType.IDispatch)] object AEntity);
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBoxPointProc([In] double X, [In] double Y, [In] double Z);
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDraw();
    }

    /// <summary>
    /// Uses the same DispIds as IEntityEvents: OnDraw 0xc9, OnBoxPointProc 0xca and OnIterate 0xcb.
    /// Only the parameter name of OnIterate differs.
    /// </summary>
    [ComImport, InterfaceType((short) 2), TypeLibType((short) 0x1000), Guid("EE0EBD3F-46A5-4DED-88D0-EBB624BE1E47")]
    public interface IEllipseEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        void OnIterate([In, MarshalAs(UnmanagedType.IDispatch)] object Entity);
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBoxPointProc([In] double X, [In] double Y, [In] double Z);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        void OnDraw();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of any exported type library. Each signature,
    /// including the IDispatch marshalling on the object parameter, mirrors one event method, so
    /// one handler can be attached per callback.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEllipseEvents_OnBoxPointProcEventHandler([In] double X, [In] double Y, [In] double Z);

    [ComVisible(false)]
    public delegate void IEllipseEvents_OnDrawEventHandler();

    [ComVisible(false)]
    public delegate void IEllipseEvents_OnIterateEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Entity);

    /// <summary>
    /// These delegates repeat the IEllipseEvents shapes for IEntityEvents. Only the parameter name
    /// of the iterate handler changes, so the two sets differ by type name alone.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEntityEvents_OnBoxPointProcEventHandler([In] double X, [In] double Y, [In] double Z);

    [ComVisible(false)]
    public delegate void IEntityEvents_OnDrawEventHandler();

    [ComVisible(false)]
    public delegate void IEntityEvents_OnIterateEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object AEntity);

    /// <summary>
    /// No InterfaceType is given, so interop treats this as a dual interface. Calls go through the
    /// vtable in declaration order. TypeLibType 0x1040 is FDispatchable plus FDual.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("197365C0-DBAF-4A29-815B-4019C6F11B39")]
    public interface IEntity
    {
        /// <summary>
        /// The returned BSTR is converted to a managed string, and interop frees the native BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xca)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EntName();
        /// <summary>
        /// Entity is passed as a raw COM interface pointer (UnmanagedType.Interface), not as
        /// IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        /// <summary>
        /// TypeLibFunc 0x40 is FHidden, so browsers hide CreateEntity and FreeEntity. They still
        /// occupy vtable slots and must stay in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40), DispId(0xcc)]
        void CreateEntity();
        [TypeLibFunc((short) 0x40), DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FreeEntity();
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetBoxPoints([In] bool Full);
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetThickness();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdd)]
        void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xde)]
        void SetLWeight([In] int Value);
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
        /// <summary>
        /// Converter is marshalled as an interface pointer. Any callbacks this produces arrive
        /// through the event interfaces above, not as return values.
        /// </summary>
        [DispId(0xe1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        /// <summary>
        /// RemoveEntity has DispId 0xc9, the lowest here, yet is declared near the end. DispIds and
        /// vtable order are independent, and both must be kept as written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        int RemoveEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe2)]
        void DeleteEntity([In] int AIndex);
        [DispId(0xe3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IndexOfEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
    }

    /// <summary>
    /// .NET interop does not lay out inherited members in a derived COM interface's vtable. IGroup
    /// therefore redeclares every IEntity member, in the same order and with the same DispIds,
    /// before any members of its own. TypeLibType 0x1050 adds FHidden to dispatchable and dual.
    /// </summary>
    [Guid("28ED1CD8-6A9D-48A5-9D28-6C292C6C720D"), ComImport, TypeLibType((short) 0x1050)]
    public interface IGroup : IEntity
    {
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EntName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [TypeLibFunc((short) 0x40), DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateEntity();
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcd)]
        void FreeEntity();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xce)]
        bool GetBoxPoints([In] bool Full);
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetThickness();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdd)]
        void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xde)]
        void SetLWeight([In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe0)]
        void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
        [DispId(0xe1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        int RemoveEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [DispId(0xe2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteEntity([In] int AIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe3)]
        int IndexOfEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
    }

    /// <summary>
    /// The ellipse interface likewise restates the entity members first, in IEntity order, then its
    /// own accessors. Its vtable layout therefore depends on this exact sequence, not on the
    /// declared base interface.
    /// </summary>
    [Guid("C70CC222-9E24-403F-A0FF-B334A622D712"), ComImport, TypeLibType((short) 0x1040)]
    public interface IEllipse : IArc
    {
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EntName();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [DispId(0xcc), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateEntity();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40), DispId(0xcd)]
        void FreeEntity();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xce)]
        bool GetBoxPoints([In] bool Full);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcf)]
        double GetThickness();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdd)]
        void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xde)]
        void SetLWeight([In] int Value);
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
        [DispId(0xe1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int RemoveEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [DispId(0xe2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteEntity([In] int AIndex);
        [DispId(0xe3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IndexOfEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        /// <summary>
        /// DispIds from 0x191 upward belong to the shape-specific part of the interface. They are
        /// unrelated to the 0xc9–0xe3 range used by the entity members.
        /// </summary>
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetArea();
        /// <summary>
        /// SpecialName with get_/set_ names makes these the accessors of an indexed COM property.
        /// C# cannot declare indexed properties, so they appear as methods. The getter and setter
        /// share DispId 0x198 because propget and propput share one id.
        /// </summary>
        [DispId(0x198), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point3D get_Arrows([In] int Index);
        /// <summary>
        /// The setter takes the index first and the new Point3D second, matching the propput layout
        /// in which the value is the last argument.
        /// </summary>
        [DispId(0x198), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_Arrows([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] Point3D Value);
        /// <summary>
        /// DottedPoints and Points have getters only, so from managed code these indexed properties
        /// are read-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19a), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point3D get_DottedPoints([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a2), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point3D get_Points([In] int Index);
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. Interop converts it to
        /// whatever managed type matches the variant's contents, so callers must check the runtime
        /// type before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a4), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_PolyFaceVertexIndexes([In] int Index);
    }
}
