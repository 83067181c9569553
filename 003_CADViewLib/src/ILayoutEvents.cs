/*
 * Declares the dispatch-only event interface a layout raises, with callbacks for entity iteration,
 * drawing and box points.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("5802EFF6-1B88-4A9D-BE6F-97BF36CD6A84")]
    public interface ILayoutEvents {
        /// <summary>
        /// The entity arrives as an untyped IDispatch object. A handler must cast it to a concrete
        /// interface before calling typed members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xc9)]
        void OnIterate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Entity);
        
        /// <summary>
        /// OnDraw is 0xca here but 0xc9 on the layer event interface, so a handler cannot be shared
        /// between the two by DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xca)]
        void OnDraw();
        
        [System.Runtime.InteropServices.DispIdAttribute(0xcb)]
        void OnBoxPointProc([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] double Z);
    }
}
