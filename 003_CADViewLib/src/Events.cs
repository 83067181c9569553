/*
 * Declares the COM interop types of the viewer's events: the enums its callbacks carry, the
 * dispatch-only outgoing interfaces a sink implements, one delegate per callback with the same
 * parameters, and the .NET event interfaces that ComEventInterface ties to a source interface and
 * a provider. A caller either advises a sink implementing ICADViewXEvents on the control's
 * connection point, as CADViewXClass in this document expects, or subscribes to an _Event
 * interface. The enums cross COM as plain integers, the strings as BSTRs and object arguments as
 * COM interfaces.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The viewer's tool buttons, as DoToolButtonClick and OnToolButtonClick name them.
    /// </summary>
    public enum TxToolButton
    {
        /// <summary>
        /// No member has an explicit value, so each is its position from 0: ttbZoomIn is 0,
        /// ttbRot_90 is 4 and ttbPrint is 10. These integers are what DoToolButtonClick receives
        /// and OnToolButtonClick reports across COM, so inserting or reordering members changes
        /// what every later name means to the control.
        /// </summary>
        ttbZoomIn,
        ttbZoomOut,
        ttbFitWindow,
        ttbRot90,
        ttbRot_90,
        ttbBorderSwitch,
        ttbVectOLE,
        ttbOptionsDlg,
        ttbSaveAs,
        ttbPrintPreview,
        ttbPrint
    }

    /// <summary>
    /// Keys held while a mouse or key event happens, as a set of bits.
    /// </summary>
    [Flags]
    public enum TxShiftState
    {
        /// <summary>
        /// Powers of two, so keys combine with |: Shift and Ctrl together is 5, tested as (shift
        /// &amp; ssCtrl) != 0. No key held is 0, which has no name; CADViewXClass.OnMouseMove
        /// starts from 0 and sets one bit per modifier held.
        /// </summary>
        ssShift = 1,
        ssAlt = 2,
        ssCtrl = 4
    }

    /// <summary>
    /// The button of OnMouseDown and OnMouseUp; no code here names one.
    /// </summary>
    public enum TxMouseButton
    {
    }

    /// <summary>
    /// Where a long operation such as loading stands when OnProgress is raised.
    /// </summary>
    public enum TxProgressStage
    {
        psStarting,
        psRunning,
        psEnding
    }

    /// <summary>
    /// The viewer control's outgoing interface: a sink advised on its connection point gets every callback.
    /// </summary>
    [ComImport, InterfaceType((short) 2), TypeLibType((short) 0x1000), Guid("4BB4D171-53AD-4859-80F4-1529C274996A")]
    public interface ICADViewXEvents
    {
        /// <summary>
        /// InterfaceType 2 makes this dispatch-only, so each callback is matched by its DispId
        /// through IDispatch::Invoke, not by its place in the declaration; the numbers 1 to 22 must
        /// stay as they are for a sink to get the right call. CADViewXClass here keeps each advised
        /// sink cast to this interface and calls it through Raise.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnActivate();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClick();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCreate();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDblClick();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDestroy();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDeactivate();
        /// <summary>
        /// With [In, Out] ref the value the sink leaves in key is marshaled back to the caller, so
        /// a sink can replace the key code.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyPress([In, Out] ref short key);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPaint();
        /// <summary>
        /// handled is marshaled back the same way, so the sink's value returns to the control.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseWheelDown([In] TxShiftState shift, [In] int x, [In] int y, [In, Out] ref bool handled);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseWheelUp([In] TxShiftState shift, [In] int x, [In] int y, [In, Out] ref bool handled);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnToolButtonClick([In] TxToolButton toolButton);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnProgress([In] TxProgressStage state, [In] byte percentDone, [In] bool redrawNow, [In, MarshalAs(UnmanagedType.BStr)] string msg);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseDown([In] TxMouseButton button, [In] TxShiftState shift, [In] int x, [In] int y);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseUp([In] TxMouseButton button, [In] TxShiftState shift, [In] int x, [In] int y);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseMove([In] TxShiftState shift, [In] int x, [In] int y);
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeforeLoad();
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnAfterLoad();
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnScaling();
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLayoutChange();
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyDown([In, Out] ref short key, [In] TxShiftState shift);
        /// <summary>
        /// The entity arrives as an IDispatch object, so a managed sink receives it typed only as
        /// object.
        /// </summary>
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnIterate([In, MarshalAs(UnmanagedType.IDispatch)] object aEntity);
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnProcess([In, MarshalAs(UnmanagedType.BStr)] string aXML);
    }

    /// <summary>
    /// Outgoing interface of a drawing image; its IID is the one IDXFImageEvents_EventProvider looks up.
    /// </summary>
    [ComImport, InterfaceType((short) 2), TypeLibType((short) 0x1000), Guid("2A29143C-E79F-480D-A70A-914304A4BDE9")]
    public interface IDXFImageEvents
    {
        /// <summary>
        /// DispIds 201 to 205 are separate from the viewer's 1 to 22: OnLayoutChange here is 201,
        /// not 19, so a sink written for one interface doesn't receive the other's call of the same
        /// name.
        /// </summary>
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLayoutChange();
        [DispId(202), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnConnect();
        [DispId(203), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDisconnect();
        [DispId(204), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Changed();
        /// <summary>
        /// The five parameters are positional in the dispatch call, so
        /// IDXFImageEvents_ProgressEventHandler must keep the same order and types.
        /// </summary>
        [DispId(205), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Progress([In] TxProgressStage Stage, [In] byte Progress, [In] bool Redraw, [In, MarshalAs(UnmanagedType.Interface)] Rect2D ARect, [In, MarshalAs(UnmanagedType.BStr)] string Msg);
    }

    /// <summary>
    /// Declares no callbacks, so a sink for it receives nothing and IToolBoxEvents_Event has no
    /// events to subscribe to.
    /// </summary>
    [ComImport, InterfaceType((short) 2), TypeLibType((short) 0x1000), Guid("97B55833-CD85-44D4-8B08-181F1732F90E")]
    public interface IToolBoxEvents
    {
    }

    [ComImport, InterfaceType((short) 2), TypeLibType((short) 0x1000), Guid("C1973773-370C-446A-AE36-13435E34922D")]
    public interface IConverterEvents
    {
    }

    /// <summary>
    /// Handler types the sink helpers call, one per callback, with the callback's own parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnActivateEventHandler();

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnCreateEventHandler();

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnDblClickEventHandler();

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnDestroyEventHandler();

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnDeactivateEventHandler();

    /// <summary>
    /// Mirrors OnKeyPress's ref parameter, so the key a handler leaves reaches the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnKeyPressEventHandler([In, Out] ref short key);

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnPaintEventHandler();

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnMouseWheelDownEventHandler([In] TxShiftState shift, [In] int x, [In] int y, [In, Out] ref bool handled);

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnMouseWheelUpEventHandler([In] TxShiftState shift, [In] int x, [In] int y, [In, Out] ref bool handled);

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnToolButtonClickEventHandler([In] TxToolButton toolButton);

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnProgressEventHandler([In] TxProgressStage state, [In] byte percentDone, [In] bool redrawNow, [In, MarshalAs(UnmanagedType.BStr)] string msg);

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnMouseDownEventHandler([In] TxMouseButton button, [In] TxShiftState shift, [In] int x, [In] int y);

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnMouseUpEventHandler([In] TxMouseButton button, [In] TxShiftState shift, [In] int x, [In] int y);

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnMouseMoveEventHandler([In] TxShiftState shift, [In] int x, [In] int y);

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnBeforeLoadEventHandler();

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnAfterLoadEventHandler();

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnScalingEventHandler();

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnLayoutChangeEventHandler();

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnKeyDownEventHandler([In, Out] ref short key, [In] TxShiftState shift);

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnIterateEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object aEntity);

    [ComVisible(false)]
    public delegate void ICADViewXEvents_OnProcessEventHandler([In, MarshalAs(UnmanagedType.BStr)] string aXML);

    /// <summary>
    /// The image's handlers, one per callback of DispIds 201 to 205; each is the type of the
    /// matching event of IDXFImageEvents_Event.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDXFImageEvents_OnLayoutChangeEventHandler();

    [ComVisible(false)]
    public delegate void IDXFImageEvents_OnConnectEventHandler();

    [ComVisible(false)]
    public delegate void IDXFImageEvents_OnDisconnectEventHandler();

    [ComVisible(false)]
    public delegate void IDXFImageEvents_ChangedEventHandler();

    [ComVisible(false)]
    public delegate void IDXFImageEvents_ProgressEventHandler([In] TxProgressStage Stage, [In] byte Progress, [In] bool Redraw, [In, MarshalAs(UnmanagedType.Interface)] Rect2D ARect, [In, MarshalAs(UnmanagedType.BStr)] string Msg);

    /// <summary>
    /// The .NET view of each outgoing interface: ComEventInterface names the provider whose add_ and
    /// remove_ methods advise and unadvise a sink per handler.
    /// </summary>
    [ComEventInterface(typeof(IEntityEvents), typeof(IEntityEvents_EventProvider)), ComVisible(false), TypeLibType((short) 0x10)]
    public interface IEntityEvents_Event
    {
        /// <summary>
        /// Events that this interface and IEllipseEvents_Event declare under the same names use
        /// separate handler types, so a handler for an entity's OnDraw needs its own delegate
        /// before it can be attached to an ellipse's.
        /// </summary>
        event IEntityEvents_OnDrawEventHandler OnDraw;
        event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        event IEntityEvents_OnIterateEventHandler OnIterate;
    }

    [ComEventInterface(typeof(IEllipseEvents), typeof(IEllipseEvents_EventProvider)), ComVisible(false), TypeLibType((short) 0x10)]
    public interface IEllipseEvents_Event
    {
        event IEllipseEvents_OnDrawEventHandler OnDraw;
        event IEllipseEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        event IEllipseEvents_OnIterateEventHandler OnIterate;
    }

    [ComEventInterface(typeof(IRect3DEvents), typeof(IRect3DEvents_EventProvider)), ComVisible(false), TypeLibType((short) 0x10)]
    public interface IRect3DEvents_Event
    {
        /// <summary>
        /// Changed is the only event; Rect3D and Point3D use separate handler types for it.
        /// </summary>
        event IRect3DEvents_ChangedEventHandler Changed;
    }

    [ComEventInterface(typeof(IPoint3DEvents), typeof(IPoint3DEvents_EventProvider)), ComVisible(false), TypeLibType((short) 0x10)]
    public interface IPoint3DEvents_Event
    {
        event IPoint3DEvents_ChangedEventHandler Changed;
    }

    [ComEventInterface(typeof(IDXFImageEvents), typeof(IDXFImageEvents_EventProvider)), ComVisible(false), TypeLibType((short) 0x10)]
    public interface IDXFImageEvents_Event
    {
        /// <summary>
        /// The five events match IDXFImageEvents' five callbacks name for name, each using the
        /// delegate declared above whose parameters are that callback's.
        /// </summary>
        event IDXFImageEvents_OnLayoutChangeEventHandler OnLayoutChange;
        event IDXFImageEvents_OnConnectEventHandler OnConnect;
        event IDXFImageEvents_OnDisconnectEventHandler OnDisconnect;
        event IDXFImageEvents_ChangedEventHandler Changed;
        event IDXFImageEvents_ProgressEventHandler Progress;
    }

    [ComEventInterface(typeof(IToolBoxEvents), typeof(IToolBoxEvents_EventProvider)), ComVisible(false), TypeLibType((short) 0x10)]
    public interface IToolBoxEvents_Event
    {
    }

    [ComEventInterface(typeof(IConverterEvents), typeof(IConverterEvents_EventProvider)), ComVisible(false), TypeLibType((short) 0x10)]
    public interface IConverterEvents_Event
    {
    }
}
