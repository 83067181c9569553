/*
 * Declares five COM classes for CAD entities: arcs, attribute definitions, attributes, blocks and
 * lines. Managed code creates them with new and calls straight through to a registered native COM
 * server. Every class has the same three events and the same entity members, EntName through
 * IndexOfEntity, with the same dispatch ids. Arcs add point, area and index accessors. AttDef and
 * Attrib add text and base-point members. None of the members has a managed body, so all
 * behaviour, state and any required call order live in the COM object.
 */
namespace CADViewLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// ArcClass
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("AB6F4D6F-07BA-4F5B-ADFF-8AD733D21A07")]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("CADViewLib.IEntityEvents\0\0")]
    [ComImport()]
    public class ArcClass : IArc, Arc, IEntityEvents_Event
    {
        /// <summary>
        /// Adding a handler to these events goes through IEntityEvents_Event. The runtime connects
        /// a sink to the object's IEntityEvents connection point, so the handler runs when the
        /// native object fires the event. The ComSourceInterfaces string lists source interfaces
        /// separated by a null character and ends with two of them.
        /// </summary>
        public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
        public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;

        
        /// <summary>
        /// Because of ComImport with the Guid, new ArcClass() creates the registered COM object
        /// with that CLSID. TypeLibType 2 is FCanCreate, and ClassInterface 0 is None, so no extra
        /// class interface is generated. The string comes back as a BSTR, which the marshaler turns
        /// into a managed string.
        /// </summary>
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string EntName();
        
        /// <summary>
        /// Entity arguments are marshalled as COM interface pointers. Passing one of these wrappers
        /// hands over its underlying COM object, not a managed copy.
        /// </summary>
        [DispId(203)]
        public extern virtual void AddEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        
        /// <summary>
        /// TypeLibFunc 64 is FHidden. It hides CreateEntity and FreeEntity from type browsers, but
        /// managed code can still call them.
        /// </summary>
        [DispId(204)]
        [TypeLibFunc(((short)(64)))]
        public extern virtual void CreateEntity();
        
        [DispId(205)]
        [TypeLibFunc(((short)(64)))]
        public extern virtual void FreeEntity();
        
        [DispId(206)]
        public extern virtual bool GetBoxPoints([In()] bool Full);
        
        [DispId(207)]
        public extern virtual double GetThickness();
        
        [DispId(221)]
        public extern virtual void SetLType([In()] [MarshalAs(UnmanagedType.Interface)] Entity Value);
        
        [DispId(222)]
        public extern virtual void SetLWeight([In()] int Value);
        
        [DispId(224)]
        public extern virtual void AssignEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity Source);
        
        /// <summary>
        /// The Converter goes across as an interface pointer, so the native side works on the same
        /// object the caller holds.
        /// </summary>
        [DispId(225)]
        public extern virtual void Iterate([In()] [MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        
        /// <summary>
        /// RemoveEntity has dispatch id 201 although it is declared after 227. Late-bound calls
        /// find members by id, so changing an id here breaks them even if the name still matches.
        /// </summary>
        [DispId(201)]
        public extern virtual int RemoveEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        
        [DispId(226)]
        public extern virtual void DeleteEntity([In()] int AIndex);
        
        [DispId(227)]
        public extern virtual int IndexOfEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        
        [DispId(401)]
        public extern virtual double GetArea();
        
        /// <summary>
        /// get_Arrows and set_Arrows carry SpecialName and share DispId 408, which makes them the
        /// two accessors of one indexed property, Arrows. C# calls them by name with an int index.
        /// </summary>
        [SpecialName]
        [DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Point3D get_Arrows([In()] int Index);
        
        [SpecialName]
        [DispId(408)]
        public extern virtual void set_Arrows([In()] int Index, [In()] [MarshalAs(UnmanagedType.Interface)] Point3D Value);
        
        /// <summary>
        /// DottedPoints has a getter only, so this class gives no way to assign its points. Points,
        /// below, is the same.
        /// </summary>
        [SpecialName]
        [DispId(410)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Point3D get_DottedPoints([In()] int Index);
        
        [SpecialName]
        [DispId(418)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Point3D get_Points([In()] int Index);
        
        /// <summary>
        /// Struct on an object return means the value arrives as a VARIANT converted to a managed
        /// object. The caller has to cast it to whatever type the server stored for that index.
        /// </summary>
        [SpecialName]
        [DispId(420)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_PolyFaceVertexIndexes([In()] int Index);
    }

    /// <summary>
    /// AttDefClass
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("AD852259-E4CD-4D6A-858B-422CF6557DEE")]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("CADViewLib.IEntityEvents\0\0")]
    [ComImport()]
    public class AttDefClass : IAttDef, AttDef, IEntityEvents_Event
    {
        /// <summary>
        /// AttDef raises the same three events as the other classes through the shared
        /// IEntityEvents source interface.
        /// </summary>
        public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
        public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;

        
        /// <summary>
        /// The common entity members keep the same dispatch ids as in ArcClass. Code written
        /// against one entity class's shared members therefore maps to the same server ids here.
        /// </summary>
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string EntName();
        
        [DispId(203)]
        public extern virtual void AddEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        
        [DispId(204)]
        [TypeLibFunc(((short)(64)))]
        public extern virtual void CreateEntity();
        
        [DispId(205)]
        [TypeLibFunc(((short)(64)))]
        public extern virtual void FreeEntity();
        
        [DispId(206)]
        public extern virtual bool GetBoxPoints([In()] bool Full);
        
        [DispId(207)]
        public extern virtual double GetThickness();
        
        [DispId(221)]
        public extern virtual void SetLType([In()] [MarshalAs(UnmanagedType.Interface)] Entity Value);
        
        [DispId(222)]
        public extern virtual void SetLWeight([In()] int Value);
        
        [DispId(224)]
        public extern virtual void AssignEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity Source);
        
        [DispId(225)]
        public extern virtual void Iterate([In()] [MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        
        [DispId(201)]
        public extern virtual int RemoveEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        
        [DispId(226)]
        public extern virtual void DeleteEntity([In()] int AIndex);
        
        [DispId(227)]
        public extern virtual int IndexOfEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        
        /// <summary>
        /// The new text goes to the server as a BSTR built from the managed string.
        /// </summary>
        [DispId(302)]
        public extern virtual void DoNewText([In()] [MarshalAs(UnmanagedType.BStr)] string ANewText);
        
        /// <summary>
        /// Base and Start are passed by ref with In and Out. The server gets the caller's Point3D
        /// objects and may return different ones in their place, so read both variables again after
        /// the call instead of relying on the earlier references.
        /// </summary>
        [DispId(303)]
        public extern virtual void GetBase([In()] double AWidth, [In()] double AHeight, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref Point3D Base, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref Point3D Start);
        
        /// <summary>
        /// Matrix is an in/out VARIANT. The caller passes an object in and reads the result back
        /// from the same variable when the call returns.
        /// </summary>
        [DispId(301)]
        public extern virtual void GetSHXMatrix([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Matrix);
    }

    /// <summary>
    /// AttribClass
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("A86297EB-99A6-46AD-A4F1-5CBAB4F3E109")]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("CADViewLib.IEntityEvents\0\0")]
    [ComImport()]
    public class AttribClass : IAttrib, Attrib, IEntityEvents_Event
    {
        /// <summary>
        /// Attrib has the same members and dispatch ids as AttDef but its own CLSID, so new
        /// AttribClass() creates a different COM object.
        /// </summary>
        public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
        public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;

        
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string EntName();
        
        [DispId(203)]
        public extern virtual void AddEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        
        [DispId(204)]
        [TypeLibFunc(((short)(64)))]
        public extern virtual void CreateEntity();
        
        [DispId(205)]
        [TypeLibFunc(((short)(64)))]
        public extern virtual void FreeEntity();
        
        [DispId(206)]
        public extern virtual bool GetBoxPoints([In()] bool Full);
        
        [DispId(207)]
        public extern virtual double GetThickness();
        
        [DispId(221)]
        public extern virtual void SetLType([In()] [MarshalAs(UnmanagedType.Interface)] Entity Value);
        
        [DispId(222)]
        public extern virtual void SetLWeight([In()] int Value);
        
        [DispId(224)]
        public extern virtual void AssignEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity Source);
        
        [DispId(225)]
        public extern virtual void Iterate([In()] [MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        
        [DispId(201)]
        public extern virtual int RemoveEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        
        [DispId(226)]
        public extern virtual void DeleteEntity([In()] int AIndex);
        
        [DispId(227)]
        public extern virtual int IndexOfEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        
        /// <summary>
        /// Same BSTR marshalling as AttDef.DoNewText, with dispatch id 302.
        /// </summary>
        [DispId(302)]
        public extern virtual void DoNewText([In()] [MarshalAs(UnmanagedType.BStr)] string ANewText);
        
        /// <summary>
        /// Like AttDef.GetBase, both Point3D references can be replaced by the call, so read them
        /// after it returns.
        /// </summary>
        [DispId(303)]
        public extern virtual void GetBase([In()] double AWidth, [In()] double AHeight, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref Point3D Base, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref Point3D Start);
        
        [DispId(301)]
        public extern virtual void GetSHXMatrix([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Matrix);
    }

    /// <summary>
    /// BlockClass
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("BDFD9CBF-AEC9-4815-84C4-C77BECEE654B")]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("CADViewLib.IEntityEvents\0\0")]
    [ComImport()]
    public class BlockClass : IBlock, Block, IEntityEvents_Event
    {
        /// <summary>
        /// BlockClass has only the shared entity members and events. All of its work is in the
        /// server object with the CLSID given above.
        /// </summary>
        public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
        public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;

        
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string EntName();
        
        /// <summary>
        /// The added Entity is passed as an interface pointer. Whatever the block keeps refers to
        /// the same COM object the caller still holds.
        /// </summary>
        [DispId(203)]
        public extern virtual void AddEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        
        [DispId(204)]
        [TypeLibFunc(((short)(64)))]
        public extern virtual void CreateEntity();
        
        [DispId(205)]
        [TypeLibFunc(((short)(64)))]
        public extern virtual void FreeEntity();
        
        [DispId(206)]
        public extern virtual bool GetBoxPoints([In()] bool Full);
        
        [DispId(207)]
        public extern virtual double GetThickness();
        
        [DispId(221)]
        public extern virtual void SetLType([In()] [MarshalAs(UnmanagedType.Interface)] Entity Value);
        
        [DispId(222)]
        public extern virtual void SetLWeight([In()] int Value);
        
        [DispId(224)]
        public extern virtual void AssignEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity Source);
        
        [DispId(225)]
        public extern virtual void Iterate([In()] [MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        
        /// <summary>
        /// RemoveEntity returns an int from the server. How to read that value is up to the server,
        /// as this declaration does not say.
        /// </summary>
        [DispId(201)]
        public extern virtual int RemoveEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        
        [DispId(226)]
        public extern virtual void DeleteEntity([In()] int AIndex);
        
        [DispId(227)]
        public extern virtual int IndexOfEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity AEntity);
    }

    /// <summary>
    /// CADLineClass
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("122E6221-2D43-4DC0-8CCF-8ACAF378C5E4")]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("CADViewLib.IEntityEvents\0\0")]
    [ComImport()]
    public class CADLineClass : ICADLine, CADLine, IEntityEvents_Event
    {
        /// <summary>
        /// CADLineClass, like BlockClass, adds nothing to the shared members. Its events are wired
        /// through IEntityEvents_Event in the same way.
        /// </summary>
        public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
        public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;

        
        /// <summary>
        /// The entity name is marshalled back as a BSTR, the same as in the other classes.
        /// </summary>
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string EntName();
        
        [DispId(203)]
        public extern virtual void AddEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        
        [DispId(204)]
        [TypeLibFunc(((short)(64)))]
        public extern virtual void CreateEntity();
        
        [DispId(205)]
        [TypeLibFunc(((short)(64)))]
        public extern virtual void FreeEntity();
        
        [DispId(206)]
        public extern virtual bool GetBoxPoints([In()] bool Full);
        
        [DispId(207)]
        public extern virtual double GetThickness();
        
        [DispId(221)]
        public extern virtual void SetLType([In()] [MarshalAs(UnmanagedType.Interface)] Entity Value);
        
        [DispId(222)]
        public extern virtual void SetLWeight([In()] int Value);
        
        [DispId(224)]
        public extern virtual void AssignEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity Source);
        
        [DispId(225)]
        public extern virtual void Iterate([In()] [MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        
        [DispId(201)]
        public extern virtual int RemoveEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        
        [DispId(226)]
        public extern virtual void DeleteEntity([In()] int AIndex);
        
        /// <summary>
        /// IndexOfEntity has dispatch id 227, the same value as in every other class here.
        /// </summary>
        [DispId(227)]
        public extern virtual int IndexOfEntity([In()] [MarshalAs(UnmanagedType.Interface)] Entity AEntity);
    }
}
