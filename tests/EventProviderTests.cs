/*
 * Checks the COM event provider classes of CADViewLib against a connection point container that
 * the test implements itself. Each provider is built by reflection from its event interface's
 * ComEventInterface attribute and given the container. Adding a handler should advise a sink on
 * the point for the sink interface, and removing it should unadvise that sink. The tests call the
 * advised sinks' methods directly, as the event source would, and check which delegates run.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using CADViewLib;
using Xunit;

public class EventProviderTests
{
    // A connection point container of the test's own: its one point keeps the advised sinks by cookie.
    class Source : IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>
        /// Holds the sinks by cookie; Unadvise removes only the entry for the cookie it is given.
        /// </summary>
        public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
        public Guid Iid;
        int next;
        /// <summary>
        /// Every interface id gets this same point, and Iid keeps the last one asked for, so tests
        /// can check that the sink interface's GUID was requested.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Iid = riid; ppCP = this; }
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
        public void GetConnectionInterface(out Guid pIID) => pIID = Iid;
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;
        /// <summary>
        /// The pre-increment makes cookies start at 1 and gives each Advise a new one, so two sinks
        /// never share a key.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = ++next; Sinks.Add(pdwCookie, pUnkSink); }
        public void Unadvise(int dwCookie) => Sinks.Remove(dwCookie);
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
    }

    // The providers are internal: the interop runtime builds them from ComEventInterface.
    static T Provider<T>(object container)
    {
        var attribute = (System.Runtime.InteropServices.ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
            typeof(T), typeof(System.Runtime.InteropServices.ComEventInterfaceAttribute));
        // EventProvider is the provider type, and it is constructed with the container as its one
        // argument.
        return (T)Activator.CreateInstance(attribute.EventProvider, container);
    }

    [Fact]
    public void AddedHandlerIsAdvisedOnTheSinkInterfacesPointAndReachedByItsCallback()
    {
        var source = new Source();
        var events = Provider<IDXFImageEvents_Event>(source);
        string got = null;
        // The handler joins msg and progress, so "read " with 40 gives "read 40".
        events.Progress += (stage, progress, redraw, rect, msg) => got = msg + progress;

        Assert.Equal(typeof(IDXFImageEvents).GUID, source.Iid);
        foreach (IDXFImageEvents sink in source.Sinks.Values)
            sink.Progress(TxProgressStage.psRunning, 40, false, null, "read ");
        Assert.Equal("read 40", got);
    }

    [Fact]
    public void RemovingOneOfTwoHandlersUnadvisesThatOneOnly()
    {
        var source = new Source();
        var events = Provider<IEntityEvents_Event>(source);
        var calls = new List<string>();
        IEntityEvents_OnDrawEventHandler first = () => calls.Add("first"), second = () => calls.Add("second");
        events.OnDraw += first;
        events.OnDraw += second;
        events.OnDraw -= first;

        // Two handlers advised two sinks, and removing the first should leave one.
        Assert.Single(source.Sinks);
        foreach (IEntityEvents sink in source.Sinks.Values)
            sink.OnDraw();
        Assert.Equal(new[] { "second" }, calls);
    }

    [Fact]
    public void EllipseProviderRemovesOnlyTheMatchingHandlersSink()
    {
        var source = new Source();
        var events = Provider<IEllipseEvents_Event>(source);
        var points = new List<double>();
        // kept records x and removed records -x, so a removal of the wrong handler would show up
        // as -3.
        IEllipseEvents_OnBoxPointProcEventHandler kept = (x, y, z) => points.Add(x), removed = (x, y, z) => points.Add(-x);
        events.OnBoxPointProc += removed;
        events.OnBoxPointProc += kept;
        events.OnDraw += () => points.Add(0);
        events.OnBoxPointProc -= removed;

        Assert.Equal(typeof(IEllipseEvents).GUID, source.Iid);
        // The two remaining sinks are the one for kept and the one for the OnDraw handler.
        Assert.Equal(2, source.Sinks.Count);
        foreach (IEllipseEvents sink in source.Sinks.Values)
            sink.OnBoxPointProc(3, 4, 0);
        // Each sink gets OnBoxPointProc(3, 4, 0), but only the kept handler records anything,
        // giving {3.0}.
        Assert.Equal(new[] { 3.0 }, points);
    }
}
