/*
 * Declares the dispatch-only event interface of a 3D point, carrying one parameterless Changed
 * notification, plus a matching managed delegate.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("01B91DC5-6503-4CC1-A442-FDC65C9780E6")]
    public interface IPoint3DEvents {
        [System.Runtime.InteropServices.DispIdAttribute(0xc9)]
        void Changed();
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM exposure. Its empty parameter list mirrors
    /// Changed.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPoint3DEvents_ChangedEventHandler();
}
