/*
 * Drives the main window's View, Options, File and ? menu commands and checks what each one
 * changes, with every test starting from the drawing already loaded. Scale and rotation are
 * measured by moving the mouse over the viewer's child control and reading the drawing coordinates
 * back from the status bar. Whether the extents frame shows is judged by painting the control into
 * a bitmap and counting red pixels. Modal dialogs are answered from a timer through Gui.Answer,
 * because the menu click blocks until the dialog closes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DemoJ;
using Xunit;

// Jobs 5 to 14: the View, Options, File and ? menu commands, from the program's start on the
// hand-written drawing, whose extents run from (10, 20) to (110, 70).
public class CommandTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each fact, so each test gets its own freshly opened window
    /// with the drawing loaded.
    /// </summary>
    readonly frmMain form = Gui.StartWithDrawing();

    /// <summary>
    /// Runs after every test, pass or fail, so that no window is left open for the next test to
    /// find.
    /// </summary>
    public void Dispose() => Gui.CloseAll();

    // The drawing offset between the point under the view's centre and the point under a pixel
    // offset from it.
    double[] Offset(int dx, int dy)
    {
        Point centre = Gui.ViewCentre(form);
        // Reading at the centre first makes the result a difference, so it depends only on scale
        // and rotation and not on where the view is panned.
        Gui.MoveMouse(form, centre.X, centre.Y);
        double[] atCentre = Gui.Coords(form);
        Gui.MoveMouse(form, centre.X + dx, centre.Y + dy);
        double[] moved = Gui.Coords(form);
        // Rounding to 6 places lets the rotate test compare arrays exactly. For example, if 40
        // pixels to the right span 2.5 drawing units before any rotation, this returns {2.5, 0}.
        return new[] { Math.Round(moved[0] - atCentre[0], 6), Math.Round(moved[1] - atCentre[1], 6) };
    }

    [Fact]
    public void ZoomCommandsAndPreviousScaleChangeTheScaleUnderThePointer()
    {
        // This is the number of drawing units under 40 pixels, so a larger value means the view is
        // zoomed further out.
        double fitted = Offset(40, 0)[0];

        Gui.Click(form, "mmiZoomIn");
        double zoomedIn = Offset(40, 0)[0];
        Gui.Click(form, "mmiFitWindow");
        double fittedAgain = Offset(40, 0)[0];
        Gui.Click(form, "mmiPrevScale");
        double previous = Offset(40, 0)[0];
        Gui.Click(form, "mmiZoomOut");
        double zoomedOut = Offset(40, 0)[0];

        // Zoom in should halve the units per pixel: 2.5 fitted gives 1.25. Previous scale goes
        // back from the refitted view to the zoomed-in scale, and Zoom out from there doubles it
        // back to the fitted value.
        Assert.Equal(fitted / 2, zoomedIn, 6);
        Assert.Equal(fitted, fittedAgain, 6);
        Assert.Equal(zoomedIn, previous, 6);
        Assert.Equal(fitted, zoomedOut, 6);
    }

    [Fact]
    public void RotateTurnsTheViewAboutThePicturesCentre()
    {
        double right = Offset(40, 0)[0];

        Gui.Click(form, "mmiRot90");
        double[] turnedLeft = Offset(40, 0);
        // Two quarter turns the other way undo the first turn and go one quarter past the start.
        Gui.Click(form, "mmiRot_90");
        Gui.Click(form, "mmiRot_90");
        double[] turnedRight = Offset(40, 0);

        // The 40 pixel move keeps its drawing length and only its direction changes. With right =
        // 2.5, the results are {0, -2.5} after the first turn and {0, 2.5} after the last.
        Assert.Equal(new[] { 0, -right }, turnedLeft);
        Assert.Equal(new[] { 0, right }, turnedRight);
    }

    [Fact]
    public void BorderSwitchShowsAndHidesTheExtentsFrame()
    {
        int shown = Gui.RedPixels(Gui.Paint(form));
        Gui.Click(form, "mmiBorderSwitch");
        int hidden = Gui.RedPixels(Gui.Paint(form));
        Gui.Click(form, "mmiBorderSwitch");

        Assert.True(shown > 0);
        Assert.Equal(0, hidden);
        Assert.Equal(shown, Gui.RedPixels(Gui.Paint(form)));
    }

    [Fact]
    public void ShowLayersListsTheDrawingsLayers()
    {
        string[] layers = null;
        Gui.Answer(() => Gui.Click(form, "mmiShowLayers"), dialog =>
        {
            // The dialog must hold exactly one list box; its items are read as strings in their
            // listed order.
            layers = Gui.Controls(dialog).OfType<ListBox>().Single().Items.Cast<string>().ToArray();
            Gui.Press(dialog, "OK");
        });

        Assert.Equal(new[] { "0", "Walls" }, layers);
    }

    [Fact]
    public void ToolbarAndLayoutsBarMenuItemsShowAndHideTheBars()
    {
        Control standIn = Gui.StandIn(form);
        // The two bars are told apart only by docking: the top one is the tool bar and the bottom
        // one is the layouts bar.
        Control toolBar = standIn.Controls.Cast<Control>().Single(c => c.Dock == DockStyle.Top);
        Control layoutsBar = standIn.Controls.Cast<Control>().Single(c => c.Dock == DockStyle.Bottom);

        Gui.Click(form, "mmiShowToolbar");
        Gui.Click(form, "mmiShowLayouts");
        // Both the viewer's properties and the child controls' own Visible flags are checked, so
        // hiding has to reach the actual controls.
        bool[] hidden = { Gui.Viewer(form).ToolBarVisible, toolBar.Visible, Gui.Viewer(form).LayoutsBarVisible, layoutsBar.Visible };
        // Clicking each item again shows its bar again, which makes these menu items toggles.
        Gui.Click(form, "mmiShowToolbar");
        Gui.Click(form, "mmiShowLayouts");

        Assert.Equal(new[] { false, false, false, false }, hidden);
        Assert.True(toolBar.Visible && layoutsBar.Visible);
        // The layouts bar must be a ToolStrip, and its items are expected in the order Model,
        // Sheet1.
        Assert.Equal(new[] { "Model", "Sheet1" }, ((ToolStrip)layoutsBar).Items.Cast<ToolStripItem>().Select(i => i.Text));
    }

    [Fact]
    public void OptionsDialogAppliesItsChoicesOnOkOnly()
    {
        // Only the check boxes labelled Toolbar and Border are cleared, searched through the
        // dialog's whole control tree, so the layouts bar choice is left alone.
        Action<Form> untick = dialog =>
        {
            foreach (CheckBox box in Gui.Controls(dialog).OfType<CheckBox>().Where(b => b.Text == "Toolbar" || b.Text == "Border"))
                box.Checked = false;
        };

        // Cancel must discard the cleared boxes, so the tool bar stays visible.
        Gui.Answer(() => Gui.Click(form, "mmiShowOptions"), dialog => { untick(dialog); Gui.Press(dialog, "Cancel"); });
        bool toolBarAfterCancel = Gui.Viewer(form).ToolBarVisible;
        Gui.Answer(() => Gui.Click(form, "mmiShowOptions"), dialog => { untick(dialog); Gui.Press(dialog, "OK"); });

        Assert.True(toolBarAfterCancel);
        Assert.False(Gui.Viewer(form).ToolBarVisible);
        Assert.True(Gui.Viewer(form).LayoutsBarVisible);
        // With Border cleared on OK, no red pixels remain.
        Assert.Equal(0, Gui.RedPixels(Gui.Paint(form)));
    }

    [Fact]
    public void SaveAndLoadConfigurationKeepTheOptionsInDemoIni()
    {
        string before = Environment.CurrentDirectory;
        // Moves the working directory to a new empty temporary folder, so that Demo.ini is read
        // and written there and no earlier file exists.
        Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        try
        {
            Gui.Click(form, "mmiShowToolbar");
            Gui.Click(form, "mmiLoadConfig");
            // Loading with no file present must leave the tool bar hidden, as the previous click
            // left it.
            bool withoutFile = Gui.Viewer(form).ToolBarVisible;
            Gui.Click(form, "mmiBorderSwitch");
            // The saved state is: tool bar hidden, layouts bar shown, border off.
            Gui.Click(form, "mmiSaveConfig");
            Gui.Click(form, "mmiShowToolbar");
            Gui.Click(form, "mmiShowLayouts");
            Gui.Click(form, "mmiBorderSwitch");

            // All three settings were flipped after saving, so only loading the file can bring the
            // saved values back.
            Gui.Click(form, "mmiLoadConfig");

            Assert.False(withoutFile);
            Assert.True(File.Exists("Demo.ini"));
            Assert.False(Gui.Viewer(form).ToolBarVisible);
            Assert.True(Gui.Viewer(form).LayoutsBarVisible);
            Assert.Equal(0, Gui.RedPixels(Gui.Paint(form)));
        }
        finally
        {
            // The working directory belongs to the whole process, so it is restored even if an
            // assertion fails.
            Environment.CurrentDirectory = before;
        }
    }

    [Fact]
    public void SaveAsWritesTheViewInTheFormatItsExtensionNames()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");

        // The unique path is typed into the save dialog, and its .png extension is what should
        // choose the format.
        Gui.Answer(() => Gui.Click(form, "mmiSaveAs"), dialog => Gui.ChooseFile(dialog, path, "Save"));

        using (var saved = new Bitmap(path))
        {
            Assert.Equal(ImageFormat.Png, saved.RawFormat);
            // The saved image should be as wide as the child control's client area.
            Assert.Equal(Gui.StandIn(form).ClientSize.Width, saved.Width);
            Assert.True(Gui.RedPixels(saved) > 0, "the extents frame is in the saved view");
        }
    }

    [Fact]
    public void PrintPreviewShowsTheViewOnAPage()
    {
        PrintDocument document = null;
        // The dialog is closed once its document has been captured, and the test then prints the
        // document itself.
        Gui.Answer(() => Gui.Click(form, "mmiPrintPreviev"), dialog =>
        {
            document = ((PrintPreviewDialog)dialog).Document;
            dialog.Close();
        });

        // A PreviewPrintController renders the pages into images in memory instead of sending them
        // to a printer.
        var preview = new PreviewPrintController();
        document.PrintController = preview;
        document.Print();
        PreviewPageInfo[] pages = preview.GetPreviewPageInfo();

        Assert.Single(pages);
        Assert.True(Gui.RedPixels(new Bitmap(pages[0].Image)) > 0, "the extents frame is on the page");
    }

    [Fact]
    public void PrintAfterPrintPreviewSendsTheViewToTheDefaultPrinter()
    {
        string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
        // Files already in the user's PDF folder are counted, so the test can look for exactly one
        // new file.
        int before = Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;

        Gui.Answer(() => Gui.Click(form, "mmiPrintPreviev"), dialog => dialog.Close());
        // menuItem2 is clicked after the preview dialog has been closed.
        Gui.Click(form, "menuItem2");

        // Polls up to 300 times at 100 ms, about 30 seconds, until the folder exists and holds
        // more files than before.
        for (int wait = 0; wait < 300 && (!Directory.Exists(folder) || Directory.GetFiles(folder).Length == before); wait++)
            Thread.Sleep(100);
        Assert.Equal(before + 1, Directory.GetFiles(folder).Length);
    }

    [Fact]
    public void AboutShowsTheControlsAboutBox()
    {
        string title = null;
        // The dialog's title is captured before OK closes it.
        Gui.Answer(() => Gui.Click(form, "mmiShowAbout"), dialog =>
        {
            title = dialog.Text;
            Gui.Press(dialog, "OK");
        });

        Assert.Equal("About Drawing viewer stand-in", title);
    }
}
