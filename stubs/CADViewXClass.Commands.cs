// Stand-in for the native drawing viewer control (see CADViewXClass.cs): its tool button commands,
// toolbar and layouts bar, options dialog and INI file, layers dialog, saving, printing and about box.
namespace CADViewLib
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;

    public partial class CADViewXClass
    {
        ToolStrip toolBar, layoutsBar;
        bool toolBarShown = true, layoutsBarShown = true;
        readonly PrintDocument printDocument = new PrintDocument();

        void InitializeCommands()
        {
            toolBar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            var buttons = new[] { ("Zoom in", TxToolButton.ttbZoomIn), ("Zoom out", TxToolButton.ttbZoomOut),
                ("Fit", TxToolButton.ttbFitWindow), ("+90", TxToolButton.ttbRot90), ("-90", TxToolButton.ttbRot_90),
                ("Border", TxToolButton.ttbBorderSwitch), ("Layers", TxToolButton.ttbVectOLE), ("Options", TxToolButton.ttbOptionsDlg) };
            foreach (var (text, button) in buttons)
                toolBar.Items.Add(text, null, (sender, e) => DoToolButtonClick(button));
            layoutsBar = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden };
            Controls.Add(toolBar);
            Controls.Add(layoutsBar);
            printDocument.PrintPage += PrintView;
        }

        void ShowLayouts()
        {
            layoutsBar.Items.Clear();
            foreach (string layout in layouts)
                layoutsBar.Items.Add(layout);
        }

        // The client area that the bars shown leave to the picture.
        Rectangle ViewArea()
        {
            int top = toolBarShown ? toolBar.Height : 0;
            int bottom = ClientSize.Height - (layoutsBarShown ? layoutsBar.Height : 0);
            return new Rectangle(0, top, ClientSize.Width, Math.Max(bottom - top, 1));
        }

        public bool ToolBarVisible
        {
            get => toolBarShown;
            set
            {
                toolBarShown = toolBar.Visible = value;
                Invalidate();
            }
        }

        public bool LayoutsBarVisible
        {
            get => layoutsBarShown;
            set
            {
                layoutsBarShown = layoutsBar.Visible = value;
                Invalidate();
            }
        }

        public void DoToolButtonClick(TxToolButton ToolButton)
        {
            switch (ToolButton)
            {
                case TxToolButton.ttbZoomIn:
                    SetScale(scale * 2);
                    break;
                case TxToolButton.ttbZoomOut:
                    SetScale(scale / 2);
                    break;
                case TxToolButton.ttbFitWindow:
                    Fit();
                    break;
                case TxToolButton.ttbRot90:
                    quarterTurns = (quarterTurns + 1) % 4;
                    Invalidate();
                    break;
                case TxToolButton.ttbRot_90:
                    quarterTurns = (quarterTurns + 3) % 4;
                    Invalidate();
                    break;
                case TxToolButton.ttbBorderSwitch:
                    borderVisible = !borderVisible;
                    Invalidate();
                    break;
                case TxToolButton.ttbVectOLE:
                    ShowLayers();
                    break;
                case TxToolButton.ttbOptionsDlg:
                    ShowOptions();
                    break;
                case TxToolButton.ttbSaveAs:
                    SaveAs();
                    break;
                case TxToolButton.ttbPrintPreview:
                    using (var preview = new PrintPreviewDialog { Document = printDocument })
                        preview.ShowDialog(this);
                    break;
                case TxToolButton.ttbPrint:
                    printDocument.PrintController = new StandardPrintController(); // a preview leaves its own controller behind
                    printDocument.Print();
                    break;
            }
        }

        public void PrevScale() => SetScale(previousScale);

        static Form Dialog(string title, Control content)
        {
            var dialog = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false,
                MaximizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(260, 200) };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            content.Dock = DockStyle.Fill;
            dialog.Controls.Add(content);
            dialog.Controls.Add(ok);
            dialog.AcceptButton = ok;
            return dialog;
        }

        void ShowLayers()
        {
            var list = new ListBox();
            list.Items.AddRange(layers.ToArray());
            using (Form dialog = Dialog("Layers", list))
                dialog.ShowDialog(this);
        }

        void ShowOptions()
        {
            var toolBarBox = new CheckBox { Text = "Toolbar", Checked = toolBarShown, AutoSize = true };
            var layoutsBarBox = new CheckBox { Text = "Layouts bar", Checked = layoutsBarShown, AutoSize = true };
            var borderBox = new CheckBox { Text = "Border", Checked = borderVisible, AutoSize = true };
            var options = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown };
            options.Controls.AddRange(new Control[] { toolBarBox, layoutsBarBox, borderBox });
            using (Form dialog = Dialog("Options", options))
            {
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
                dialog.Controls.Add(cancel);
                dialog.CancelButton = cancel;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            ToolBarVisible = toolBarBox.Checked;
            LayoutsBarVisible = layoutsBarBox.Checked;
            borderVisible = borderBox.Checked;
            Invalidate();
        }

        // Writes the picture area as it is shown, in the format that the file's extension names
        // (else the chosen filter's).
        void SaveAs()
        {
            var extensions = new[] { ".bmp", ".png", ".jpg", ".jpeg" };
            var formats = new[] { ImageFormat.Bmp, ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Jpeg };
            using (var dialog = new SaveFileDialog { Filter = "Bitmap (*.bmp)|*.bmp|PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg;*.jpeg" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                int index = Array.IndexOf(extensions, Path.GetExtension(dialog.FileName).ToLowerInvariant());
                ImageFormat format = formats[index >= 0 ? index : dialog.FilterIndex - 1];
                Rectangle area = ViewArea();
                using (var image = new Bitmap(area.Width, area.Height))
                {
                    using (Graphics graphics = Graphics.FromImage(image))
                    {
                        graphics.Clear(BackColor);
                        graphics.TranslateTransform(-area.X, -area.Y);
                        DrawView(graphics);
                    }
                    image.Save(dialog.FileName, format);
                }
            }
        }

        // A page holds the picture area as it is shown, scaled to the margins.
        void PrintView(object sender, PrintPageEventArgs e)
        {
            Rectangle area = ViewArea();
            Rectangle page = e.MarginBounds;
            float fit = Math.Min((float)page.Width / area.Width, (float)page.Height / area.Height);
            e.Graphics.TranslateTransform(page.X, page.Y);
            e.Graphics.ScaleTransform(fit, fit);
            e.Graphics.TranslateTransform(-area.X, -area.Y);
            e.Graphics.SetClip(area);
            DrawView(e.Graphics);
        }

        public void SaveToIni(string FileName)
        {
            File.WriteAllLines(FileName, new[] { "[Options]", "ToolBarVisible=" + toolBarShown,
                "LayoutsBarVisible=" + layoutsBarShown, "BorderVisible=" + borderVisible });
        }

        // Reads back what SaveToIni wrote; a file that doesn't exist leaves the options as they are.
        public void LoadFromIni(string FileName)
        {
            if (!File.Exists(FileName))
                return;
            foreach (string line in File.ReadAllLines(FileName))
            {
                string[] pair = line.Split(new[] { '=' }, 2);
                switch (pair[0].Trim())
                {
                    case "ToolBarVisible":
                        ToolBarVisible = bool.Parse(pair[1]);
                        break;
                    case "LayoutsBarVisible":
                        LayoutsBarVisible = bool.Parse(pair[1]);
                        break;
                    case "BorderVisible":
                        borderVisible = bool.Parse(pair[1]);
                        Invalidate();
                        break;
                }
            }
        }

        public void ShowAbout()
        {
            MessageBox.Show(this, CtlProductName + " " + CtlProductVersion, "About " + CtlProductName);
        }
    }
}
