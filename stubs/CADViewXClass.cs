// Stand-in for the native drawing viewer control, which these machines can't have. It is no CAD
// viewer: it reads a DXF file's extents, layers and layouts (it draws no entities) or a raster
// picture, keeps a view of it (scale, quarter turns, centre), paints the picture and its extents
// frame, and raises the control's events to the sinks advised on its connection point.
namespace CADViewLib
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;

    public partial class CADViewXClass : UserControl, CADViewX, IConnectionPointContainer, IConnectionPoint
    {
        readonly Dictionary<int, ICADViewXEvents> sinks = new Dictionary<int, ICADViewXEvents>();
        int lastCookie;

        string fileName = "";
        bool vector;
        Image picture;
        // The open picture's extents: drawing units for a DXF, pixels for a raster picture.
        double minX, minY, maxX, maxY;
        readonly List<string> layers = new List<string>();
        readonly List<string> layouts = new List<string>();

        // The view: pixels per drawing unit, quarter turns counter-clockwise, and the client point
        // where the centre of the extents lands.
        double scale = 1, previousScale = 1;
        int quarterTurns;
        double originX, originY;
        bool borderVisible = true;

        public CADViewXClass()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
            InitializeCommands();
        }

        public string CtlProductName => "Drawing viewer stand-in";

        public string CtlProductVersion => "1.0";

        public string FileName => fileName;

        public double ImageWidth => maxX - minX;

        public double ImageHeight => maxY - minY;

        public bool IsVectGraphic() => vector;

        public string GetOpenDialogFilter() =>
            "Drawings and pictures|*.dxf;*.bmp;*.png;*.jpg;*.jpeg;*.gif|DXF drawings (*.dxf)|*.dxf" +
            "|Pictures (*.bmp, *.png, *.jpg, *.gif)|*.bmp;*.png;*.jpg;*.jpeg;*.gif";

        public bool LoadFile(string FileName)
        {
            Raise(sink => sink.OnBeforeLoad());
            CloseFile();
            try
            {
                byte[] data = Read(FileName);
                if (string.Equals(Path.GetExtension(FileName), ".dxf", StringComparison.OrdinalIgnoreCase))
                    ReadDxf(data);
                else
                    ReadPicture(data);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is NotSupportedException
                || e is FormatException || e is OverflowException || e is ArgumentException || e is OutOfMemoryException)
            {
                // Not a file it can read: a missing or locked file, a DXF whose group codes aren't
                // numbers, or a picture that System.Drawing can't decode.
                CloseFile();
                return false;
            }
            fileName = FileName;
            if (layouts.Count == 0)
                layouts.Add("Model");
            ShowLayouts();
            Fit();
            previousScale = scale;
            Raise(sink => sink.OnAfterLoad());
            return true;
        }

        public void CloseFile()
        {
            fileName = "";
            vector = false;
            picture?.Dispose();
            picture = null;
            minX = minY = maxX = maxY = 0;
            layers.Clear();
            layouts.Clear();
            ShowLayouts();
            scale = previousScale = 1;
            quarterTurns = 0;
            Invalidate();
        }

        // Reads the whole file, raising OnProgress with the share of it read so far.
        byte[] Read(string name)
        {
            using (FileStream file = File.OpenRead(name))
            {
                var data = new byte[file.Length];
                int done = 0, percent = 0;
                Raise(sink => sink.OnProgress(TxProgressStage.psStarting, 0, false, ""));
                while (done < data.Length)
                {
                    int read = file.Read(data, done, Math.Min(4096, data.Length - done));
                    if (read == 0)
                        throw new EndOfStreamException(name);
                    done += read;
                    int now = (int)(done * 100L / data.Length);
                    if (now != percent || done == data.Length)
                    {
                        percent = now;
                        TxProgressStage stage = done < data.Length ? TxProgressStage.psRunning : TxProgressStage.psEnding;
                        Raise(sink => sink.OnProgress(stage, (byte)now, false, ""));
                    }
                }
                return data;
            }
        }

        void ReadPicture(byte[] data)
        {
            using (var stream = new MemoryStream(data))
            using (Image image = Image.FromStream(stream))
                picture = new Bitmap(image);
            maxX = picture.Width;
            maxY = picture.Height;
        }

        // A DXF file is a list of group code / value pairs, a line each. The extents come from the
        // header's $EXTMIN and $EXTMAX (an empty drawing's header has them inverted), else from the
        // entities' coordinates (codes 10-18, 20-28); a layout's name is its code 1 in the
        // AcDbLayout part (before it, code 1 names a page setup).
        void ReadDxf(byte[] data)
        {
            string[] lines = new StreamReader(new MemoryStream(data)).ReadToEnd().Replace("\r", "").Split('\n');
            string section = null, table = null, entity = null, subclass = null, variable = null;
            var header = new Dictionary<string, double>();
            var xs = new List<double>();
            var ys = new List<double>();
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                int code = int.Parse(lines[i].Trim(), CultureInfo.InvariantCulture);
                string value = lines[i + 1].Trim();
                if (code == 0)
                {
                    entity = value;
                    subclass = null;
                    if (value == "ENDSEC")
                        section = null;
                    else if (value == "ENDTAB")
                        table = null;
                }
                else if (code == 100)
                    subclass = value;
                else if (code == 2 && entity == "SECTION" && section == null)
                    section = value;
                else if (code == 2 && entity == "TABLE" && table == null)
                    table = value;
                else if (section == "HEADER" && code == 9)
                    variable = value;
                else if (section == "HEADER" && (code == 10 || code == 20))
                    header[variable + code] = Number(value);
                else if (section == "TABLES" && table == "LAYER" && entity == "LAYER" && code == 2)
                    layers.Add(value);
                else if (section == "OBJECTS" && entity == "LAYOUT" && (subclass ?? "AcDbLayout") == "AcDbLayout" && code == 1)
                    layouts.Add(value);
                else if (section == "ENTITIES" && code >= 10 && code <= 18)
                    xs.Add(Number(value));
                else if (section == "ENTITIES" && code >= 20 && code <= 28)
                    ys.Add(Number(value));
            }
            vector = true;
            if (header.ContainsKey("$EXTMIN10") && header.ContainsKey("$EXTMIN20") && header.ContainsKey("$EXTMAX10") && header.ContainsKey("$EXTMAX20")
                && header["$EXTMIN10"] <= header["$EXTMAX10"] && header["$EXTMIN20"] <= header["$EXTMAX20"])
            {
                minX = header["$EXTMIN10"];
                minY = header["$EXTMIN20"];
                maxX = header["$EXTMAX10"];
                maxY = header["$EXTMAX20"];
            }
            else if (xs.Count > 0 && ys.Count > 0)
            {
                minX = xs.Min();
                maxX = xs.Max();
                minY = ys.Min();
                maxY = ys.Max();
            }
        }

        static double Number(string value) => double.Parse(value, CultureInfo.InvariantCulture);

        // The view transform from a drawing point (u, v) to a client point, as the elements of a
        // System.Drawing matrix: x = m11 u + m21 v + dx, y = m12 u + m22 v + dy. The extents'
        // centre goes to the origin, a DXF's Y axis points up, and the turn is counter-clockwise.
        double[] View()
        {
            double cos = new[] { 1, 0, -1, 0 }[quarterTurns], sin = new[] { 0, 1, 0, -1 }[quarterTurns];
            double flip = vector ? -1 : 1;
            double m11 = scale * cos, m12 = -scale * sin, m21 = scale * sin * flip, m22 = scale * cos * flip;
            double centreX = (minX + maxX) / 2, centreY = (minY + maxY) / 2;
            return new[] { m11, m12, m21, m22, originX - m11 * centreX - m21 * centreY, originY - m12 * centreX - m22 * centreY };
        }

        public Point3D CADCoords(int X, int Y)
        {
            double[] m = View();
            double det = m[0] * m[3] - m[1] * m[2], dx = X - m[4], dy = Y - m[5];
            return new Point3DClass { X = (m[3] * dx - m[2] * dy) / det, Y = (m[0] * dy - m[1] * dx) / det, Z = 0 };
        }

        void SetScale(double value)
        {
            previousScale = scale;
            scale = value;
            Invalidate();
        }

        // Fits the extents, as turned, into the client area that the bars leave.
        void Fit()
        {
            Rectangle area = ViewArea();
            bool across = quarterTurns % 2 == 1;
            double width = across ? ImageHeight : ImageWidth, height = across ? ImageWidth : ImageHeight;
            // One pixel less each way keeps the extents frame's far edges inside the area.
            double fit = Math.Min(width > 0 ? (area.Width - 1) / width : double.MaxValue, height > 0 ? (area.Height - 1) / height : double.MaxValue);
            SetScale(fit == double.MaxValue ? 1 : fit);
            originX = area.X + area.Width / 2.0;
            originY = area.Y + area.Height / 2.0;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawView(e.Graphics);
        }

        void DrawView(Graphics graphics)
        {
            if (fileName.Length == 0)
                return;
            double[] m = View();
            using (var matrix = new Matrix((float)m[0], (float)m[1], (float)m[2], (float)m[3], (float)m[4], (float)m[5]))
            {
                if (picture != null)
                {
                    GraphicsState state = graphics.Save();
                    graphics.MultiplyTransform(matrix);
                    graphics.DrawImage(picture, 0, 0, picture.Width, picture.Height);
                    graphics.Restore(state);
                }
                if (borderVisible)
                {
                    var corners = new[] { new PointF((float)minX, (float)minY), new PointF((float)maxX, (float)minY),
                        new PointF((float)maxX, (float)maxY), new PointF((float)minX, (float)maxY) };
                    matrix.TransformPoints(corners);
                    graphics.DrawPolygon(Pens.Red, corners);
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            TxShiftState shift = 0;
            if ((ModifierKeys & Keys.Shift) != 0)
                shift |= TxShiftState.ssShift;
            if ((ModifierKeys & Keys.Alt) != 0)
                shift |= TxShiftState.ssAlt;
            if ((ModifierKeys & Keys.Control) != 0)
                shift |= TxShiftState.ssCtrl;
            Raise(sink => sink.OnMouseMove(shift, e.X, e.Y));
        }

        void Raise(Action<ICADViewXEvents> callback)
        {
            foreach (ICADViewXEvents sink in sinks.Values.ToList())
                callback(sink);
        }

        // The one connection point, for ICADViewXEvents.
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(ICADViewXEvents).GUID)
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        public void GetConnectionInterface(out Guid pIID) => pIID = typeof(ICADViewXEvents).GUID;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (ICADViewXEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie) => sinks.Remove(dwCookie);

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
    }

    /// <summary>
    /// Stand-in for the control's point object: a point in drawing units.
    /// </summary>
    public class Point3DClass : Point3D
    {
        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }
    }
}
