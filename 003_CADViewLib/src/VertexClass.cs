/*
 * A COM-imported coclass that gives managed code access to a native vertex entity. Every member is
 * extern with InternalCall, so each call is forwarded through COM to the native object rather than
 * running a managed body. Entity and converter arguments cross as COM interface pointers, and the
 * string result is marshalled from a BSTR. Managed handlers subscribe through the three event
 * members to the draw, box-point and iterate events of the IEntityEvents source interface.
 */
namespace CADViewLib
{
    
    
    /// <summary>
    /// With ComImport and this GUID, constructing VertexClass activates the COM class registered
    /// under that CLSID, so creation fails if it is not registered. TypeLibType 2 is the FCanCreate
    /// flag, and ClassInterface 0 (None) generates no class interface, so callers go through the
    /// implemented interfaces. The source-interface string lists names separated by nulls and ends
    /// with a double null.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("9691A537-FAD3-4DCC-AC5F-C5AD944D5F9A")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("CADViewLib.IEntityEvents\0\0")]
    public class VertexClass : IVertex, Vertex, IEntityEvents_Event
    {
        /// <summary>
        /// Adding a handler to any of these events makes the runtime connect a sink to the native
        /// object's IEntityEvents connection point, and removing the last handler disconnects it.
        /// </summary>
        public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
        public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;

        
        /// <summary>
        /// The DispId values must match the native type library, because late-bound callers look
        /// members up by these numbers; the runtime converts the returned BSTR into a managed
        /// string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(202)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string EntName();
        
        /// <summary>
        /// The entity is passed as a COM interface pointer (UnmanagedType.Interface), so any object
        /// given here must expose the Entity interface to COM.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(203)]
        public virtual extern void AddEntity([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Entity AEntity);
        
        /// <summary>
        /// TypeLibFunc 64 is the FHidden flag, which hides CreateEntity and the FreeEntity below
        /// from type-library browsers while leaving them callable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(204)]
        public virtual extern void CreateEntity();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern void FreeEntity();
        
        /// <summary>
        /// The Full flag and the bool result are marshalled by the runtime; what the native side
        /// computes for each flag value is not visible here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        public virtual extern bool GetBoxPoints([global::System.Runtime.InteropServices.InAttribute()] bool Full);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(207)]
        public virtual extern double GetThickness();
        
        /// <summary>
        /// The line type is passed as an Entity interface rather than a name, in the same way as
        /// the other entity-taking methods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(221)]
        public virtual extern void SetLType([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Entity Value);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(222)]
        public virtual extern void SetLWeight([global::System.Runtime.InteropServices.InAttribute()] int Value);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(224)]
        public virtual extern void AssignEntity([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Entity Source);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(225)]
        public virtual extern void Iterate([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Converter AConverter);
        
        /// <summary>
        /// Dispatch ID 201 is lower than those of the members above, which shows that dispatch
        /// numbers are fixed by the attribute and not by declaration order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(201)]
        public virtual extern int RemoveEntity([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Entity AEntity);
        
        /// <summary>
        /// The entity to delete is chosen by an integer index, while RemoveEntity and IndexOfEntity
        /// take the Entity itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(226)]
        public virtual extern void DeleteEntity([global::System.Runtime.InteropServices.InAttribute()] int AIndex);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(227)]
        public virtual extern int IndexOfEntity([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Entity AEntity);
    }
}
