/*
 * Connects COM event interfaces to .NET delegates. Each sink helper implements an event interface
 * and forwards every incoming call to the delegate held in its matching field, and does nothing
 * when that field is null. IEllipseEvents_EventProvider wraps a container object. The first add_
 * call looks up the connection point and creates the sink list. Every add_ registers one new sink
 * through Advise and keeps its cookie, and every remove_ takes out the first sink holding an equal
 * delegate and calls Unadvise; when the last sink goes, the connection point is released and both
 * fields return to null, so a later add_ starts over.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    /// <summary>
    /// Receives IEllipseEvents calls from the COM side. ClassInterfaceType.None exposes only the
    /// implemented event interface to COM, and FHidden hides the class from type library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IEllipseEvents_SinkHelper : IEllipseEvents
    {
        
        /// <summary>
        /// Target of OnDraw. The provider's add_ methods set exactly one of the three delegate
        /// fields on each helper they create, so one helper stands for one subscription.
        /// </summary>
        public IEllipseEvents_OnDrawEventHandler m_OnDrawDelegate;
        
        public IEllipseEvents_OnBoxPointProcEventHandler m_OnBoxPointProcDelegate;
        
        public IEllipseEvents_OnIterateEventHandler m_OnIterateDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper; remove_ passes it to
        /// Unadvise to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the event source. With no OnDraw delegate set, for example on a helper created
        /// for OnIterate, the call is silently ignored.
        /// </summary>
        public void OnDraw()
        {
            if ((m_OnDrawDelegate != null))
            {
                m_OnDrawDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The three doubles are passed to the delegate unchanged and in the same order.
        /// </summary>
        public void OnBoxPointProc(double a, double b, double c)
        {
            if ((m_OnBoxPointProcDelegate != null))
            {
                m_OnBoxPointProcDelegate(a, b, c);
                return;
            }
        }
        
        /// <summary>
        /// The argument is forwarded as received, with no cast or check.
        /// </summary>
        public void OnIterate(object a)
        {
            if ((m_OnIterateDelegate != null))
            {
                m_OnIterateDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates helpers. All delegates start null, so a helper
        /// ignores every event until the provider assigns one.
        /// </summary>
        internal IEllipseEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnDrawDelegate = null;
            m_OnBoxPointProcDelegate = null;
            m_OnIterateDelegate = null;
        }
    }
    
    /// <summary>
    /// Summary description for IEllipseEvents_EventProvider.
    /// </summary>
    internal sealed partial class IEllipseEvents_EventProvider : IEllipseEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Object passed to the constructor, cast once; Init asks it for the connection point each
        /// time the provider starts over.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per live subscription, in the order added. It is null before the first
        /// add_ and again after the last remove_, and remove_ relies on that null check.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means "not connected"; every add_ tests this field to decide whether Init must run
        /// first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point and resets the sink list. Only add_ calls it, under the
        /// lock, and only while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            // Interface identifier of the outgoing event interface. If the container has no
            // connection point for it, FindConnectionPoint throws, and add_ then fails before any
            // sink is advised.
            Guid tempGuid = new System.Guid(new byte[] {
                        63,
                        189,
                        14,
                        238,
                        165,
                        70,
                        237,
                        77,
                        136,
                        208,
                        235,
                        182,
                        36,
                        190,
                        30,
                        71});
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = ((IConnectionPoint)(tempConnectionPoint));
            // A new empty list each time; any sinks from an earlier connection have already been
            // removed one by one.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a handler by advising a new, separate sink, so adding the same handler twice
        /// creates two connections and the handler runs twice per event. The lock on this
        /// serializes it with every other add_ and remove_.
        /// </summary>
        public void add_OnDraw(IEllipseEvents_OnDrawEventHandler handler)
        {
            lock(this)
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IEllipseEvents_SinkHelper oEllipseEvents_SinkHelper = new IEllipseEvents_SinkHelper();
                int tempCookie = 0;
                // Advise comes before the delegate is stored. An event raised in that short gap
                // reaches a helper whose delegate is still null and is dropped.
                m_ConnectionPoint.Advise(oEllipseEvents_SinkHelper, out tempCookie);
                oEllipseEvents_SinkHelper.m_dwCookie = tempCookie;
                oEllipseEvents_SinkHelper.m_OnDrawDelegate = handler;
                // The helper joins the list only after Advise succeeds; if Advise throws, the list
                // is unchanged.
                m_aEventSinkHelpers.Add(oEllipseEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one subscription. Nothing happens if no sink was ever added or if no sink holds
        /// an equal handler. Example: sinks A and B are added, and B's handler is removed. The
        /// count is read as 2, B is found at index 1 and unadvised, and the connection stays.
        /// Removing A then reads a count of 1 and releases the connection.
        /// </summary>
        public void remove_OnDraw(IEllipseEvents_OnDrawEventHandler handler)
        {
            lock(this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Read once before the loop. This is safe because the loop breaks right after
                    // the single RemoveAt, so the shorter list is never indexed.
                    int tempSinkCount = m_aEventSinkHelpers.Count;
                    for (int tempCount = 0; (tempCount < tempSinkCount); tempCount = (tempCount + 1))
                    {
                        IEllipseEvents_SinkHelper tempSink = ((IEllipseEvents_SinkHelper)(m_aEventSinkHelpers[tempCount]));
                        // Sinks made for other events have null here and are skipped. Delegate
                        // Equals matches the same target and method, so only the first equal sink
                        // is removed when duplicates exist.
                        if (((tempSink.m_OnDrawDelegate != null) 
                                    && tempSink.m_OnDrawDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tempCount);
                            // Uses the cookie from add_ to stop the source calling this helper.
                            m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
                            // If m_aEventSinkHelpers.Count = 1, it means that we have just 
                            // removed the last delegate from the list so we have to release the connection point.
                            if ((tempSinkCount == 1))
                            {
                                // Drops the runtime wrapper's reference to the connection point.
                                // Setting both fields to null makes the next add_ run Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same subscription steps as add_OnDraw, but the new helper carries only an OnBoxPointProc
        /// delegate.
        /// </summary>
        public void add_OnBoxPointProc(IEllipseEvents_OnBoxPointProcEventHandler handler)
        {
            lock(this)
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IEllipseEvents_SinkHelper oEllipseEvents_SinkHelper = new IEllipseEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(oEllipseEvents_SinkHelper, out tempCookie);
                oEllipseEvents_SinkHelper.m_dwCookie = tempCookie;
                oEllipseEvents_SinkHelper.m_OnBoxPointProcDelegate = handler;
                m_aEventSinkHelpers.Add(oEllipseEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Same removal steps as remove_OnDraw; only sinks whose OnBoxPointProc delegate equals the
        /// handler can match.
        /// </summary>
        public void remove_OnBoxPointProc(IEllipseEvents_OnBoxPointProcEventHandler handler)
        {
            lock(this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int tempSinkCount = m_aEventSinkHelpers.Count;
                    for (int tempCount = 0; (tempCount < tempSinkCount); tempCount = (tempCount + 1))
                    {
                        IEllipseEvents_SinkHelper tempSink = ((IEllipseEvents_SinkHelper)(m_aEventSinkHelpers[tempCount]));
                        if (((tempSink.m_OnBoxPointProcDelegate != null) 
                                    && tempSink.m_OnBoxPointProcDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tempCount);
                            m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
                            // If m_aEventSinkHelpers.Count = 1, it means that we have just 
                            // removed the last delegate from the list so we have to release the connection point.
                            if ((tempSinkCount == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same subscription steps as add_OnDraw, with the handler stored as the helper's OnIterate
        /// delegate.
        /// </summary>
        public void add_OnIterate(IEllipseEvents_OnIterateEventHandler handler)
        {
            lock(this)
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IEllipseEvents_SinkHelper oEllipseEvents_SinkHelper = new IEllipseEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(oEllipseEvents_SinkHelper, out tempCookie);
                oEllipseEvents_SinkHelper.m_dwCookie = tempCookie;
                oEllipseEvents_SinkHelper.m_OnIterateDelegate = handler;
                m_aEventSinkHelpers.Add(oEllipseEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Same removal steps as remove_OnDraw, matching on the OnIterate delegate.
        /// </summary>
        public void remove_OnIterate(IEllipseEvents_OnIterateEventHandler handler)
        {
            lock(this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int tempSinkCount = m_aEventSinkHelpers.Count;
                    for (int tempCount = 0; (tempCount < tempSinkCount); tempCount = (tempCount + 1))
                    {
                        IEllipseEvents_SinkHelper tempSink = ((IEllipseEvents_SinkHelper)(m_aEventSinkHelpers[tempCount]));
                        if (((tempSink.m_OnIterateDelegate != null) 
                                    && tempSink.m_OnIterateDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tempCount);
                            m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
                            // If m_aEventSinkHelpers.Count = 1, it means that we have just 
                            // removed the last delegate from the list so we have to release the connection point.
                            if ((tempSinkCount == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Only stores the container, so no connection is made until an add_ call. An object that
        /// does not implement IConnectionPointContainer makes the cast throw InvalidCastException
        /// here.
        /// </summary>
        public IEllipseEvents_EventProvider(object Container)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(Container));
        }
        
        /// <summary>
        /// Invokes Finalize through reflection. That call dispatches virtually on this instance, so
        /// any finalizer the instance has runs now. SuppressFinalize then stops the runtime from
        /// running it a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Receives ICADViewXEvents calls and forwards each to the delegate field of the same name.
    /// Every method does nothing when its field is null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICADViewXEvents_SinkHelper : ICADViewXEvents
    {
        
        /// <summary>
        /// One delegate field per event method. Whoever subscribes sets the field it needs and
        /// leaves the others null.
        /// </summary>
        public ICADViewXEvents_OnActivateEventHandler m_OnActivateDelegate;
        
        public ICADViewXEvents_OnClickEventHandler m_OnClickDelegate;
        
        public ICADViewXEvents_OnCreateEventHandler m_OnCreateDelegate;
        
        public ICADViewXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        public ICADViewXEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        
        public ICADViewXEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        
        public ICADViewXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        public ICADViewXEvents_OnPaintEventHandler m_OnPaintDelegate;
        
        public ICADViewXEvents_OnMouseWheelDownEventHandler m_OnMouseWheelDownDelegate;
        
        public ICADViewXEvents_OnMouseWheelUpEventHandler m_OnMouseWheelUpDelegate;
        
        public ICADViewXEvents_OnToolButtonClickEventHandler m_OnToolButtonClickDelegate;
        
        public ICADViewXEvents_OnProgressEventHandler m_OnProgressDelegate;
        
        public ICADViewXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        
        public ICADViewXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        
        public ICADViewXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        public ICADViewXEvents_OnBeforeLoadEventHandler m_OnBeforeLoadDelegate;
        
        public ICADViewXEvents_OnAfterLoadEventHandler m_OnAfterLoadDelegate;
        
        public ICADViewXEvents_OnScalingEventHandler m_OnScalingDelegate;
        
        public ICADViewXEvents_OnLayoutChangeEventHandler m_OnLayoutChangeDelegate;
        
        public ICADViewXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        public ICADViewXEvents_OnIterateEventHandler m_OnIterateDelegate;
        
        public ICADViewXEvents_OnProcessEventHandler m_OnProcessDelegate;
        
        /// <summary>
        /// Advise cookie for this helper, used to unadvise it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each no-argument event, such as this one, just calls its delegate when one is set.
        /// </summary>
        public void OnActivate()
        {
            if ((m_OnActivateDelegate != null))
            {
                m_OnActivateDelegate();
                return;
            }
        }
        
        public void OnClick()
        {
            if ((m_OnClickDelegate != null))
            {
                m_OnClickDelegate();
                return;
            }
        }
        
        public void OnCreate()
        {
            if ((m_OnCreateDelegate != null))
            {
                m_OnCreateDelegate();
                return;
            }
        }
        
        public void OnDblClick()
        {
            if ((m_OnDblClickDelegate != null))
            {
                m_OnDblClickDelegate();
                return;
            }
        }
        
        public void OnDestroy()
        {
            if ((m_OnDestroyDelegate != null))
            {
                m_OnDestroyDelegate();
                return;
            }
        }
        
        public void OnDeactivate()
        {
            if ((m_OnDeactivateDelegate != null))
            {
                m_OnDeactivateDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The short is passed by reference, so a value the handler writes to it flows back to the
        /// event source. With no handler, the source's value comes back unchanged.
        /// </summary>
        public void OnKeyPress(ref short a)
        {
            if ((m_OnKeyPressDelegate != null))
            {
                m_OnKeyPressDelegate(ref a);
                return;
            }
        }
        
        public void OnPaint()
        {
            if ((m_OnPaintDelegate != null))
            {
                m_OnPaintDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The last argument is by reference, so the handler's assignment to it is returned to the
        /// caller. The other three are passed by value.
        /// </summary>
        public void OnMouseWheelDown(TxShiftState a, int b, int c, ref bool d)
        {
            if ((m_OnMouseWheelDownDelegate != null))
            {
                m_OnMouseWheelDownDelegate(a, b, c, ref d);
                return;
            }
        }
        
        /// <summary>
        /// Same by-reference handling of the last argument as OnMouseWheelDown.
        /// </summary>
        public void OnMouseWheelUp(TxShiftState a, int b, int c, ref bool d)
        {
            if ((m_OnMouseWheelUpDelegate != null))
            {
                m_OnMouseWheelUpDelegate(a, b, c, ref d);
                return;
            }
        }
        
        public void OnToolButtonClick(TxToolButton a)
        {
            if ((m_OnToolButtonClickDelegate != null))
            {
                m_OnToolButtonClickDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// All four arguments are passed by value, in order, and the string is forwarded as
        /// received.
        /// </summary>
        public void OnProgress(TxProgressStage a, byte b, bool c, string d)
        {
            if ((m_OnProgressDelegate != null))
            {
                m_OnProgressDelegate(a, b, c, d);
                return;
            }
        }
        
        /// <summary>
        /// Button, shift state and the two ints go to the delegate unchanged.
        /// </summary>
        public void OnMouseDown(TxMouseButton a, TxShiftState b, int c, int d)
        {
            if ((m_OnMouseDownDelegate != null))
            {
                m_OnMouseDownDelegate(a, b, c, d);
                return;
            }
        }
        
        public void OnMouseUp(TxMouseButton a, TxShiftState b, int c, int d)
        {
            if ((m_OnMouseUpDelegate != null))
            {
                m_OnMouseUpDelegate(a, b, c, d);
                return;
            }
        }
        
        public void OnMouseMove(TxShiftState a, int b, int c)
        {
            if ((m_OnMouseMoveDelegate != null))
            {
                m_OnMouseMoveDelegate(a, b, c);
                return;
            }
        }
        
        public void OnBeforeLoad()
        {
            if ((m_OnBeforeLoadDelegate != null))
            {
                m_OnBeforeLoadDelegate();
                return;
            }
        }
        
        public void OnAfterLoad()
        {
            if ((m_OnAfterLoadDelegate != null))
            {
                m_OnAfterLoadDelegate();
                return;
            }
        }
        
        public void OnScaling()
        {
            if ((m_OnScalingDelegate != null))
            {
                m_OnScalingDelegate();
                return;
            }
        }
        
        public void OnLayoutChange()
        {
            if ((m_OnLayoutChangeDelegate != null))
            {
                m_OnLayoutChangeDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The first argument is by reference, so a handler that changes it changes what the source
        /// receives back. The shift state is passed by value.
        /// </summary>
        public void OnKeyDown(ref short a, TxShiftState b)
        {
            if ((m_OnKeyDownDelegate != null))
            {
                m_OnKeyDownDelegate(ref a, b);
                return;
            }
        }
        
        public void OnIterate(object a)
        {
            if ((m_OnIterateDelegate != null))
            {
                m_OnIterateDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// The string is forwarded unchanged, including null.
        /// </summary>
        public void OnProcess(string a)
        {
            if ((m_OnProcessDelegate != null))
            {
                m_OnProcessDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates instances. Every delegate starts null, so each
        /// event is ignored until its field is assigned.
        /// </summary>
        internal ICADViewXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnActivateDelegate = null;
            m_OnClickDelegate = null;
            m_OnCreateDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnDestroyDelegate = null;
            m_OnDeactivateDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnPaintDelegate = null;
            m_OnMouseWheelDownDelegate = null;
            m_OnMouseWheelUpDelegate = null;
            m_OnToolButtonClickDelegate = null;
            m_OnProgressDelegate = null;
            m_OnMouseDownDelegate = null;
            m_OnMouseUpDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnBeforeLoadDelegate = null;
            m_OnAfterLoadDelegate = null;
            m_OnScalingDelegate = null;
            m_OnLayoutChangeDelegate = null;
            m_OnKeyDownDelegate = null;
            m_OnIterateDelegate = null;
            m_OnProcessDelegate = null;
        }
    }
}
