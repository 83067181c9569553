/*
 * Declares the managed COM interop view of a layout. Its members are the same methods, DispIds and
 * marshaling as the layer interface. Calls are forwarded through the runtime callable wrapper,
 * bound either by vtable position or by DispId through IDispatch. Entity and Converter arguments
 * are passed as interface pointers rather than as dispatch objects.
 */
namespace CADViewLib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Flags 4160 combine FDual (64) and FDispatchable (4096), allowing both early-bound vtable
    /// calls and late-bound IDispatch calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("18DEBAA5-13ED-4BFB-A2E4-CD5E906E018A")]
    public interface ILayout : IEntity {
        /// <summary>
        /// Slot positions come from source order alone, so inserting a member anywhere above the
        /// end would shift every later slot and misroute calls into the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xca)]
        string EntName();
        
        [System.Runtime.InteropServices.DispIdAttribute(0xcb)]
        void AddEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Entity AEntity);
        
        /// <summary>
        /// Flag 64 marks the function hidden for browsing tools only; managed code can still call
        /// it.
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
        /// Its DispId 0xc9 is out of sequence with the surrounding 0xca to 0xe3, which matters only
        /// to late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xc9)]
        int RemoveEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Entity AEntity);
        
        [System.Runtime.InteropServices.DispIdAttribute(0xe2)]
        void DeleteEntity([System.Runtime.InteropServices.InAttribute()] int AIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(0xe3)]
        int IndexOfEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Entity AEntity);
    }
}
