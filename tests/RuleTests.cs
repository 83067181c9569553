/*
 * Checks that the viewer's event sink hands ref arguments to attached handlers and writes their
 * changes back, and that frmMain's private handlers format progress text and lay out the status
 * bar and viewer. The sink facts build a bare AxCADViewX with a multicaster over it. The form
 * facts start a window through Gui, and xUnit disposes the class after each fact, which calls
 * Gui.CloseAll.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxCADViewLib;
using CADViewLib;
using DemoJ;
using Xunit;

// The rules that the jobs rest on, in the wrapper's event sink and in frmMain's handlers.
public class RuleTests : IDisposable
{
    public void Dispose() => Gui.CloseAll();

    /// <summary>
    /// Calls a non-public instance handler by name through reflection, with the form itself as
    /// sender.
    /// </summary>
    static void Handle(frmMain form, string handler, object e) =>
        typeof(frmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new[] { form, e });

    [Fact]
    public void KeyHandlersDecideTheKeyTheControlGoesOnWith()
    {
        var viewer = new AxCADViewX();
        var sink = new AxCADViewXEventMulticaster(viewer);
        short pressed = 97, down = 98;

        // With no handler attached, the key comes back unchanged and 97 stays 97.
        sink.OnKeyPress(ref pressed);
        Assert.Equal(97, pressed);

        viewer.OnKeyPress += (sender, e) => e.key = (short)(e.key - 32);
        viewer.OnKeyDown += (sender, e) => e.key = 0;
        // The press handler turns 97 into 97 - 32 = 65 and the down handler sets the key to 0.
        sink.OnKeyPress(ref pressed);
        sink.OnKeyDown(ref down, TxShiftState.ssShift);

        Assert.Equal(65, pressed);
        Assert.Equal(0, down);
    }

    [Fact]
    public void WheelHandlersSeeAndReportWhetherTheStepWasHandled()
    {
        var viewer = new AxCADViewX();
        var sink = new AxCADViewXEventMulticaster(viewer);
        // wheelUp starts true, so the up handler can show that it receives the incoming value
        // before replacing it with false.
        bool wheelDown = false, wheelUp = true, seenByUp = false;
        viewer.OnMouseWheelDown += (sender, e) => e.handled = true;
        viewer.OnMouseWheelUp += (sender, e) =>
        {
            seenByUp = e.handled;
            e.handled = false;
        };

        sink.OnMouseWheelDown(TxShiftState.ssCtrl, 5, 6, ref wheelDown);
        sink.OnMouseWheelUp(TxShiftState.ssCtrl, 5, 6, ref wheelUp);

        Assert.True(wheelDown);
        Assert.True(seenByUp);
        Assert.False(wheelUp);
    }

    [Fact]
    public void ProgressTextUsesTheControlsMessageOrAGenericOne()
    {
        frmMain form = Gui.Start();

        // A null message falls back to the generic prefix, giving "Load file... 40% done".
        Handle(form, "axCADViewX1_OnProgress", new ICADViewXEvents_OnProgressEvent(TxProgressStage.psRunning, 40, false, null));
        string withoutMessage = Gui.Panel(form, "sbpnlFileName");
        Handle(form, "axCADViewX1_OnProgress", new ICADViewXEvents_OnProgressEvent(TxProgressStage.psRunning, 75, false, "Reading"));

        Assert.Equal("Load file... 40% done", withoutMessage);
        Assert.Equal("Reading 75% done", Gui.Panel(form, "sbpnlFileName"));
    }

    [Fact]
    public void CoordinatePanelKeepsItsMinimumWidthWhenTheWindowIsNarrow()
    {
        frmMain form = Gui.Start();
        StatusBarPanel coords = Gui.Field<StatusBarPanel>(form, "sbpnlCoords");

        // At 300 pixels wide, the coordinate panel stays at its MinWidth, while the viewer still
        // spans the client width and ends where the status bar starts.
        form.ClientSize = new Size(300, 300);

        Assert.Equal(coords.MinWidth, coords.Width);
        Assert.Equal(300, Gui.Viewer(form).Width);
        Assert.Equal(Gui.Field<StatusBar>(form, "statusBar").Top, Gui.Viewer(form).Height);
    }
}
