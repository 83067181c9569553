/*
 * Tests DemoJ's jobs from the start of the program. Some run the real entry point through
 * Gui.RunProgram, and others build and show the main window through Gui.Start. Files are opened
 * through the File menu's dialog, answered by Gui.Answer. The results are read from the status bar
 * panels (file name, size, coordinates) and from the viewer itself. Raster pictures are written to
 * the temporary folder as needed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DemoJ;
using Xunit;

// The jobs of DemoJ, each from the program's start: frmMain as the program builds it, driven
// through its menu.
public class ProgramTests : IDisposable
{
    /// <summary>
    /// Closes every window after each test, so that a failure leaves nothing open for the next one.
    /// </summary>
    public void Dispose() => Gui.CloseAll();

    // A blank raster picture written to the temporary folder.
    static string Picture(string name, int width, int height, System.Drawing.Imaging.ImageFormat format)
    {
        // A fixed name in the temporary folder, so each run overwrites the same file.
        string path = Path.Combine(Path.GetTempPath(), name);
        using (var bitmap = new Bitmap(width, height))
            bitmap.Save(path, format);
        return path;
    }

    [Fact]
    public void StartOpensTheMainWindowTitledAndLaidOutFromTheControl()
    {
        string title = null, filter = null;
        int[] widths = null;
        int clientWidth = 0;
        // The action runs from a timer once the window shows; values are copied out and asserted
        // after the program has ended.
        Gui.RunProgram(form =>
        {
            title = form.Text;
            clientWidth = form.ClientSize.Width;
            filter = Gui.Field<OpenFileDialog>(form, "openFileDialog").Filter;
            widths = Gui.Field<StatusBar>(form, "statusBar").Panels.Cast<StatusBarPanel>().Select(p => p.Width).ToArray();
        });

        Assert.Equal("Drawing viewer stand-in 1.0 demo for J#", title);
        Assert.Contains("*.dxf", filter);
        Assert.Contains("*.png", filter);
        // The first two panels are fixed at 200 and 150 pixels, and the third takes the rest: an
        // 800 pixel client width gives 450.
        Assert.Equal(new[] { 200, 150, clientWidth - 350 }, widths);
    }

    [Fact]
    public void OpenPictureLoadsTheDrawingShowingProgressThenItsNameAndSize()
    {
        frmMain form = Gui.Start();
        var progress = new List<string>();
        // Records the file name panel at each progress event; the last one should show the load at
        // 100%.
        Gui.Viewer(form).OnProgress += (sender, e) => progress.Add(Gui.Panel(form, "sbpnlFileName"));

        Gui.Answer(() => Gui.Click(form, "mmiOpen"), dialog => Gui.ChooseFile(dialog, Gui.Data("drawing.dxf"), "Open"));

        Assert.Equal("Load file... 100% done", progress.Last());
        Assert.Equal(Gui.Data("drawing.dxf"), Gui.Panel(form, "sbpnlFileName"));
        // Extents from (10, 20) to (110, 70) give 100 x 50.
        Assert.Equal("100 x 50", Gui.Panel(form, "sbpnlSize"));

        // Cancelling the dialog must keep the loaded drawing and its size.
        Gui.Answer(() => Gui.Click(form, "mmiOpen"), dialog => Gui.Press(dialog, "Cancel"));

        Assert.Equal(Gui.Data("drawing.dxf"), Gui.Viewer(form).FileName);
        Assert.Equal("100 x 50", Gui.Panel(form, "sbpnlSize"));

        // An empty drawing's header has its extents inverted: it has none.
        string empty = Path.Combine(Path.GetTempPath(), "demoj-empty.dxf");
        // The minimum extents (1e+20) lie above the maximum (-1e+20), and the size is expected to
        // read 0 x 0.
        File.WriteAllText(empty, "0\nSECTION\n2\nHEADER\n9\n$EXTMIN\n10\n1e+20\n20\n1e+20\n9\n$EXTMAX\n10\n-1e+20\n20\n-1e+20\n0\nENDSEC\n0\nEOF\n");
        Gui.Answer(() => Gui.Click(form, "mmiOpen"), dialog => Gui.ChooseFile(dialog, empty, "Open"));

        Assert.Equal("0 x 0", Gui.Panel(form, "sbpnlSize"));
    }

    [Fact]
    public void OpenPictureLoadsARasterPictureAtItsPixelSize()
    {
        string path = Picture("demoj-picture.png", 40, 30, System.Drawing.Imaging.ImageFormat.Png);
        frmMain form = Gui.Start();

        Gui.Answer(() => Gui.Click(form, "mmiOpen"), dialog => Gui.ChooseFile(dialog, path, "Open"));

        Assert.Equal(path, Gui.Panel(form, "sbpnlFileName"));
        Assert.Equal("40 x 30", Gui.Panel(form, "sbpnlSize"));
        // A raster picture reports its pixel size, 40 x 30, and is not a vector graphic.
        Assert.False(Gui.Viewer(form).IsVectGraphic());
    }

    [Fact]
    public void MouseOverTheDrawingShowsTheDrawingCoordinatesUnderThePointer()
    {
        frmMain form = Gui.StartWithDrawing();
        Point centre = Gui.ViewCentre(form);

        Gui.MoveMouse(form, centre.X, centre.Y);
        double[] atCentre = Gui.Coords(form);
        Gui.MoveMouse(form, centre.X + 20, centre.Y + 10);
        // 20 pixels right and 10 pixels down from the centre.
        double[] belowRight = Gui.Coords(form);

        // The centre is the extents' centre, to within a pixel (the view centre falls between pixels).
        Assert.InRange(atCentre[0], 59.7, 60.3);
        Assert.InRange(atCentre[1], 44.7, 45.3);
        Assert.Equal(0, atCentre[2]);
        double right = belowRight[0] - atCentre[0], up = belowRight[1] - atCentre[1];
        Assert.True(right > 0 && up < 0, "the drawing's Y axis points up");
        // The same scale on both axes: if 20 pixels span 5 units, then 10 pixels span -2.5, and 5
        // = -2 × -2.5.
        Assert.Equal(right, -2 * up, 6);
    }

    [Fact]
    public void CoordinatesAreShownForVectorDrawingsOnly()
    {
        string path = Picture("demoj-raster.bmp", 20, 10, System.Drawing.Imaging.ImageFormat.Bmp);
        frmMain form = Gui.StartWithDrawing();
        Gui.MoveMouse(form, 100, 100);
        string overDrawing = Gui.Panel(form, "sbpnlCoords");

        // The raster picture is loaded through the viewer directly, without the dialog.
        Assert.True(Gui.Viewer(form).LoadFile(path));
        // A marker text is set, so that a mouse move which writes nothing leaves it unchanged.
        Gui.Field<StatusBarPanel>(form, "sbpnlCoords").Text = "last text";
        Gui.MoveMouse(form, 100, 100);

        Assert.NotEqual("", overDrawing);
        Assert.Equal("last text", Gui.Panel(form, "sbpnlCoords"));
    }

    [Fact]
    public void CloseRemovesThePictureAndClearsThePanels()
    {
        frmMain form = Gui.StartWithDrawing();
        Gui.MoveMouse(form, 100, 100);

        Gui.Click(form, "mmiClose");

        // Close must clear all three panels, including the coordinates set by the earlier mouse
        // move.
        Assert.Equal(new[] { "", "", "" }, new[] { "sbpnlFileName", "sbpnlSize", "sbpnlCoords" }.Select(p => Gui.Panel(form, p)));
        Assert.Equal("", Gui.Viewer(form).FileName);
        Assert.False(Gui.Viewer(form).IsVectGraphic());
    }

    [Fact]
    public void ExitEndsTheProgramAndResizingReLaysTheWindowOut()
    {
        int viewerWidth = 0, coordsWidth = 0;
        Gui.RunProgram(form =>
        {
            // Resizing should lay the window out again: the viewer fills the width, and the
            // coordinates panel gets 900 - 350.
            form.ClientSize = new Size(900, 400);
            viewerWidth = Gui.Viewer(form).Width;
            coordsWidth = Gui.Field<StatusBarPanel>(form, "sbpnlCoords").Width;
            // Exit ends the program itself; RunProgram closes the window only if it is still
            // visible.
            Gui.Click(form, "mmiExit");
        });

        Assert.Equal(900, viewerWidth);
        Assert.Equal(900 - 350, coordsWidth);
        // No window may remain open once the program has ended.
        Assert.Empty(Application.OpenForms);
    }
}
