/*
 * Exposes one IUnknown-based call, with no IDispatch support, that returns a native-sized integer
 * from the COM object.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x100), InterfaceType((short) 1), Guid("CEDF24DE-80A4-447D-8C75-EB871DC121FD")]
    public interface IAutoObjAccess
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        nint GetAutoObj();
    }
}
