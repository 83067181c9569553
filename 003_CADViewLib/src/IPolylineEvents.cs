/*
 * Declares the dispatch-only event interface a polyline raises for drawing, box points and entity
 * iteration.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("D313D88D-FBEA-4BA5-A763-F9EAD47BA354")]
    public interface IPolylineEvents {
        [System.Runtime.InteropServices.DispIdAttribute(0xc9)]
        void OnDraw();
        
        [System.Runtime.InteropServices.DispIdAttribute(0xca)]
        void OnBoxPointProc([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] double Z);
        
        /// <summary>
        /// OnIterate is 0xcb here but 0xc9 on the layout event interface, so each sink must use the
        /// ids of its own interface. The entity arrives untyped, as IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xcb)]
        void OnIterate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AEntity);
    }
}
