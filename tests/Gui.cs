using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DemoJ;
using Xunit;

// The window tests share one display and Windows Forms' per-thread state: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Gui
{
    public static string Data(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);

    public static T Field<T>(object owner, string name) =>
        (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

    public static void Click(frmMain form, string menuItem) => Field<MenuItem>(form, menuItem).PerformClick();

    public static string Panel(frmMain form, string panel) => Field<StatusBarPanel>(form, panel).Text;

    public static AxCADViewLib.AxCADViewX Viewer(frmMain form) => Field<AxCADViewLib.AxCADViewX>(form, "axCADViewX1");

    // The stand-in control that the wrapper holds as its child.
    public static Control StandIn(frmMain form) => Viewer(form).Controls[0];

    // The main window as the program starts it, shown, so that its Load handler has run.
    public static frmMain Start()
    {
        var form = new frmMain();
        form.Show();
        Application.DoEvents();
        return form;
    }

    // Closes every window left open, so that a failed test leaves none for the next one to find.
    public static void CloseAll()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            form.Close();
    }

    // The centre of the area that the stand-in's bars leave to the picture, where Fit puts the
    // centre of the extents.
    public static Point ViewCentre(frmMain form)
    {
        Control standIn = StandIn(form);
        int top = standIn.Controls.Cast<Control>().Single(c => c.Dock == DockStyle.Top).Bottom;
        int bottom = standIn.Controls.Cast<Control>().Single(c => c.Dock == DockStyle.Bottom).Top;
        return new Point(standIn.ClientSize.Width / 2, (top + bottom) / 2);
    }

    // The coordinates panel's X, Y and Z.
    public static double[] Coords(frmMain form) =>
        Panel(form, "sbpnlCoords").Split(';').Select(double.Parse).ToArray();

    // The main window with the hand-written drawing loaded through File > Open picture; its
    // extents run from (10, 20) to (110, 70).
    public static frmMain StartWithDrawing()
    {
        frmMain form = Start();
        Answer(() => Click(form, "mmiOpen"), dialog => ChooseFile(dialog, Data("drawing.dxf"), "Open"));
        return form;
    }

    // A mouse move over the stand-in at a point of its client area.
    public static void MoveMouse(frmMain form, int x, int y)
    {
        typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(StandIn(form), new object[] { new MouseEventArgs(MouseButtons.None, 0, x, y, 0) });
    }

    // What the stand-in paints, drawn into a bitmap of its client size.
    public static Bitmap Paint(frmMain form)
    {
        Control standIn = StandIn(form);
        var image = new Bitmap(standIn.ClientSize.Width, standIn.ClientSize.Height);
        using (Graphics graphics = Graphics.FromImage(image))
            typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(standIn, new object[] { new PaintEventArgs(graphics, standIn.ClientRectangle) });
        return image;
    }

    // The extents frame is the one red thing painted.
    public static int RedPixels(Bitmap image)
    {
        int red = 0;
        for (int x = 0; x < image.Width; x++)
            for (int y = 0; y < image.Height; y++)
                if (image.GetPixel(x, y).ToArgb() == Color.Red.ToArgb())
                    red++;
        return red;
    }

    // Runs the program from its entry point; the action gets the main window once it shows, and
    // the window is closed after it, unless the action ended the program itself.
    public static void RunProgram(Action<frmMain> whileRunning)
    {
        Exception failure = null;
        using (var timer = new Timer { Interval = 100 })
        {
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                frmMain form = Application.OpenForms.OfType<frmMain>().Last();
                try
                {
                    whileRunning(form);
                }
                catch (Exception exception)
                {
                    failure = exception;
                }
                if (form.Visible)
                    form.Close();
            };
            timer.Start();
            frmMain.Main(new string[0]);
        }
        if (failure != null)
            ExceptionDispatchInfo.Capture(failure).Throw();
    }

    // Runs an action that opens a modal dialog, and answers the dialog from a timer once it shows;
    // a failing answer closes the dialog, so that the test ends.
    public static void Answer(Action opensDialog, Action<Form> answer)
    {
        bool answered = false;
        Exception failure = null;
        using (var timer = new Timer { Interval = 100 })
        {
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                answered = true;
                try
                {
                    answer(dialog);
                }
                catch (Exception exception)
                {
                    failure = exception;
                    dialog.Close();
                }
            };
            timer.Start();
            opensDialog();
        }
        if (failure != null)
            ExceptionDispatchInfo.Capture(failure).Throw();
        Assert.True(answered, "no dialog was shown");
    }

    // Types a path into a file dialog's file name box and presses its Open or Save button.
    public static void ChooseFile(Form dialog, string path, string button)
    {
        Controls(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
        Press(dialog, button);
    }

    public static void Press(Form dialog, string text) =>
        Controls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();

    public static System.Collections.Generic.IEnumerable<Control> Controls(Control parent) =>
        parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
}
