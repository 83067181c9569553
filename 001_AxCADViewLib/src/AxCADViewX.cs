/*
 * Wraps the viewer component in a plain Windows Forms Control and relays calls in and events out.
 * Designer code calls BeginInit, sets the wrapper up, then calls EndInit, which creates the
 * component once, docks it as a filling child and, through CreateSink, advises a multicaster built
 * around this wrapper on the ICADViewXEvents connection point. Until then ocx is null and every
 * forwarding member throws. Afterwards each property and method is a direct pass-through with no
 * caching. The internal RaiseOnOn methods fire the public events for code in this assembly, and
 * Dispose unadvises with the stored cookie before the base class disposes the child.
 */
using System;
using System.Windows.Forms;


namespace AxCADViewLib 
{
	/// <summary>
	/// Windows Forms wrapper of the viewer control. Mono's AxHost can't host a control on Linux, so
	/// this derives from Control: EndInit creates the control, holds it as a child that fills this
	/// one, and advises an AxCADViewXEventMulticaster on its connection point; each property and
	/// method forwards to the control and throws InvalidActiveXStateException before it exists.
	/// </summary>
	public class AxCADViewX : System.Windows.Forms.Control, System.ComponentModel.ISupportInitialize
	{
		/// <summary>
		/// Null from construction until EndInit; nothing shown sets it back, so once created the
		/// component stays for the wrapper's lifetime.
		/// </summary>
		private CADViewLib.ICADViewX ocx;

		/// <summary>
		/// The sink handed to Advise, constructed with a reference to this wrapper.
		/// </summary>
		private AxCADViewXEventMulticaster eventMulticaster;

		/// <summary>
		/// Non-null only after CreateSink has found it and until DetachSink runs; DetachSink treats
		/// null as already detached.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;

		/// <summary>
		/// The token Advise returns; Unadvise needs it to remove this particular sink, and it means
		/// nothing while connectionPoint is null.
		/// </summary>
		private int cookie;

		private System.Windows.Forms.AxHost.State ocxState;

		/// <summary>
		/// Kept as given; the control here has no persisted state to restore from it.
		/// </summary>
		public System.Windows.Forms.AxHost.State OcxState
		{
			get
			{
				return ocxState;
			}
			set
			{
				ocxState = value;
			}
		}

		/// <summary>
		/// Every member below follows one pattern. Before EndInit has created the component it
		/// throws InvalidActiveXStateException naming the member and the access kind; otherwise it
		/// forwards to the component and returns its value unchanged.
		/// </summary>
		public virtual string FileName
		{
			get
			{
				// Checking here turns a call made too early into an exception that names FileName
				// and PropertyGet, instead of a NullReferenceException from the component call.
				if ((this.ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.FileName;
			}
		}

		/// <summary>
		/// Returned as the component reports it; the wrapper converts nothing and applies no unit.
		/// </summary>
		public virtual double ImageWidth
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ImageWidth;
			}
		}

		public virtual double ImageHeight
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ImageHeight;
			}
		}

		public virtual string CtlProductName
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlProductName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CtlProductName;
			}
		}

		public virtual string CtlProductVersion
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlProductVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CtlProductVersion;
			}
		}

		/// <summary>
		/// Read and write both go through the same check, with PropertySet in the exception for the
		/// setter, so setting it before EndInit throws rather than being remembered for later.
		/// </summary>
		public virtual bool ToolBarVisible
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToolBarVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ToolBarVisible;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToolBarVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ToolBarVisible = value;
			}
		}

		public virtual bool LayoutsBarVisible
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayoutsBarVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.LayoutsBarVisible;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayoutsBarVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.LayoutsBarVisible = value;
			}
		}

		/// <summary>
		/// The file name goes to the component unchanged, null or empty included, and the bool it
		/// returns is passed straight back.
		/// </summary>
		public virtual bool LoadFile(string fileName)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.LoadFile(fileName);
		}

		public virtual void CloseFile()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.CloseFile();
		}

		public virtual bool IsVectGraphic()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsVectGraphic", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.IsVectGraphic();
		}

		/// <summary>
		/// x and y pass through untouched; the wrapper does no coordinate conversion of its own.
		/// </summary>
		public virtual CADViewLib.Point3D CADCoords(int x, int y)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CADCoords", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.CADCoords(x, y);
		}

		public virtual string GetOpenDialogFilter()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetOpenDialogFilter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetOpenDialogFilter();
		}

		public virtual void DoToolButtonClick(CADViewLib.TxToolButton toolButton)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DoToolButtonClick", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.DoToolButtonClick(toolButton);
		}

		public virtual void PrevScale()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrevScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.PrevScale();
		}

		/// <summary>
		/// Like SaveToIni, hands the path straight to the component; what gets read or written is
		/// decided there.
		/// </summary>
		public virtual void LoadFromIni(string fileName)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadFromIni", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.LoadFromIni(fileName);
		}

		public virtual void SaveToIni(string fileName)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveToIni", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SaveToIni(fileName);
		}

		public virtual void ShowAbout()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowAbout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ShowAbout();
		}

		/// <summary>
		/// One event per callback of the control. A Control already has protected methods named
		/// OnClick, OnPaint, OnKeyPress and so on; these events hide them only for callers of this
		/// class, while Windows Forms keeps calling its own.
		/// </summary>
		public event System.EventHandler OnActivate;

		/// <summary>
		/// Does nothing when no handler is attached. sender and e are passed on as given, so
		/// handlers see whatever sender the caller supplies, not necessarily this wrapper. The
		/// other RaiseOnOn methods work the same way.
		/// </summary>
		internal void RaiseOnOnActivate(object sender, System.EventArgs e)
		{
			if ((this.OnActivate != null))
			{
				this.OnActivate(sender, e);
			}
		}

		public new event System.EventHandler OnClick;

		internal void RaiseOnOnClick(object sender, System.EventArgs e)
		{
			if ((this.OnClick != null))
			{
				this.OnClick(sender, e);
			}
		}

		public event System.EventHandler OnCreate;

		internal void RaiseOnOnCreate(object sender, System.EventArgs e)
		{
			if ((this.OnCreate != null))
			{
				this.OnCreate(sender, e);
			}
		}

		public event System.EventHandler OnDblClick;

		internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
		{
			if ((this.OnDblClick != null))
			{
				this.OnDblClick(sender, e);
			}
		}

		public event System.EventHandler OnDestroy;

		internal void RaiseOnOnDestroy(object sender, System.EventArgs e)
		{
			if ((this.OnDestroy != null))
			{
				this.OnDestroy(sender, e);
			}
		}

		public event System.EventHandler OnDeactivate;

		internal void RaiseOnOnDeactivate(object sender, System.EventArgs e)
		{
			if ((this.OnDeactivate != null))
			{
				this.OnDeactivate(sender, e);
			}
		}

		/// <summary>
		/// Unlike the EventHandler events, this one carries the component's own argument type, so
		/// subscribers read the key data from ICADViewXEvents_OnKeyPressEvent.
		/// </summary>
		public new event ICADViewXEvents_OnKeyPressEventHandler OnKeyPress;

		internal void RaiseOnOnKeyPress(object sender, ICADViewXEvents_OnKeyPressEvent e)
		{
			if ((this.OnKeyPress != null))
			{
				this.OnKeyPress(sender, e);
			}
		}

		public new event System.EventHandler OnPaint;

		internal void RaiseOnOnPaint(object sender, System.EventArgs e)
		{
			if ((this.OnPaint != null))
			{
				this.OnPaint(sender, e);
			}
		}

		public event ICADViewXEvents_OnMouseWheelDownEventHandler OnMouseWheelDown;

		internal void RaiseOnOnMouseWheelDown(object sender, ICADViewXEvents_OnMouseWheelDownEvent e)
		{
			if ((this.OnMouseWheelDown != null))
			{
				this.OnMouseWheelDown(sender, e);
			}
		}

		public event ICADViewXEvents_OnMouseWheelUpEventHandler OnMouseWheelUp;

		internal void RaiseOnOnMouseWheelUp(object sender, ICADViewXEvents_OnMouseWheelUpEvent e)
		{
			if ((this.OnMouseWheelUp != null))
			{
				this.OnMouseWheelUp(sender, e);
			}
		}

		public event ICADViewXEvents_OnToolButtonClickEventHandler OnToolButtonClick;

		internal void RaiseOnOnToolButtonClick(object sender, ICADViewXEvents_OnToolButtonClickEvent e)
		{
			if ((this.OnToolButtonClick != null))
			{
				this.OnToolButtonClick(sender, e);
			}
		}

		public event ICADViewXEvents_OnProgressEventHandler OnProgress;

		internal void RaiseOnOnProgress(object sender, ICADViewXEvents_OnProgressEvent e)
		{
			if ((this.OnProgress != null))
			{
				this.OnProgress(sender, e);
			}
		}

		public new event ICADViewXEvents_OnMouseDownEventHandler OnMouseDown;

		internal void RaiseOnOnMouseDown(object sender, ICADViewXEvents_OnMouseDownEvent e)
		{
			if ((this.OnMouseDown != null))
			{
				this.OnMouseDown(sender, e);
			}
		}

		public new event ICADViewXEvents_OnMouseUpEventHandler OnMouseUp;

		internal void RaiseOnOnMouseUp(object sender, ICADViewXEvents_OnMouseUpEvent e)
		{
			if ((this.OnMouseUp != null))
			{
				this.OnMouseUp(sender, e);
			}
		}

		public new event ICADViewXEvents_OnMouseMoveEventHandler OnMouseMove;

		internal void RaiseOnOnMouseMove(object sender, ICADViewXEvents_OnMouseMoveEvent e)
		{
			if ((this.OnMouseMove != null))
			{
				this.OnMouseMove(sender, e);
			}
		}

		public event System.EventHandler OnBeforeLoad;

		internal void RaiseOnOnBeforeLoad(object sender, System.EventArgs e)
		{
			if ((this.OnBeforeLoad != null))
			{
				this.OnBeforeLoad(sender, e);
			}
		}

		public event System.EventHandler OnAfterLoad;

		internal void RaiseOnOnAfterLoad(object sender, System.EventArgs e)
		{
			if ((this.OnAfterLoad != null))
			{
				this.OnAfterLoad(sender, e);
			}
		}

		public event System.EventHandler OnScaling;

		internal void RaiseOnOnScaling(object sender, System.EventArgs e)
		{
			if ((this.OnScaling != null))
			{
				this.OnScaling(sender, e);
			}
		}

		public event System.EventHandler OnLayoutChange;

		internal void RaiseOnOnLayoutChange(object sender, System.EventArgs e)
		{
			if ((this.OnLayoutChange != null))
			{
				this.OnLayoutChange(sender, e);
			}
		}

		public new event ICADViewXEvents_OnKeyDownEventHandler OnKeyDown;

		internal void RaiseOnOnKeyDown(object sender, ICADViewXEvents_OnKeyDownEvent e)
		{
			if ((this.OnKeyDown != null))
			{
				this.OnKeyDown(sender, e);
			}
		}

		public event ICADViewXEvents_OnIterateEventHandler OnIterate;

		internal void RaiseOnOnIterate(object sender, ICADViewXEvents_OnIterateEvent e)
		{
			if ((this.OnIterate != null))
			{
				this.OnIterate(sender, e);
			}
		}

		public event ICADViewXEvents_OnProcessEventHandler OnProcess;

		internal void RaiseOnOnProcess(object sender, ICADViewXEvents_OnProcessEvent e)
		{
			if ((this.OnProcess != null))
			{
				this.OnProcess(sender, e);
			}
		}

		/// <summary>
		/// Empty because nothing is created until EndInit; a forwarding property set between the
		/// two calls would still throw, since ocx is null then.
		/// </summary>
		void System.ComponentModel.ISupportInitialize.BeginInit()
		{
		}

		/// <summary>
		/// Creates the control once, when the designer code has set this wrapper up.
		/// </summary>
		void System.ComponentModel.ISupportInitialize.EndInit()
		{
			// Makes repeated EndInit calls harmless: a second call finds ocx set and neither
			// creates a second component nor advises a second sink.
			if ((this.ocx == null))
			{
				// ocx is assigned before the cast and the sink set-up, so if either of those
				// throws, ocx stays non-null and a later EndInit will not retry.
				this.ocx = new CADViewLib.CADViewX();
				// The component object must itself be a Control; if it is not, this cast throws
				// InvalidCastException.
				System.Windows.Forms.Control control = ((System.Windows.Forms.Control)(this.ocx));
				// Fill docking keeps the component sized to this wrapper's client area whenever
				// the wrapper resizes.
				control.Dock = System.Windows.Forms.DockStyle.Fill;
				// Once it is a child, base disposal of this wrapper also disposes the component
				// control.
				this.Controls.Add(control);
				// Runs last because it queries the freshly created component for its connection
				// point.
				this.CreateSink();
			}
		}

		protected virtual void CreateSink()
		{
			this.eventMulticaster = new AxCADViewXEventMulticaster(this);
			// The IID of the event interface selects which connection point the component returns.
			System.Guid events = typeof(CADViewLib.ICADViewXEvents).GUID;
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.ocx)).FindConnectionPoint(ref events, out this.connectionPoint);
			// An override of CreateSink must fill connectionPoint and cookie the same way, or
			// DetachSink will have nothing to remove.
			this.connectionPoint.Advise(this.eventMulticaster, out this.cookie);
		}

		protected virtual void DetachSink()
		{
			// Clearing the field after Unadvise makes a second DetachSink, for instance from a
			// repeated Dispose, a no-op.
			if ((this.connectionPoint != null))
			{
				this.connectionPoint.Unadvise(this.cookie);
				this.connectionPoint = null;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Only an explicit Dispose detaches; on the finalizer path, where disposing is false,
			// the sink is left advised.
			if (disposing)
			{
				// Runs before base.Dispose disposes the child, so the component still exists when
				// Unadvise reaches it.
				this.DetachSink();
			}
			base.Dispose(disposing);
		}
	}
}
