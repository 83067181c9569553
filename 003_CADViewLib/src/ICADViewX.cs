namespace CADViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The viewer control's own interface, with the members its Windows Forms wrapper forwards to.
    /// Its outgoing interface is ICADViewXEvents, reached through the control's connection point.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("32467A0D-DC46-4437-AC71-DB9140C89514")]
    public interface ICADViewX
    {
        [DispId(0xc9)]
        string FileName { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0xca)]
        double ImageWidth { get; }
        [DispId(0xcb)]
        double ImageHeight { get; }
        [DispId(0xcc)]
        string CtlProductName { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0xcd)]
        string CtlProductVersion { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0xce)]
        bool ToolBarVisible { get; set; }
        [DispId(0xcf)]
        bool LayoutsBarVisible { get; set; }
        /// <summary>
        /// Returns false when the file can't be read; OnAfterLoad is raised only on success.
        /// </summary>
        [DispId(0xd0)]
        bool LoadFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0xd1)]
        void CloseFile();
        [DispId(0xd2)]
        bool IsVectGraphic();
        /// <summary>
        /// The drawing point under a client point of the control; Z is 0 on a plane drawing.
        /// </summary>
        [DispId(0xd3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point3D CADCoords([In] int X, [In] int Y);
        [DispId(0xd4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOpenDialogFilter();
        [DispId(0xd5)]
        void DoToolButtonClick([In] TxToolButton ToolButton);
        [DispId(0xd6)]
        void PrevScale();
        [DispId(0xd7)]
        void LoadFromIni([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0xd8)]
        void SaveToIni([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0xd9)]
        void ShowAbout();
    }

    /// <summary>
    /// Coclass interface of the control: `new CADViewX()` builds a CADViewXClass.
    /// </summary>
    [ComImport, Guid("32467A0D-DC46-4437-AC71-DB9140C89514"), CoClass(typeof(CADViewXClass))]
    public interface CADViewX : ICADViewX
    {
    }
}
