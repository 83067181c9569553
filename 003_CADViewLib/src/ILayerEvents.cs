/*
 * Declares the outgoing event interface of a layer, which the native side calls back on a sink
 * that a client supplies.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("BA9DE7AE-595D-4BE5-A93B-8BB927269802")]
    public interface ILayerEvents {
        [System.Runtime.InteropServices.DispIdAttribute(0xc9)]
        void OnDraw();
        
        [System.Runtime.InteropServices.DispIdAttribute(0xca)]
        void OnBoxPointProc([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] double Z);
    }
}
