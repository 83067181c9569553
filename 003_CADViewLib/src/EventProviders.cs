namespace CADViewLib
{
    using System;
    using System.Runtime.InteropServices;

    // The second half of each event provider: its _Event interface's events, each one routed to
    // the add_ or remove_ method that advises or unadvises a sink, and the clean-up that Dispose
    // runs. Plain event accessors would clash with the add_ and remove_ names, so the events are
    // implemented explicitly.

    internal sealed partial class IEllipseEvents_EventProvider
    {
        event IEllipseEvents_OnDrawEventHandler IEllipseEvents_Event.OnDraw
        {
            add { add_OnDraw(value); }
            remove { remove_OnDraw(value); }
        }

        event IEllipseEvents_OnBoxPointProcEventHandler IEllipseEvents_Event.OnBoxPointProc
        {
            add { add_OnBoxPointProc(value); }
            remove { remove_OnBoxPointProc(value); }
        }

        event IEllipseEvents_OnIterateEventHandler IEllipseEvents_Event.OnIterate
        {
            add { add_OnIterate(value); }
            remove { remove_OnIterate(value); }
        }

        /// <summary>
        /// Dispose reaches this through Object.Finalize by reflection; the collector runs it too
        /// when Dispose was never called.
        /// </summary>
        ~IEllipseEvents_EventProvider()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (IEllipseEvents_SinkHelper sink in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
        }
    }

    internal sealed partial class IRect3DEvents_EventProvider
    {
        event IRect3DEvents_ChangedEventHandler IRect3DEvents_Event.Changed
        {
            add { add_Changed(value); }
            remove { remove_Changed(value); }
        }

        /// <summary>
        /// Called by Dispose: every sink still listed is unadvised and the connection point is
        /// released, so the component holds no sink of this provider afterwards.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (IRect3DEvents_SinkHelper sink in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
        }
    }

    internal sealed partial class IEntityEvents_EventProvider
    {
        event IEntityEvents_OnDrawEventHandler IEntityEvents_Event.OnDraw
        {
            add { add_OnDraw(value); }
            remove { remove_OnDraw(value); }
        }

        event IEntityEvents_OnBoxPointProcEventHandler IEntityEvents_Event.OnBoxPointProc
        {
            add { add_OnBoxPointProc(value); }
            remove { remove_OnBoxPointProc(value); }
        }

        event IEntityEvents_OnIterateEventHandler IEntityEvents_Event.OnIterate
        {
            add { add_OnIterate(value); }
            remove { remove_OnIterate(value); }
        }

        /// <summary>
        /// Called by Dispose: every sink still listed is unadvised and the connection point is
        /// released, so the component holds no sink of this provider afterwards.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (IEntityEvents_SinkHelper sink in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
        }
    }

    internal sealed partial class IDXFImageEvents_EventProvider
    {
        event IDXFImageEvents_OnLayoutChangeEventHandler IDXFImageEvents_Event.OnLayoutChange
        {
            add { add_OnLayoutChange(value); }
            remove { remove_OnLayoutChange(value); }
        }

        event IDXFImageEvents_OnConnectEventHandler IDXFImageEvents_Event.OnConnect
        {
            add { add_OnConnect(value); }
            remove { remove_OnConnect(value); }
        }

        event IDXFImageEvents_OnDisconnectEventHandler IDXFImageEvents_Event.OnDisconnect
        {
            add { add_OnDisconnect(value); }
            remove { remove_OnDisconnect(value); }
        }

        event IDXFImageEvents_ChangedEventHandler IDXFImageEvents_Event.Changed
        {
            add { add_Changed(value); }
            remove { remove_Changed(value); }
        }

        event IDXFImageEvents_ProgressEventHandler IDXFImageEvents_Event.Progress
        {
            add { add_Progress(value); }
            remove { remove_Progress(value); }
        }

        /// <summary>
        /// Called by Dispose: every sink still listed is unadvised and the connection point is
        /// released, so the component holds no sink of this provider afterwards.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (IDXFImageEvents_SinkHelper sink in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
        }
    }

    internal sealed partial class IPoint3DEvents_EventProvider
    {
        event IPoint3DEvents_ChangedEventHandler IPoint3DEvents_Event.Changed
        {
            add { add_Changed(value); }
            remove { remove_Changed(value); }
        }

        /// <summary>
        /// Called by Dispose: every sink still listed is unadvised and the connection point is
        /// released, so the component holds no sink of this provider afterwards.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (IPoint3DEvents_SinkHelper sink in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
        }
    }

    internal sealed partial class IToolBoxEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: every sink still listed is unadvised and the connection point is
        /// released, so the component holds no sink of this provider afterwards.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (IToolBoxEvents_SinkHelper sink in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
        }
    }

    internal sealed partial class IConverterEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: every sink still listed is unadvised and the connection point is
        /// released, so the component holds no sink of this provider afterwards.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (IConverterEvents_SinkHelper sink in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
        }
    }
}
