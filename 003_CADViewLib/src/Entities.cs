/*
 * Gives C# typed, early-bound access to the viewer component's drawing entities. Each I-prefixed
 * interface lists the same thirteen entity members first and then its own, and each call goes
 * through the component's vtable, with strings marshaled as BSTRs and loosely typed values as
 * VARIANTs. The unprefixed interfaces reuse those IIDs. Where they name a CoClass, new creates the
 * component class, and they are also the types that entity members take and return, such as
 * Point3D from get_Points or Block from FindBlock. No managed state is kept here; every result
 * comes from the component.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Arc entity: the shared entity members in vtable order, then the arc members that IEllipse repeats.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("9603B12E-249C-4FB1-A965-69A226A29545")]
    public interface IArc : IEntity
    {
        /// <summary>
        /// The thirteen members from EntName to IndexOfEntity must stay first and in this order
        /// here and in each entity interface below. A ComImport interface's vtable is built only
        /// from the members it declares itself, so inheriting them would not put them in the slots
        /// the component expects, and moving or dropping one shifts every later call onto the wrong
        /// method.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EntName();
        /// <summary>
        /// Parameters typed Entity need an object cast to Entity. For an Arc or Insert that cast is
        /// a QueryInterface for Entity's IID, not a managed upcast, because those interfaces derive
        /// from IEntity rather than from Entity.
        /// </summary>
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        /// <summary>
        /// CreateEntity and FreeEntity carry a TypeLibFunc flag the other members lack, but they
        /// still occupy vtable slots; removing them would shift every member after them.
        /// </summary>
        [DispId(0xcc), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateEntity();
        [DispId(0xcd), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FreeEntity();
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetBoxPoints([In] bool Full);
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetThickness();
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetLWeight([In] int Value);
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
        [DispId(0xe1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        /// <summary>
        /// RemoveEntity's DispId is lower than those declared above it. Late-bound calls find
        /// members by DispId, while this typed interface calls by slot, so declaration order, not
        /// DispId order, is what must match the component.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int RemoveEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [DispId(0xe2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteEntity([In] int AIndex);
        [DispId(0xe3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IndexOfEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        /// <summary>
        /// First of the arc members after the shared thirteen. Its DispId is also used by
        /// IInsert.Attrib, which is allowed because dispatch IDs only have to be unique within one
        /// interface.
        /// </summary>
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetArea();
        /// <summary>
        /// C# cannot declare a named indexed property, so each one appears as get_ and set_ methods
        /// marked SpecialName; get_Arrows and set_Arrows share one DispId because they are the two
        /// accessors of a single property.
        /// </summary>
        [DispId(0x198), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point3D get_Arrows([In] int Index);
        [DispId(0x198), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_Arrows([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] Point3D Value);
        /// <summary>
        /// get_DottedPoints and get_Points have no set_ partner, so through this interface those
        /// points can only be read, one index at a time.
        /// </summary>
        [DispId(0x19a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point3D get_DottedPoints([In] int Index);
        [DispId(0x1a2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point3D get_Points([In] int Index);
        /// <summary>
        /// The result arrives as a VARIANT unpacked into object; callers have to check its runtime
        /// type before using it.
        /// </summary>
        [DispId(0x1a4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_PolyFaceVertexIndexes([In] int Index);
    }

    /// <summary>
    /// Attribute definition: the shared entity members, then the text members that IAttrib repeats.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("E5C2E50C-A137-446F-A1FB-69D714A4D45D")]
    public interface IAttDef : IEntity
    {
        /// <summary>
        /// Repeats the same thirteen-member prefix first, for the same vtable reason as in IArc.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EntName();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [DispId(0xcc), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateEntity();
        [DispId(0xcd), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FreeEntity();
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetBoxPoints([In] bool Full);
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetThickness();
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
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
        /// The new text goes in as a BSTR, and nothing comes back.
        /// </summary>
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoNewText([In, MarshalAs(UnmanagedType.BStr)] string ANewText);
        /// <summary>
        /// Both Point3D arguments are [In, Out] by ref, so after the call Base and Start may refer
        /// to different objects from the ones passed in.
        /// </summary>
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetBase([In] double AWidth, [In] double AHeight, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point3D Base, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point3D Start);
        /// <summary>
        /// The matrix travels as a VARIANT in both directions; whatever the component puts there
        /// replaces the caller's object.
        /// </summary>
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSHXMatrix([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Matrix);
    }

    /// <summary>
    /// Raster image entity: the shared entity members, then FindPicture.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("4E889B00-0895-4B9B-888C-779D62A0EA4F")]
    public interface IImageEnt : IEntity
    {
        /// <summary>
        /// Same thirteen-member prefix as the other entity interfaces, with only FindPicture after
        /// it.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EntName();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [DispId(0xcc), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateEntity();
        [DispId(0xcd), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FreeEntity();
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetBoxPoints([In] bool Full);
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetThickness();
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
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
        /// Its Converter argument goes to the component as an interface pointer, the same way
        /// Iterate's does.
        /// </summary>
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FindPicture([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
    }

    /// <summary>
    /// Block reference: the shared entity members, then the insert members.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("8C5FEA2E-553B-4783-95AE-B9A48629E741")]
    public interface IInsert : IEntity
    {
        /// <summary>
        /// Same thirteen-member prefix; the insert members start at Attrib.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EntName();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [DispId(0xcc), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateEntity();
        [DispId(0xcd), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FreeEntity();
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetBoxPoints([In] bool Full);
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetThickness();
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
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
        /// The method shares its name with the Attrib interface it returns; both the string and the
        /// Point3D are passed in by value.
        /// </summary>
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Attrib Attrib([In, MarshalAs(UnmanagedType.BStr)] string S, [In, MarshalAs(UnmanagedType.Interface)] Point3D P);
        /// <summary>
        /// Takes a Converter and a name and returns a Block interface pointer.
        /// </summary>
        [DispId(0x192), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Block FindBlock([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter, [In, MarshalAs(UnmanagedType.BStr)] string AName);
        /// <summary>
        /// GetMatrix fills a caller-supplied VARIANT through ref, while SetMatrix takes one by
        /// value, so only GetMatrix can hand a new value back.
        /// </summary>
        [DispId(0x193), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetMatrix([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Matrix);
        /// <summary>
        /// ComAliasName only records the OLE_COLOR alias; the value marshals as a plain 32-bit
        /// unsigned integer both in and out.
        /// </summary>
        [DispId(0x194), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint RealColor([In, ComAliasName("stdole.OLE_COLOR")] uint AColor);
        /// <summary>
        /// Takes no argument and returns a Layer interface pointer.
        /// </summary>
        [DispId(0x195), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Layer RealLayer();
        [DispId(0x196), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMatrix([In, MarshalAs(UnmanagedType.Struct)] object Matrix);
        /// <summary>
        /// This DispId also belongs to IAttDef.DoNewText, with no clash, because each interface has
        /// its own dispatch ID space. There is no set_Attribs, so attributes are only read.
        /// </summary>
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        Attrib get_Attribs([In] int Index);
    }

    /// <summary>
    /// A point in drawing units; the viewer hands these out, and callers read X, Y and Z.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("5BD1D7B7-2411-4EF2-858E-230D9019951C")]
    public interface IPoint3D
    {
        /// <summary>
        /// The interface has getters only, so a Point3D received from the component cannot be
        /// changed through it.
        /// </summary>
        [DispId(0xc9)]
        double X { get; }
        [DispId(0xca)]
        double Y { get; }
        [DispId(0xcb)]
        double Z { get; }
    }

    /// <summary>
    /// Coclass interfaces: each carries its default interface's IID, and CoClass names the class
    /// that `new` builds where the type library has one.
    /// </summary>
    [ComImport, Guid("197365C0-DBAF-4A29-815B-4019C6F11B39")]
    public interface Entity : IEntity
    {
    }

    /// <summary>
    /// With CoClass set, new Point3D() in C# creates a Point3DClass instance and returns it as this
    /// interface. Entity has no CoClass, so it cannot be created with new.
    /// </summary>
    [ComImport, Guid("5BD1D7B7-2411-4EF2-858E-230D9019951C"), CoClass(typeof(Point3DClass))]
    public interface Point3D : IPoint3D
    {
    }

    /// <summary>
    /// Arc and the coclass interfaces below follow the same pattern: a typed handle to the matching
    /// class that adds no members of its own.
    /// </summary>
    [ComImport, Guid("9603B12E-249C-4FB1-A965-69A226A29545"), CoClass(typeof(ArcClass))]
    public interface Arc : IArc
    {
    }

    [ComImport, Guid("E5C2E50C-A137-446F-A1FB-69D714A4D45D"), CoClass(typeof(AttDefClass))]
    public interface AttDef : IAttDef
    {
    }

    /// <summary>
    /// Attrib is also the type that IInsert.Attrib and get_Attribs return, so objects from new
    /// Attrib() and from those calls share one IID.
    /// </summary>
    [ComImport, Guid("AB9369B9-824C-4D8C-A7DB-628A532F54F2"), CoClass(typeof(AttribClass))]
    public interface Attrib : IAttrib
    {
    }

    [ComImport, Guid("4B23B253-61D6-47C3-AC1A-DE65EBD0B93D"), CoClass(typeof(BlockClass))]
    public interface Block : IBlock
    {
    }

    [ComImport, Guid("C074A972-9E45-4E6F-829A-3E6DDEF820AD"), CoClass(typeof(CADLineClass))]
    public interface CADLine : ICADLine
    {
    }

    [ComImport, Guid("4E889B00-0895-4B9B-888C-779D62A0EA4F"), CoClass(typeof(ImageEntClass))]
    public interface ImageEnt : IImageEnt
    {
    }

    [ComImport, Guid("8C5FEA2E-553B-4783-95AE-B9A48629E741"), CoClass(typeof(InsertClass))]
    public interface Insert : IInsert
    {
    }

    [ComImport, Guid("3B7351B1-2CD2-4BD4-9FFB-D026A26697AE"), CoClass(typeof(LayerClass))]
    public interface Layer : ILayer
    {
    }

    [ComImport, Guid("DC98A143-772A-4BC2-8DE9-38EF15E6C19B"), CoClass(typeof(VertexClass))]
    public interface Vertex : IVertex
    {
    }

    /// <summary>
    /// Converter is passed to the entities' Iterate and FindPicture, Rect2D to
    /// IDXFImageEvents.Progress; no member of either is called from managed code.
    /// </summary>
    [ComImport, Guid("12E5AF75-285B-48D1-89EB-7D2490D98051")]
    public interface Converter
    {
    }

    /// <summary>
    /// With no members, casting a COM object to Rect2D only asks the object for this IID through
    /// QueryInterface, and it throws InvalidCastException if the object does not support it.
    /// </summary>
    [ComImport, Guid("5170D597-A072-4EB0-A2C3-901766E2FECA")]
    public interface Rect2D
    {
    }
}
