/*
 * Main window of a desktop viewer that hosts an ActiveX CAD control and fills its client area with
 * it. The menu handlers forward each command to the control, either as a method call or as a
 * simulated tool button press. The control's load, progress and mouse events feed three status bar
 * panels: file name, picture size and cursor coordinates. Resize recomputes the control's height
 * and the coordinates panel width, and Form1_Load runs that layout once and replaces the dialog
 * filter and window title with values read from the control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.IO;

using System.Drawing.Printing;


namespace DemoJ
{
	public class frmMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.StatusBarPanel sbpnlFileName;
		private System.Windows.Forms.StatusBarPanel sbpnlSize;
		private System.Windows.Forms.StatusBarPanel sbpnlCoords;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem mmiExit;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem mmiOpen;
		private System.Windows.Forms.MenuItem mmiSaveAs;
		private System.Windows.Forms.MenuItem mmiClose;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.MenuItem mmiFile;
		private System.Windows.Forms.MenuItem mmiView;
		private System.Windows.Forms.MenuItem mmiZoomIn;
		private System.Windows.Forms.MenuItem mmiZoomOut;
		private System.Windows.Forms.MenuItem mmiPrevScale;
		private System.Windows.Forms.MenuItem mmiFitWindow;
		private System.Windows.Forms.MenuItem mmiBorderSwitch;
		private System.Windows.Forms.MenuItem mmiRot90;
		private System.Windows.Forms.MenuItem mmiRot_90;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem mmiShowLayers;
		private System.Windows.Forms.MenuItem mmiOptions;
		private System.Windows.Forms.MenuItem mmiShowToolbar;
		private System.Windows.Forms.MenuItem mmiShowLayouts;
		private System.Windows.Forms.MenuItem mmiShowOptions;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.MenuItem mmiLoadConfig;
		private System.Windows.Forms.MenuItem mmiSaveConfig;
		private System.Windows.Forms.MenuItem mmiShowAbout;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.MenuItem mmiPrintPreviev;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		/// <summary>
		/// The hosted viewer; every menu command and every status bar value goes through this
		/// control.
		/// </summary>
		private AxCADViewLib.AxCADViewX axCADViewX1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.sbpnlFileName = new System.Windows.Forms.StatusBarPanel();
			this.sbpnlSize = new System.Windows.Forms.StatusBarPanel();
			this.sbpnlCoords = new System.Windows.Forms.StatusBarPanel();
			this.mainMenu = new System.Windows.Forms.MainMenu(components);
			this.mmiFile = new System.Windows.Forms.MenuItem();
			this.mmiOpen = new System.Windows.Forms.MenuItem();
			this.mmiSaveAs = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.mmiPrintPreviev = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.mmiClose = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.mmiExit = new System.Windows.Forms.MenuItem();
			this.mmiView = new System.Windows.Forms.MenuItem();
			this.mmiZoomIn = new System.Windows.Forms.MenuItem();
			this.mmiZoomOut = new System.Windows.Forms.MenuItem();
			this.mmiPrevScale = new System.Windows.Forms.MenuItem();
			this.mmiFitWindow = new System.Windows.Forms.MenuItem();
			this.mmiBorderSwitch = new System.Windows.Forms.MenuItem();
			this.mmiRot90 = new System.Windows.Forms.MenuItem();
			this.mmiRot_90 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.mmiShowLayers = new System.Windows.Forms.MenuItem();
			this.mmiOptions = new System.Windows.Forms.MenuItem();
			this.mmiShowToolbar = new System.Windows.Forms.MenuItem();
			this.mmiShowLayouts = new System.Windows.Forms.MenuItem();
			this.mmiShowOptions = new System.Windows.Forms.MenuItem();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.mmiLoadConfig = new System.Windows.Forms.MenuItem();
			this.mmiSaveConfig = new System.Windows.Forms.MenuItem();
			this.mmiShowAbout = new System.Windows.Forms.MenuItem();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.axCADViewX1 = new AxCADViewLib.AxCADViewX();
			((System.ComponentModel.ISupportInitialize)(this.sbpnlFileName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpnlSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpnlCoords)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axCADViewX1)).BeginInit();
			this.SuspendLayout();
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 283);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.sbpnlFileName,
																						  this.sbpnlSize,
																						  this.sbpnlCoords});
			this.statusBar.ShowPanels = ((bool)(configurationAppSettings.GetValue("statusBar.ShowPanels", typeof(System.Boolean))));
			this.statusBar.Size = new System.Drawing.Size(736, 24);
			this.statusBar.TabIndex = 1;
			this.statusBar.Visible = ((bool)(configurationAppSettings.GetValue("statusBar.Visible", typeof(System.Boolean))));
			// 
			// sbpnlFileName
			// 
			this.sbpnlFileName.MinWidth = ((int)(configurationAppSettings.GetValue("sbpnlFileName.MinWidth", typeof(System.Int32))));
			this.sbpnlFileName.Name = "sbpnlFileName";
			this.sbpnlFileName.Text = ((string)(configurationAppSettings.GetValue("sbpnlFileName.Text", typeof(System.String))));
			this.sbpnlFileName.ToolTipText = ((string)(configurationAppSettings.GetValue("sbpnlFileName.ToolTipText", typeof(System.String))));
			this.sbpnlFileName.Width = ((int)(configurationAppSettings.GetValue("sbpnlFileName.Width", typeof(System.Int32))));
			// 
			// sbpnlSize
			// 
			this.sbpnlSize.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.sbpnlSize.MinWidth = ((int)(configurationAppSettings.GetValue("sbpnlSize.MinWidth", typeof(System.Int32))));
			this.sbpnlSize.Name = "sbpnlSize";
			this.sbpnlSize.Text = ((string)(configurationAppSettings.GetValue("sbpnlSize.Text", typeof(System.String))));
			this.sbpnlSize.ToolTipText = ((string)(configurationAppSettings.GetValue("sbpnlSize.ToolTipText", typeof(System.String))));
			this.sbpnlSize.Width = ((int)(configurationAppSettings.GetValue("sbpnlSize.Width", typeof(System.Int32))));
			// 
			// sbpnlCoords
			// 
			this.sbpnlCoords.MinWidth = ((int)(configurationAppSettings.GetValue("sbpnlCoords.MinWidth", typeof(System.Int32))));
			this.sbpnlCoords.Name = "sbpnlCoords";
			this.sbpnlCoords.Text = ((string)(configurationAppSettings.GetValue("sbpnlCoords.Text", typeof(System.String))));
			this.sbpnlCoords.ToolTipText = ((string)(configurationAppSettings.GetValue("sbpnlCoords.ToolTipText", typeof(System.String))));
			this.sbpnlCoords.Width = ((int)(configurationAppSettings.GetValue("sbpnlCoords.Width", typeof(System.Int32))));
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.mmiFile,
																					 this.mmiView,
																					 this.mmiOptions,
																					 this.mmiShowAbout});
			// 
			// mmiFile
			// 
			this.mmiFile.Index = 0;
			this.mmiFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mmiOpen,
																					this.mmiSaveAs,
																					this.menuItem3,
																					this.mmiPrintPreviev,
																					this.menuItem2,
																					this.menuItem4,
																					this.mmiClose,
																					this.menuItem6,
																					this.mmiExit});
			this.mmiFile.Text = "&File";
			// 
			// mmiOpen
			// 
			this.mmiOpen.Index = 0;
			this.mmiOpen.Text = "&Open picture...";
			this.mmiOpen.Click += new System.EventHandler(this.mmiOpen_Click);
			// 
			// mmiSaveAs
			// 
			this.mmiSaveAs.Index = 1;
			this.mmiSaveAs.Text = "&Save As...";
			this.mmiSaveAs.Click += new System.EventHandler(this.mmiSaveAs_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.Text = "-";
			// 
			// mmiPrintPreviev
			// 
			this.mmiPrintPreviev.Index = 3;
			this.mmiPrintPreviev.Text = "Print preview...";
			this.mmiPrintPreviev.Click += new System.EventHandler(this.mmiPrintPreviev_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 4;
			this.menuItem2.Text = "Print";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 5;
			this.menuItem4.Text = "-";
			// 
			// mmiClose
			// 
			this.mmiClose.Index = 6;
			this.mmiClose.Text = "Close";
			this.mmiClose.Click += new System.EventHandler(this.mmiClose_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 7;
			this.menuItem6.Text = "-";
			// 
			// mmiExit
			// 
			this.mmiExit.Index = 8;
			this.mmiExit.Text = "Exit";
			this.mmiExit.Click += new System.EventHandler(this.mmiExit_Click);
			// 
			// mmiView
			// 
			this.mmiView.Index = 1;
			this.mmiView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mmiZoomIn,
																					this.mmiZoomOut,
																					this.mmiPrevScale,
																					this.mmiFitWindow,
																					this.mmiBorderSwitch,
																					this.mmiRot90,
																					this.mmiRot_90,
																					this.menuItem11,
																					this.mmiShowLayers});
			this.mmiView.Text = "&View";
			// 
			// mmiZoomIn
			// 
			this.mmiZoomIn.Index = 0;
			this.mmiZoomIn.Text = "Zoom In (+)";
			this.mmiZoomIn.Click += new System.EventHandler(this.mmiZoomIn_Click);
			// 
			// mmiZoomOut
			// 
			this.mmiZoomOut.Index = 1;
			this.mmiZoomOut.Text = "Zoom Out (-)";
			this.mmiZoomOut.Click += new System.EventHandler(this.mmiZoomOut_Click);
			// 
			// mmiPrevScale
			// 
			this.mmiPrevScale.Index = 2;
			this.mmiPrevScale.Text = "Previous scale";
			this.mmiPrevScale.Click += new System.EventHandler(this.mmiPrevScale_Click);
			// 
			// mmiFitWindow
			// 
			this.mmiFitWindow.Index = 3;
			this.mmiFitWindow.Text = "Fit picture to window";
			this.mmiFitWindow.Click += new System.EventHandler(this.mmiFitWindow_Click);
			// 
			// mmiBorderSwitch
			// 
			this.mmiBorderSwitch.Index = 4;
			this.mmiBorderSwitch.Text = "Show/Hide border";
			this.mmiBorderSwitch.Click += new System.EventHandler(this.mmiBorderSwitch_Click);
			// 
			// mmiRot90
			// 
			this.mmiRot90.Index = 5;
			this.mmiRot90.Text = "Rotate +90 deg";
			this.mmiRot90.Click += new System.EventHandler(this.mmiRot90_Click);
			// 
			// mmiRot_90
			// 
			this.mmiRot_90.Index = 6;
			this.mmiRot_90.Text = "Rotate -90 deg";
			this.mmiRot_90.Click += new System.EventHandler(this.mmiRot_90_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Index = 7;
			this.menuItem11.Text = "-";
			// 
			// mmiShowLayers
			// 
			this.mmiShowLayers.Index = 8;
			this.mmiShowLayers.Text = "Show layers";
			this.mmiShowLayers.Click += new System.EventHandler(this.mmiShowLayers_Click);
			// 
			// mmiOptions
			// 
			this.mmiOptions.Index = 2;
			this.mmiOptions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mmiShowToolbar,
																					   this.mmiShowLayouts,
																					   this.mmiShowOptions,
																					   this.menuItem17,
																					   this.mmiLoadConfig,
																					   this.mmiSaveConfig});
			this.mmiOptions.Text = "&Options";
			// 
			// mmiShowToolbar
			// 
			this.mmiShowToolbar.Index = 0;
			this.mmiShowToolbar.Text = "Show/Hide toolbar";
			this.mmiShowToolbar.Click += new System.EventHandler(this.mmiShowToolbar_Click);
			// 
			// mmiShowLayouts
			// 
			this.mmiShowLayouts.Index = 1;
			this.mmiShowLayouts.Text = "Show/Hide layouts toolbar";
			this.mmiShowLayouts.Click += new System.EventHandler(this.mmiShowLayouts_Click);
			// 
			// mmiShowOptions
			// 
			this.mmiShowOptions.Index = 2;
			this.mmiShowOptions.Text = "Show options dialog";
			this.mmiShowOptions.Click += new System.EventHandler(this.mmiShowOptions_Click);
			// 
			// menuItem17
			// 
			this.menuItem17.Index = 3;
			this.menuItem17.Text = "-";
			// 
			// mmiLoadConfig
			// 
			this.mmiLoadConfig.Index = 4;
			this.mmiLoadConfig.Text = "Load configuration";
			this.mmiLoadConfig.Click += new System.EventHandler(this.mmiLoadConfig_Click);
			// 
			// mmiSaveConfig
			// 
			this.mmiSaveConfig.Index = 5;
			this.mmiSaveConfig.Text = "Save configuration";
			this.mmiSaveConfig.Click += new System.EventHandler(this.mmiSaveConfig_Click);
			// 
			// mmiShowAbout
			// 
			this.mmiShowAbout.Index = 3;
			this.mmiShowAbout.Text = "&?";
			this.mmiShowAbout.Click += new System.EventHandler(this.mmiShowAbout_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "AutoCAD DXF (*.dxf)|*.dxf";
			// 
			// axCADViewX1
			// 
			this.axCADViewX1.Location = new System.Drawing.Point(0, 2);
			this.axCADViewX1.Name = "axCADViewX1";
			this.axCADViewX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCADViewX1.OcxState")));
			this.axCADViewX1.Size = new System.Drawing.Size(508, 276);
			this.axCADViewX1.TabIndex = 2;
			this.axCADViewX1.OnMouseMove += new AxCADViewLib.ICADViewXEvents_OnMouseMoveEventHandler(this.axCADViewX1_OnMouseMove);
			this.axCADViewX1.OnAfterLoad += new System.EventHandler(this.axCADViewX1_OnAfterLoad);
			this.axCADViewX1.OnProgress += new AxCADViewLib.ICADViewXEvents_OnProgressEventHandler(this.axCADViewX1_OnProgress);
			this.axCADViewX1.OnBeforeLoad += new System.EventHandler(this.axCADViewX1_OnBeforeLoad);
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(736, 307);
			this.Controls.Add(this.axCADViewX1);
			this.Controls.Add(this.statusBar);
			this.KeyPreview = ((bool)(configurationAppSettings.GetValue("Form1.KeyPreview", typeof(System.Boolean))));
			this.MaximizeBox = ((bool)(configurationAppSettings.GetValue("Form1.MaximizeBox", typeof(System.Boolean))));
			this.Menu = this.mainMenu;
			this.Name = "frmMain";
			this.Text = "CADViewX Lite 7.2 Demo for J#";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Resize += new System.EventHandler(this.Form1_Resize);
			((System.ComponentModel.ISupportInitialize)(this.sbpnlFileName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpnlSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpnlCoords)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axCADViewX1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		public static void Main(String[] args)
		{
			// Runs the message loop until the form closes; the STAThread attribute gives the
			// ActiveX control the single-threaded apartment it requires.
			Application.Run(new frmMain());
		}

		private void axCADViewX1_OnMouseMove(object sender, AxCADViewLib.ICADViewXEvents_OnMouseMoveEvent e)
		{
			// Only vector pictures have their screen position converted to drawing coordinates;
			// otherwise the panel keeps its previous text.
			if (axCADViewX1.IsVectGraphic())
			{
				CADViewLib.Point3D pnt;

				pnt = axCADViewX1.CADCoords(e.x, e.y);

				// Builds "X;  Y; Z" with two spaces after the first separator, e.g. (1.5, 2, 0)
				// gives "1.5;  2; 0"; Convert.ToString follows the current culture's number
				// format.
				sbpnlCoords.Text = Convert.ToString(pnt.X) + ";  "
					+ Convert.ToString(pnt.Y) + "; " + Convert.ToString(pnt.Z);
			}
		}

		/// <summary>
		/// Blanks all three panels before a new picture loads; mmiClose_Click also calls it so the
		/// panels are empty after a close.
		/// </summary>
		private void axCADViewX1_OnBeforeLoad(object sender, System.EventArgs e)
		{
			sbpnlFileName.Text = "";
			sbpnlSize.Text = "";
			sbpnlCoords.Text = "";
		}

		private void axCADViewX1_OnAfterLoad(object sender, System.EventArgs e)
		{
			// Replaces the progress text that OnProgress wrote into this same panel during
			// loading.
			sbpnlFileName.Text = axCADViewX1.FileName;
			string s1 = Convert.ToString(axCADViewX1.ImageWidth);
			string s2 = Convert.ToString(axCADViewX1.ImageHeight);
			sbpnlSize.Text = s1 + " x " + s2;
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			// Turns panels on whatever value was read from configuration in InitializeComponent.
			statusBar.ShowPanels = true;
			// Runs the layout once so the control fills the window before any real resize happens.
			Form1_Resize(sender, e);
			// Swaps the designer's DXF-only filter for the list of formats the control reports.
			openFileDialog.Filter = axCADViewX1.GetOpenDialogFilter();
			this.Text = axCADViewX1.CtlProductName + " " + axCADViewX1.CtlProductVersion + " demo for J#";


		}

		private void Form1_Resize(object sender, System.EventArgs e)
		{
			axCADViewX1.Left = 0;
			axCADViewX1.Top = 0;
			axCADViewX1.Width = ClientRectangle.Width;
			statusBar.Width = ClientRectangle.Width;

			int v;
			// The control stretches from the top of the client area down to the top of the status
			// bar; with the designer's layout that is 283 pixels.
			v = (statusBar.Top - ClientRectangle.Top);
			axCADViewX1.Height = v;

			int used;
			int free;

			// The coordinates panel takes whatever width the other two panels leave but never less
			// than its MinWidth, e.g. bar 736, panels 200 + 100 gives 436, while a 350 bar leaves
			// 50 and falls back to MinWidth.
			used = sbpnlFileName.Width + sbpnlSize.Width;
			free = statusBar.Width;
			if (free - used > sbpnlCoords.MinWidth)
				sbpnlCoords.Width = free - used;
			else
				sbpnlCoords.Width = sbpnlCoords.MinWidth;
		}




		private void mmiExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void axCADViewX1_OnProgress(object sender, AxCADViewLib.ICADViewXEvents_OnProgressEvent e)
		{
			// An empty control message gets default text, e.g. 40 percent gives "Load file... 40%
			// done".
			if (string.IsNullOrEmpty(e.msg))
				sbpnlFileName.Text = "Load file... " + Convert.ToString(e.percentDone) + "% done";
			else
				sbpnlFileName.Text = e.msg + " " + Convert.ToString(e.percentDone) + "% done";
		}

		private void mmiOpen_Click(object sender, System.EventArgs e)
		{ 
			DialogResult res;
			// Loading happens only on OK, so cancelling leaves the current picture untouched.
			res = openFileDialog.ShowDialog();
			if (res.Equals(DialogResult.OK))
			{
				axCADViewX1.LoadFile(openFileDialog.FileName);
			}
		}

		private void mmiSaveAs_Click(object sender, System.EventArgs e)
		{
			// Saving runs through the control's own tool button action; most View, Options and
			// print items below use the same pattern with other button codes.
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.ttbSaveAs);
		}

		private void mmiClose_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.CloseFile(); 
			// Closing alone leaves the old panel text in place, so the panels are cleared here by
			// hand.
			axCADViewX1_OnBeforeLoad(sender, e);
		}

		private void mmiZoomIn_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.ttbZoomIn);
		}

		private void mmiZoomOut_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.ttbZoomOut);
		}

		private void mmiPrevScale_Click(object sender, System.EventArgs e)
		{
			// Previous scale is a direct method call rather than a tool button press.
			axCADViewX1.PrevScale();
		}

		private void mmiFitWindow_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.ttbFitWindow);
		}

		private void mmiBorderSwitch_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.ttbBorderSwitch);
		}

		private void mmiRot90_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.ttbRot90);
		}

		private void mmiRot_90_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.ttbRot_90);

		}

		private void mmiShowLayers_Click(object sender, System.EventArgs e)
		{
			// The layers item fires the ttbVectOLE button code.
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.ttbVectOLE);
		}

		private void mmiShowToolbar_Click(object sender, System.EventArgs e)
		{
			bool two = true;
			// XOR with true flips the flag: true gives false, false gives true.
			axCADViewX1.ToolBarVisible = axCADViewX1.ToolBarVisible ^ two;
		}

		private void mmiShowLayouts_Click(object sender, System.EventArgs e)
		{
			bool two = true;
			axCADViewX1.LayoutsBarVisible = axCADViewX1.LayoutsBarVisible ^ two;
		}

		private void mmiShowOptions_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.ttbOptionsDlg);
		}

		private void mmiLoadConfig_Click(object sender, System.EventArgs e)
		{
			// Load and save use the same file name, so Load reads back what Save last wrote.
			axCADViewX1.LoadFromIni("Demo.ini");
		}

		private void mmiSaveConfig_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.SaveToIni("Demo.ini");
		}

		private void mmiShowAbout_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.ShowAbout();
		}

		private void mmiPrintPreviev_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.ttbPrintPreview);
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.ttbPrint);
		}
	}
}
