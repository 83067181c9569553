/*
 * Declares the managed COM interop view of a polyline. It repeats the entity and container methods
 * of the layer interface and adds geometry access: a computed area, an indexed Arrows property
 * with get and set, read-only indexed DottedPoints and Points, and per-index polyface vertex
 * indexes. All calls route through the runtime callable wrapper, by vtable slot or by DispId.
 */
namespace CADViewLib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// 4160 is FDispatchable (4096) plus FDual (64), so both binding styles reach the same methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("81E4FE7F-946B-427F-A800-0F5D467C0BC5")]
    public interface IPolyline : IEntity {
        /// <summary>
        /// The vtable slots follow this declaration order, so the geometry members must stay after
        /// the inherited-style block for their slot numbers to remain correct.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xca)]
        string EntName();
        
        [System.Runtime.InteropServices.DispIdAttribute(0xcb)]
        void AddEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Entity AEntity);
        
        /// <summary>
        /// FHidden (64) only hides the member from browsers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xcc)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        void CreateEntity();
        
        [System.Runtime.InteropServices.DispIdAttribute(0xcd)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        void FreeEntity();
        
        [System.Runtime.InteropServices.DispIdAttribute(0xce)]
        bool GetBoxPoints([System.Runtime.InteropServices.InAttribute()] bool Full);
        
        [System.Runtime.InteropServices.DispIdAttribute(0xcf)]
        double GetThickness();
        
        [System.Runtime.InteropServices.DispIdAttribute(0xdd)]
        void SetLType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Entity Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(0xde)]
        void SetLWeight([System.Runtime.InteropServices.InAttribute()] int Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(0xe0)]
        void AssignEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Entity Source);
        
        [System.Runtime.InteropServices.DispIdAttribute(0xe1)]
        void Iterate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Converter AConverter);
        
        /// <summary>
        /// RemoveEntity's DispId 0xc9 sits below the others despite its position, which affects
        /// late binding only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xc9)]
        int RemoveEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Entity AEntity);
        
        [System.Runtime.InteropServices.DispIdAttribute(0xe2)]
        void DeleteEntity([System.Runtime.InteropServices.InAttribute()] int AIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(0xe3)]
        int IndexOfEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Entity AEntity);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x191)]
        double GetArea();
        
        /// <summary>
        /// get_Arrows and set_Arrows share DispId 0x198 because COM treats them as one indexed
        /// property. IDispatch separates them by property-get versus property-put, while the vtable
        /// gives each its own slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x198)]
        Point3D get_Arrows([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x198)]
        void set_Arrows([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Point3D Value);
        
        /// <summary>
        /// DottedPoints and Points declare only a getter, so these indexed properties cannot be
        /// assigned through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x19a)]
        Point3D get_DottedPoints([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x1a2)]
        Point3D get_Points([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// MarshalAs Struct on an object return means a VARIANT, so the caller receives whatever
        /// type the native side packs and must check it at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1a4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_PolyFaceVertexIndexes([System.Runtime.InteropServices.InAttribute()] int Index);
    }
}
