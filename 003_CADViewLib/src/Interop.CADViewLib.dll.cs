#pragma warning disable 1591

namespace CADViewLib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The object the connection point calls back for rectangle events. ClassInterface None exposes
    /// only the implemented event interface to COM, and FHidden hides the type in type-library
    /// browsers. One instance carries one handler and the cookie of its own subscription.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IRect3DEvents_SinkHelper : CADViewLib.IRect3DEvents
    {
        /// <summary>
        /// The handler that Changed forwards to. add_Changed sets it only after Advise has
        /// returned, so it is null until then.
        /// </summary>
        public CADViewLib.IRect3DEvents_ChangedEventHandler m_ChangedDelegate;
        /// <summary>
        /// The cookie returned by IConnectionPoint.Advise for this sink; remove_Changed hands it to
        /// Unadvise to detach exactly this subscription. It stays zero until Advise returns.
        /// </summary>
        public int m_dwCookie;
        public void Changed()
        {
            // The field is read once into a local, so a remove or reassignment on another thread
            // between the null check and the call cannot turn the call into a null invocation.
            CADViewLib.IRect3DEvents_ChangedEventHandler tempDelegate;
            tempDelegate = m_ChangedDelegate;
            if ((tempDelegate != null))
            {
                tempDelegate();
            }
        }
        /// <summary>
        /// Internal, so sinks are created by the providers in this assembly. It starts with no
        /// handler and cookie zero; the provider fills in both after Advise.
        /// </summary>
        internal IRect3DEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangedDelegate = null;
        }
    }
    
    internal sealed partial class IRect3DEvents_EventProvider : CADViewLib.IRect3DEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The event source seen as a connection-point container. The constructor sets it, and Init
        /// is the one place that reads it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink per added handler, in the order added. It is null before the first add and
        /// again after the last sink is removed, and remove_Changed checks for that null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Found lazily by Init. Null means no subscription is active, and add_Changed uses that to
        /// decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Asks the container for the connection point of the outgoing interface named by the
        /// identifier below, then starts an empty sink list. It runs under the caller's lock. If
        /// the lookup throws, m_ConnectionPoint stays null and the list is not created, so the next
        /// add simply tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            pCP = null;
            // The Guid(byte[]) constructor reads the first three fields little-endian, so this
            // byte order differs from the usual text form of the same identifier.
            System.Guid tmp = new System.Guid(new byte[] {148, 246, 19, 7, 154, 125, 241, 73, 128, 229, 77, 93, 95, 196, 49, 20});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Subscribes one handler by giving it its own sink and its own Advise cookie. Adding the
        /// same handler twice therefore makes two sinks, and the handler then runs twice per event
        /// until both are removed.
        /// </summary>
        public void add_Changed(CADViewLib.IRect3DEvents_ChangedEventHandler value)
        {
            // Locking on the provider keeps the Init check, the list updates and the release in
            // remove_Changed from interleaving when several threads subscribe at once.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                CADViewLib.IRect3DEvents_SinkHelper oNewSink;
                oNewSink = new CADViewLib.IRect3DEvents_SinkHelper();
                int cookie;
                cookie = 0;
                // Advise comes before the handler is stored: if Advise throws, the sink never
                // reaches the list and nothing has to be undone. An event arriving between Advise
                // and the assignment below finds a null delegate and is skipped.
                m_ConnectionPoint.Advise(oNewSink, out cookie);
                oNewSink.m_dwCookie = cookie;
                oNewSink.m_ChangedDelegate = value;
                // Keeping the sink in the list keeps its cookie available for remove_Changed.
                m_aEventSinkHelpers.Add(oNewSink);
            }
            finally
            {
                // Exit is in finally, so an exception from Init or Advise still releases the lock.
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Undoes one add_Changed. It finds the first sink whose handler equals value, unadvises it
        /// and, if it was the only sink, drops the connection point. A handler that was never
        /// added, or a call while the list is null, changes nothing.
        /// </summary>
        public void remove_Changed(CADViewLib.IRect3DEvents_ChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt;
                    // The count is taken once before the loop, and the loop breaks right after a
                    // removal, so the shrinking list is never indexed past its end.
                    cnt = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < cnt))
                    {
                        do
                        {
                            CADViewLib.IRect3DEvents_SinkHelper item;
                            item = ((CADViewLib.IRect3DEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegate equality compares target and method, so a new delegate
                            // built from the same method on the same object still matches. Only
                            // the first match goes; a handler added twice needs two removes.
                            if (((item.m_ChangedDelegate != null) && item.m_ChangedDelegate.Equals(value)))
                            {
                                // The sink leaves the list before Unadvise is called with its
                                // stored cookie, so an exception from Unadvise finds it already
                                // removed.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(item.m_dwCookie);
                                // cnt is the count before this removal, so 1 means the list is now
                                // empty. Example: with sinks A and B, removing A sees cnt 2 and
                                // keeps the connection point; removing B then sees cnt 1 and
                                // releases it.
                                if ((cnt == 1))
                                {
                                    // This releases the wrapper of the connection point and clears
                                    // both fields, so the next add_Changed runs Init again and
                                    // builds a fresh list.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;

                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only stores the container; no connection point is looked up until a handler is added. If
        /// pContainer lacks IConnectionPointContainer, the cast throws InvalidCastException here.
        /// </summary>
        public IRect3DEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        /// <summary>
        /// Runs this class's Finalize directly, then tells the garbage collector not to run the
        /// finalizer again for this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The sink for the three entity events. The source calls every method on every advised sink,
    /// but a sink made by one add_ method has only that event's delegate set, so each sink forwards
    /// just one kind of event.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IEntityEvents_SinkHelper : CADViewLib.IEntityEvents
    {
        /// <summary>
        /// Exactly one of these three delegates is set per sink, by the add_ method that created
        /// it; the other two stay null for the sink's lifetime.
        /// </summary>
        public CADViewLib.IEntityEvents_OnDrawEventHandler m_OnDrawDelegate;
        public CADViewLib.IEntityEvents_OnBoxPointProcEventHandler m_OnBoxPointProcDelegate;
        public CADViewLib.IEntityEvents_OnIterateEventHandler m_OnIterateDelegate;
        /// <summary>
        /// The cookie of this sink's own Advise call, whatever event the sink carries. The matching
        /// remove_ method reads it.
        /// </summary>
        public int m_dwCookie;
        public void OnDraw()
        {
            CADViewLib.IEntityEvents_OnDrawEventHandler tempDelegate;
            tempDelegate = m_OnDrawDelegate;
            if ((tempDelegate != null))
            {
                tempDelegate();
            }
        }
        /// <summary>
        /// Passes the three coordinates on unchanged. A sink without an OnBoxPointProc handler
        /// ignores the call.
        /// </summary>
        public void OnBoxPointProc(double x, double y, double z)
        {
            CADViewLib.IEntityEvents_OnBoxPointProcEventHandler tempDelegate;
            tempDelegate = m_OnBoxPointProcDelegate;
            if ((tempDelegate != null))
            {
                tempDelegate(x, y, z);
            }
        }
        /// <summary>
        /// pEntity is handed to the handler exactly as the COM call delivered it, with no cast or
        /// check.
        /// </summary>
        public void OnIterate(object pEntity)
        {
            CADViewLib.IEntityEvents_OnIterateEventHandler tempDelegate;
            tempDelegate = m_OnIterateDelegate;
            if ((tempDelegate != null))
            {
                tempDelegate(pEntity);
            }
        }
        /// <summary>
        /// Starts with all three delegates null and cookie zero, so before the provider assigns a
        /// handler every incoming call is a no-op.
        /// </summary>
        internal IEntityEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnDrawDelegate = null;
            m_OnBoxPointProcDelegate = null;
            m_OnIterateDelegate = null;
        }
    }

    internal sealed partial class IEntityEvents_EventProvider : CADViewLib.IEntityEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list shared by the OnDraw, OnBoxPointProc and OnIterate sinks, so the connection
        /// point is released only when the last sink of any of the three events goes. Example: one
        /// OnDraw and one OnIterate handler give cnt 2; removing the OnDraw one keeps the
        /// connection point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// The same lazy lookup as for rectangle events, with this interface's identifier.
        /// Whichever of the three add_ methods runs first while the connection point is null
        /// triggers it.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            pCP = null;
            System.Guid tmp = new System.Guid(new byte[] {198, 180, 140, 136, 108, 88, 233, 67, 171, 102, 155, 199, 178, 150, 245, 73});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Creates a sink carrying only the OnDraw handler. The OnBoxPointProc and OnIterate calls
        /// the source also makes on this sink land on null delegates and are dropped.
        /// </summary>
        public void add_OnDraw(CADViewLib.IEntityEvents_OnDrawEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                CADViewLib.IEntityEvents_SinkHelper oNewSink;
                oNewSink = new CADViewLib.IEntityEvents_SinkHelper();
                int cookie;
                cookie = 0;
                m_ConnectionPoint.Advise(oNewSink, out cookie);
                oNewSink.m_dwCookie = cookie;
                oNewSink.m_OnDrawDelegate = value;
                m_aEventSinkHelpers.Add(oNewSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches only against m_OnDrawDelegate. Sinks made for the other two events hold null
        /// there and fail the null test, even when the same method was also added for another
        /// event.
        /// </summary>
        public void remove_OnDraw(CADViewLib.IEntityEvents_OnDrawEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt;
                    cnt = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < cnt))
                    {
                        do
                        {
                            CADViewLib.IEntityEvents_SinkHelper item;
                            item = ((CADViewLib.IEntityEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((item.m_OnDrawDelegate != null) && item.m_OnDrawDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(item.m_dwCookie);
                                // Counts all entity sinks, so removing the last OnDraw handler
                                // keeps the connection point while any OnBoxPointProc or OnIterate
                                // sink remains.
                                if ((cnt == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;

                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same steps as add_OnDraw, with the handler stored in m_OnBoxPointProcDelegate. Because
        /// the list and connection point are shared, Init runs only if no entity handler of any
        /// kind is present.
        /// </summary>
        public void add_OnBoxPointProc(CADViewLib.IEntityEvents_OnBoxPointProcEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                CADViewLib.IEntityEvents_SinkHelper oNewSink;
                oNewSink = new CADViewLib.IEntityEvents_SinkHelper();
                int cookie;
                cookie = 0;
                m_ConnectionPoint.Advise(oNewSink, out cookie);
                oNewSink.m_dwCookie = cookie;
                oNewSink.m_OnBoxPointProcDelegate = value;
                m_aEventSinkHelpers.Add(oNewSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only sinks holding an OnBoxPointProc handler can match. Whether the connection point is
        /// released depends on the count of all entity sinks, not of this event's alone.
        /// </summary>
        public void remove_OnBoxPointProc(CADViewLib.IEntityEvents_OnBoxPointProcEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt;
                    cnt = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < cnt))
                    {
                        do
                        {
                            CADViewLib.IEntityEvents_SinkHelper item;
                            item = ((CADViewLib.IEntityEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((item.m_OnBoxPointProcDelegate != null) && item.m_OnBoxPointProcDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(item.m_dwCookie);
                                if ((cnt == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;

                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same steps as add_OnDraw, with the handler stored in m_OnIterateDelegate and a sink and
        /// cookie of its own.
        /// </summary>
        public void add_OnIterate(CADViewLib.IEntityEvents_OnIterateEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                CADViewLib.IEntityEvents_SinkHelper oNewSink;
                oNewSink = new CADViewLib.IEntityEvents_SinkHelper();
                int cookie;
                cookie = 0;
                m_ConnectionPoint.Advise(oNewSink, out cookie);
                oNewSink.m_dwCookie = cookie;
                oNewSink.m_OnIterateDelegate = value;
                m_aEventSinkHelpers.Add(oNewSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only sinks carrying an OnIterate handler can match, and the first equal one is unadvised
        /// and removed.
        /// </summary>
        public void remove_OnIterate(CADViewLib.IEntityEvents_OnIterateEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt;
                    cnt = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < cnt))
                    {
                        do
                        {
                            CADViewLib.IEntityEvents_SinkHelper item;
                            item = ((CADViewLib.IEntityEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((item.m_OnIterateDelegate != null) && item.m_OnIterateDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(item.m_dwCookie);
                                if ((cnt == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;

                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores the container only; which events exist is settled when an add_ method first calls
        /// Init.
        /// </summary>
        public IEntityEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        /// <summary>
        /// Same disposal as the other providers: Finalize is called directly, then finalization is
        /// suppressed.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The sink for the five image events. As with entity events, each instance is created for one
    /// event, and the other four delegates remain null.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IDXFImageEvents_SinkHelper : CADViewLib.IDXFImageEvents
    {
        /// <summary>
        /// The add_ method that creates this sink sets exactly one of the five delegates below; the
        /// rest stay null.
        /// </summary>
        public CADViewLib.IDXFImageEvents_OnLayoutChangeEventHandler m_OnLayoutChangeDelegate;
        public CADViewLib.IDXFImageEvents_OnConnectEventHandler m_OnConnectDelegate;
        public CADViewLib.IDXFImageEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
        public CADViewLib.IDXFImageEvents_ChangedEventHandler m_ChangedDelegate;
        public CADViewLib.IDXFImageEvents_ProgressEventHandler m_ProgressDelegate;
        /// <summary>
        /// The cookie of this sink's own subscription. The remove_ method for the event this sink
        /// carries passes it to Unadvise.
        /// </summary>
        public int m_dwCookie;
        public void OnLayoutChange()
        {
            CADViewLib.IDXFImageEvents_OnLayoutChangeEventHandler tempDelegate;
            tempDelegate = m_OnLayoutChangeDelegate;
            if ((tempDelegate != null))
            {
                tempDelegate();
            }
        }
        public void OnConnect()
        {
            CADViewLib.IDXFImageEvents_OnConnectEventHandler tempDelegate;
            tempDelegate = m_OnConnectDelegate;
            if ((tempDelegate != null))
            {
                tempDelegate();
            }
        }
        public void OnDisconnect()
        {
            CADViewLib.IDXFImageEvents_OnDisconnectEventHandler tempDelegate;
            tempDelegate = m_OnDisconnectDelegate;
            if ((tempDelegate != null))
            {
                tempDelegate();
            }
        }
        public void Changed()
        {
            CADViewLib.IDXFImageEvents_ChangedEventHandler tempDelegate;
            tempDelegate = m_ChangedDelegate;
            if ((tempDelegate != null))
            {
                tempDelegate();
            }
        }
        /// <summary>
        /// Passes all five arguments on in the same order, with ARect and Msg exactly as received.
        /// A sink without a Progress handler ignores the call.
        /// </summary>
        public void Progress(CADViewLib.TxProgressStage Stage, byte Progress, Boolean Redraw, CADViewLib.Rect2D ARect, string Msg)
        {
            CADViewLib.IDXFImageEvents_ProgressEventHandler tempDelegate;
            tempDelegate = m_ProgressDelegate;
            if ((tempDelegate != null))
            {
                tempDelegate(Stage, Progress, Redraw, ARect, Msg);
            }
        }
        /// <summary>
        /// Every delegate starts null, so a call arriving before the provider assigns the handler
        /// does nothing.
        /// </summary>
        internal IDXFImageEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnLayoutChangeDelegate = null;
            m_OnConnectDelegate = null;
            m_OnDisconnectDelegate = null;
            m_ChangedDelegate = null;
            m_ProgressDelegate = null;
        }
    }
    
    internal sealed partial class IDXFImageEvents_EventProvider : CADViewLib.IDXFImageEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list for all five image events. The connection point is released only when it
        /// empties, whichever events the remaining sinks serve.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the image event interface and starts an empty list. It
        /// runs from any of the five add_ methods while no connection point is held.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            pCP = null;
            System.Guid tmp = new System.Guid(new byte[] {60, 20, 41, 42, 159, 231, 13, 72, 167, 10, 145, 67, 4, 164, 189, 233});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Gives the layout-change handler its own sink and cookie. The other four event calls on
        /// that sink fall on null delegates.
        /// </summary>
        public void add_OnLayoutChange(CADViewLib.IDXFImageEvents_OnLayoutChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                CADViewLib.IDXFImageEvents_SinkHelper oNewSink;
                oNewSink = new CADViewLib.IDXFImageEvents_SinkHelper();
                int cookie;
                cookie = 0;
                m_ConnectionPoint.Advise(oNewSink, out cookie);
                oNewSink.m_dwCookie = cookie;
                oNewSink.m_OnLayoutChangeDelegate = value;
                m_aEventSinkHelpers.Add(oNewSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Compares only layout-change delegates. It stops at the first match and releases the
        /// connection point if that sink was the last of any image event.
        /// </summary>
        public void remove_OnLayoutChange(CADViewLib.IDXFImageEvents_OnLayoutChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt;
                    cnt = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < cnt))
                    {
                        do
                        {
                            CADViewLib.IDXFImageEvents_SinkHelper item;
                            item = ((CADViewLib.IDXFImageEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((item.m_OnLayoutChangeDelegate != null) && item.m_OnLayoutChangeDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(item.m_dwCookie);
                                if ((cnt == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;

                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern as add_OnLayoutChange, storing the handler in m_OnConnectDelegate.
        /// </summary>
        public void add_OnConnect(CADViewLib.IDXFImageEvents_OnConnectEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                CADViewLib.IDXFImageEvents_SinkHelper oNewSink;
                oNewSink = new CADViewLib.IDXFImageEvents_SinkHelper();
                int cookie;
                cookie = 0;
                m_ConnectionPoint.Advise(oNewSink, out cookie);
                oNewSink.m_dwCookie = cookie;
                oNewSink.m_OnConnectDelegate = value;
                m_aEventSinkHelpers.Add(oNewSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only sinks holding a connect handler can match. Non-matching sinks are left untouched,
        /// and a miss changes nothing.
        /// </summary>
        public void remove_OnConnect(CADViewLib.IDXFImageEvents_OnConnectEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt;
                    cnt = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < cnt))
                    {
                        do
                        {
                            CADViewLib.IDXFImageEvents_SinkHelper item;
                            item = ((CADViewLib.IDXFImageEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((item.m_OnConnectDelegate != null) && item.m_OnConnectDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(item.m_dwCookie);
                                if ((cnt == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;

                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern, storing the handler in m_OnDisconnectDelegate on a newly advised sink.
        /// </summary>
        public void add_OnDisconnect(CADViewLib.IDXFImageEvents_OnDisconnectEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                CADViewLib.IDXFImageEvents_SinkHelper oNewSink;
                oNewSink = new CADViewLib.IDXFImageEvents_SinkHelper();
                int cookie;
                cookie = 0;
                m_ConnectionPoint.Advise(oNewSink, out cookie);
                oNewSink.m_dwCookie = cookie;
                oNewSink.m_OnDisconnectDelegate = value;
                m_aEventSinkHelpers.Add(oNewSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first sink whose disconnect handler equals value. The count check before
        /// removal decides whether the connection point is released.
        /// </summary>
        public void remove_OnDisconnect(CADViewLib.IDXFImageEvents_OnDisconnectEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt;
                    cnt = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < cnt))
                    {
                        do
                        {
                            CADViewLib.IDXFImageEvents_SinkHelper item;
                            item = ((CADViewLib.IDXFImageEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((item.m_OnDisconnectDelegate != null) && item.m_OnDisconnectDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(item.m_dwCookie);
                                if ((cnt == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;

                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores the handler in m_ChangedDelegate on a newly advised sink. Repeated adds of one
        /// handler make repeated sinks and repeated calls.
        /// </summary>
        public void add_Changed(CADViewLib.IDXFImageEvents_ChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                CADViewLib.IDXFImageEvents_SinkHelper oNewSink;
                oNewSink = new CADViewLib.IDXFImageEvents_SinkHelper();
                int cookie;
                cookie = 0;
                m_ConnectionPoint.Advise(oNewSink, out cookie);
                oNewSink.m_dwCookie = cookie;
                oNewSink.m_ChangedDelegate = value;
                m_aEventSinkHelpers.Add(oNewSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on m_ChangedDelegate only. A sink for another image event never matches, even if
        /// it wraps the same method.
        /// </summary>
        public void remove_Changed(CADViewLib.IDXFImageEvents_ChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt;
                    cnt = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < cnt))
                    {
                        do
                        {
                            CADViewLib.IDXFImageEvents_SinkHelper item;
                            item = ((CADViewLib.IDXFImageEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((item.m_ChangedDelegate != null) && item.m_ChangedDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(item.m_dwCookie);
                                if ((cnt == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;

                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Progress handlers are kept like the others, one sink each. A new handler is never merged
        /// into an existing sink.
        /// </summary>
        public void add_Progress(CADViewLib.IDXFImageEvents_ProgressEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                CADViewLib.IDXFImageEvents_SinkHelper oNewSink;
                oNewSink = new CADViewLib.IDXFImageEvents_SinkHelper();
                int cookie;
                cookie = 0;
                m_ConnectionPoint.Advise(oNewSink, out cookie);
                oNewSink.m_dwCookie = cookie;
                oNewSink.m_ProgressDelegate = value;
                m_aEventSinkHelpers.Add(oNewSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one progress subscription; it does nothing when no sink holds an equal progress
        /// handler or the list is null.
        /// </summary>
        public void remove_Progress(CADViewLib.IDXFImageEvents_ProgressEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt;
                    cnt = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < cnt))
                    {
                        do
                        {
                            CADViewLib.IDXFImageEvents_SinkHelper item;
                            item = ((CADViewLib.IDXFImageEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((item.m_ProgressDelegate != null) && item.m_ProgressDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(item.m_dwCookie);
                                if ((cnt == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;

                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores the container, cast at once to IConnectionPointContainer; no COM calls are made
        /// until a handler is added.
        /// </summary>
        public IDXFImageEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        /// <summary>
        /// Calls Finalize directly, then suppresses it so the garbage collector does not run it a
        /// second time.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The sink for point change events, with the same one-handler, one-cookie shape as the
    /// rectangle sink.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IPoint3DEvents_SinkHelper : CADViewLib.IPoint3DEvents
    {
        /// <summary>
        /// Set by add_Changed after Advise returns. A null value makes Changed do nothing.
        /// </summary>
        public CADViewLib.IPoint3DEvents_ChangedEventHandler m_ChangedDelegate;
        /// <summary>
        /// Filled from Advise and passed to Unadvise by remove_Changed to end this sink's
        /// subscription.
        /// </summary>
        public int m_dwCookie;
        public void Changed()
        {
            // The local copy keeps the null check and the call working on the same delegate, even
            // if the field changes in between.
            CADViewLib.IPoint3DEvents_ChangedEventHandler tempDelegate;
            tempDelegate = m_ChangedDelegate;
            if ((tempDelegate != null))
            {
                tempDelegate();
            }
        }
        internal IPoint3DEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangedDelegate = null;
        }
    }
    
    internal sealed partial class IPoint3DEvents_EventProvider : CADViewLib.IPoint3DEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first add and after the last remove. Its count before a removal decides
        /// whether the connection point is let go.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Fetches the point event connection point by its identifier and starts the sink list. If
        /// the lookup throws, the provider stays unsubscribed and a later add retries.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            pCP = null;
            System.Guid tmp = new System.Guid(new byte[] {197, 29, 185, 1, 3, 101, 193, 76, 164, 66, 253, 198, 92, 151, 128, 230});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Advises a fresh sink, records its cookie, then attaches the handler, all under the
        /// provider lock.
        /// </summary>
        public void add_Changed(CADViewLib.IPoint3DEvents_ChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                CADViewLib.IPoint3DEvents_SinkHelper oNewSink;
                oNewSink = new CADViewLib.IPoint3DEvents_SinkHelper();
                int cookie;
                cookie = 0;
                m_ConnectionPoint.Advise(oNewSink, out cookie);
                oNewSink.m_dwCookie = cookie;
                oNewSink.m_ChangedDelegate = value;
                m_aEventSinkHelpers.Add(oNewSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Example: handlers P and Q added in that order; removing Q scans index 0 (P, no match),
        /// then index 1, unadvises Q and keeps the connection point because cnt was 2.
        /// </summary>
        public void remove_Changed(CADViewLib.IPoint3DEvents_ChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt;
                    cnt = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < cnt))
                    {
                        do
                        {
                            CADViewLib.IPoint3DEvents_SinkHelper item;
                            item = ((CADViewLib.IPoint3DEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((item.m_ChangedDelegate != null) && item.m_ChangedDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(item.m_dwCookie);
                                if ((cnt == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;

                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Casts and stores the container; the connection point is fetched later, by Init.
        /// </summary>
        public IPoint3DEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        /// <summary>
        /// Same disposal as the other providers.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// The sink for the toolbox event interface. It declares no event methods or delegates here and
    /// holds only a cookie.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IToolBoxEvents_SinkHelper : CADViewLib.IToolBoxEvents
    {
        /// <summary>
        /// Starts at zero in the constructor; no add or remove method here assigns it.
        /// </summary>
        public int m_dwCookie;
        internal IToolBoxEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    
    internal sealed partial class IToolBoxEvents_EventProvider : CADViewLib.IToolBoxEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Keeps the same list-plus-connection-point layout as the other providers. Only Init
        /// assigns these two fields.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the toolbox event connection point from the container and starts an empty sink
        /// list, as the other providers' Init methods do.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            pCP = null;
            System.Guid tmp = new System.Guid(new byte[] {51, 88, 181, 151, 133, 205, 212, 68, 139, 8, 24, 31, 23, 50, 249, 14});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Casts pContainer to IConnectionPointContainer and stores it; an object lacking that
        /// interface makes the cast throw.
        /// </summary>
        public IToolBoxEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        /// <summary>
        /// Calls Finalize directly, then suppresses finalization for this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The sink for the converter event interface. Like the toolbox sink, it carries only a cookie
    /// field.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IConverterEvents_SinkHelper : CADViewLib.IConverterEvents
    {
        /// <summary>
        /// Initialized to zero by the constructor and not otherwise assigned here.
        /// </summary>
        public int m_dwCookie;
        internal IConverterEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    
    internal sealed partial class IConverterEvents_EventProvider : CADViewLib.IConverterEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Same layout as the other providers: a sink list and a connection point, both created
        /// together by Init.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Queries the container for the converter event connection point and creates an empty
        /// list, in the same order as the other Init methods.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            pCP = null;
            System.Guid tmp = new System.Guid(new byte[] {115, 55, 151, 193, 12, 55, 106, 68, 174, 54, 19, 67, 94, 52, 146, 45});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Casts and stores the container; nothing else happens at construction.
        /// </summary>
        public IConverterEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        /// <summary>
        /// Calls Finalize directly, then tells the garbage collector to skip this object's
        /// finalizer.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
