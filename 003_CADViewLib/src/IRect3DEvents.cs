/*
 * Declares the dispatch-only event interface of a 3D rectangle with one Changed notification, plus
 * a matching delegate.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("0713F694-7D9A-49F1-80E5-4D5D5FC43114")]
    public interface IRect3DEvents {
        /// <summary>
        /// 201 equals 0xc9, the same DispId the point event interface uses for its Changed, here
        /// written in decimal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        void Changed();
    }

    /// <summary>
    /// Not exposed to COM; the signature takes nothing to match Changed.
    /// </summary>
    [ComVisible(false)]
    public delegate void IRect3DEvents_ChangedEventHandler();
}
