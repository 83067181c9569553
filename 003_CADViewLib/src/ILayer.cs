/*
 * Declares the managed view of a COM layer interface so .NET code can call the native component
 * through a runtime callable wrapper. Because it is marked ComImport, the runtime supplies no
 * implementation. Each call goes through the COM vtable by member position, or through IDispatch
 * by the DispId on the member. Entity and Converter arguments cross the boundary as interface
 * pointers.
 */
namespace CADViewLib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// TypeLibType 4160 is FDispatchable plus FDual (4096 + 64), so the interface can be reached
    /// both by vtable and by IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3B7351B1-2CD2-4BD4-9FFB-D026A26697AE")]
    public interface ILayer : IEntity {
        /// <summary>
        /// Declaration order fixes the vtable slots, so members must not be reordered or removed,
        /// even though their DispIds are not in ascending order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xca)]
        string EntName();
        
        [System.Runtime.InteropServices.DispIdAttribute(0xcb)]
        void AddEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Entity AEntity);
        
        /// <summary>
        /// TypeLibFunc 64 is FHidden, which hides the member from type browsers without making it
        /// uncallable.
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
        /// RemoveEntity carries DispId 0xc9, the lowest in the interface, although it is declared
        /// after 0xe1. Late binding matches on the DispId and vtable binding on position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xc9)]
        int RemoveEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Entity AEntity);
        
        [System.Runtime.InteropServices.DispIdAttribute(0xe2)]
        void DeleteEntity([System.Runtime.InteropServices.InAttribute()] int AIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(0xe3)]
        int IndexOfEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Entity AEntity);
    }
}
