/*
 * Forwards the CAD viewer's COM event callbacks to .NET handlers on an AxCADViewX wrapper.
 * AxCADViewXEventMulticaster implements CADViewLib.ICADViewXEvents. For each callback it packs the
 * arguments into the matching event-argument class, or a new EventArgs when there are none, and
 * passes it, with the parent as sender, to the parent's RaiseOnOn method of the same name. Where
 * the callback has a ref parameter, the value is read back from the argument object after the
 * handlers return, so a handler can change what the caller receives. The delegates at the end give
 * each argument class a typed handler signature.
 */
using System;
using System.Windows.Forms;


namespace AxCADViewLib 
{
	/// <summary>
	/// key is a public mutable field because OnKeyPress copies it back into its ref parameter once
	/// the handlers return.
	/// </summary>
	public class ICADViewXEvents_OnKeyPressEvent
	{
		public short key;

		
		public ICADViewXEvents_OnKeyPressEvent(short key)
		{
			this.key = key;
		}
	}

	/// <summary>
	/// handled starts as the caller's value and is copied back by OnMouseWheelDown after raising,
	/// so a handler that sets it changes the caller's flag.
	/// </summary>
	public class ICADViewXEvents_OnMouseWheelDownEvent
	{
		public CADViewLib.TxShiftState shift;

		public int x;

		public int y;

		public bool handled;

		
		public ICADViewXEvents_OnMouseWheelDownEvent(CADViewLib.TxShiftState shift, int x, int y, bool handled)
		{
			this.shift = shift;
			this.x = x;
			this.y = y;
			this.handled = handled;
		}
	}

	/// <summary>
	/// Same shape as the wheel-down arguments; OnMouseWheelUp copies handled back in the same way.
	/// </summary>
	public class ICADViewXEvents_OnMouseWheelUpEvent
	{
		public CADViewLib.TxShiftState shift;

		public int x;

		public int y;

		public bool handled;

		
		public ICADViewXEvents_OnMouseWheelUpEvent(CADViewLib.TxShiftState shift, int x, int y, bool handled)
		{
			this.shift = shift;
			this.x = x;
			this.y = y;
			this.handled = handled;
		}
	}

	public class ICADViewXEvents_OnToolButtonClickEvent
	{
		public CADViewLib.TxToolButton toolButton;

		
		public ICADViewXEvents_OnToolButtonClickEvent(CADViewLib.TxToolButton toolButton)
		{
			this.toolButton = toolButton;
		}
	}

	/// <summary>
	/// Changes a handler makes to these fields never reach the caller, because OnProgress copies
	/// nothing back.
	/// </summary>
	public class ICADViewXEvents_OnProgressEvent
	{
		public CADViewLib.TxProgressStage state;

		public byte percentDone;

		public bool redrawNow;

		public string msg;

		
		public ICADViewXEvents_OnProgressEvent(CADViewLib.TxProgressStage state, byte percentDone, bool redrawNow, string msg)
		{
			this.state = state;
			this.percentDone = percentDone;
			this.redrawNow = redrawNow;
			this.msg = msg;
		}
	}

	/// <summary>
	/// Button, shift and position reach the handlers unchanged; OnMouseDown reads nothing back, so
	/// edits here have no effect on the caller.
	/// </summary>
	public class ICADViewXEvents_OnMouseDownEvent
	{
		public CADViewLib.TxMouseButton button;

		public CADViewLib.TxShiftState shift;

		public int x;

		public int y;

		
		public ICADViewXEvents_OnMouseDownEvent(CADViewLib.TxMouseButton button, CADViewLib.TxShiftState shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class ICADViewXEvents_OnMouseUpEvent
	{
		public CADViewLib.TxMouseButton button;

		public CADViewLib.TxShiftState shift;

		public int x;

		public int y;

		
		public ICADViewXEvents_OnMouseUpEvent(CADViewLib.TxMouseButton button, CADViewLib.TxShiftState shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class ICADViewXEvents_OnMouseMoveEvent
	{
		public CADViewLib.TxShiftState shift;

		public int x;

		public int y;

		
		public ICADViewXEvents_OnMouseMoveEvent(CADViewLib.TxShiftState shift, int x, int y)
		{
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Only key is copied back by OnKeyDown; a handler that changes shift does not affect the
	/// caller.
	/// </summary>
	public class ICADViewXEvents_OnKeyDownEvent
	{
		public short key;

		public CADViewLib.TxShiftState shift;

		
		public ICADViewXEvents_OnKeyDownEvent(short key, CADViewLib.TxShiftState shift)
		{
			this.key = key;
			this.shift = shift;
		}
	}

	/// <summary>
	/// aEntity is typed object and is passed through exactly as the COM side supplied it.
	/// </summary>
	public class ICADViewXEvents_OnIterateEvent
	{
		public object aEntity;

		
		public ICADViewXEvents_OnIterateEvent(object aEntity)
		{
			this.aEntity = aEntity;
		}
	}

	public class ICADViewXEvents_OnProcessEvent
	{
		public string aXML;

		
		public ICADViewXEvents_OnProcessEvent(string aXML)
		{
			this.aXML = aXML;
		}
	}

	/// <summary>
	/// With ClassInterfaceType.None, COM sees no generated class interface, only ICADViewXEvents,
	/// so the event source can reach only the callback methods.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxCADViewXEventMulticaster : CADViewLib.ICADViewXEvents
	{
		/// <summary>
		/// Set once by the constructor and used by every callback; if it is null, the first event
		/// throws NullReferenceException.
		/// </summary>
		AxCADViewX parent;
		
		public AxCADViewXEventMulticaster(AxCADViewX parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// The argument-free callbacks build a fresh EventArgs per call and use the parent, not
		/// this multicaster, as sender.
		/// </summary>
		public virtual void OnActivate()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnActivate(parent, e);
		}

		public virtual void OnClick()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnClick(parent, e);
		}

		public virtual void OnCreate()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnCreate(parent, e);
		}

		public virtual void OnDblClick()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnDblClick(parent, e);
		}

		public virtual void OnDestroy()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnDestroy(parent, e);
		}

		public virtual void OnDeactivate()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnDeactivate(parent, e);
		}

		public virtual void OnKeyPress(ref short key)
		{
			// If the caller passes key 65 and a handler sets e.key to 0, the caller's key is 0
			// after this call returns.
			ICADViewXEvents_OnKeyPressEvent e = new ICADViewXEvents_OnKeyPressEvent(key);
			parent.RaiseOnOnKeyPress(parent, e);
			key = e.key;
		}

		public virtual void OnPaint()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnPaint(parent, e);
		}

		public virtual void OnMouseWheelDown(CADViewLib.TxShiftState shift, int x, int y, ref bool handled)
		{
			// If handled arrives false and any handler sets e.handled to true, the caller sees
			// true. Without the copy-back on the next line, the handler's answer would be lost.
			ICADViewXEvents_OnMouseWheelDownEvent e = new ICADViewXEvents_OnMouseWheelDownEvent(shift, x, y, handled);
			parent.RaiseOnOnMouseWheelDown(parent, e);
			handled = e.handled;
		}

		public virtual void OnMouseWheelUp(CADViewLib.TxShiftState shift, int x, int y, ref bool handled)
		{
			ICADViewXEvents_OnMouseWheelUpEvent e = new ICADViewXEvents_OnMouseWheelUpEvent(shift, x, y, handled);
			parent.RaiseOnOnMouseWheelUp(parent, e);
			handled = e.handled;
		}

		public virtual void OnToolButtonClick(CADViewLib.TxToolButton toolButton)
		{
			ICADViewXEvents_OnToolButtonClickEvent e = new ICADViewXEvents_OnToolButtonClickEvent(toolButton);
			parent.RaiseOnOnToolButtonClick(parent, e);
		}

		/// <summary>
		/// Arguments flow one way only; redrawNow and percentDone are passed to the handlers but
		/// never returned.
		/// </summary>
		public virtual void OnProgress(CADViewLib.TxProgressStage state, byte percentDone, bool redrawNow, string msg)
		{
			ICADViewXEvents_OnProgressEvent e = new ICADViewXEvents_OnProgressEvent(state, percentDone, redrawNow, msg);
			parent.RaiseOnOnProgress(parent, e);
		}

		public virtual void OnMouseDown(CADViewLib.TxMouseButton button, CADViewLib.TxShiftState shift, int x, int y)
		{
			ICADViewXEvents_OnMouseDownEvent e = new ICADViewXEvents_OnMouseDownEvent(button, shift, x, y);
			parent.RaiseOnOnMouseDown(parent, e);
		}

		public virtual void OnMouseUp(CADViewLib.TxMouseButton button, CADViewLib.TxShiftState shift, int x, int y)
		{
			ICADViewXEvents_OnMouseUpEvent e = new ICADViewXEvents_OnMouseUpEvent(button, shift, x, y);
			parent.RaiseOnOnMouseUp(parent, e);
		}

		public virtual void OnMouseMove(CADViewLib.TxShiftState shift, int x, int y)
		{
			ICADViewXEvents_OnMouseMoveEvent e = new ICADViewXEvents_OnMouseMoveEvent(shift, x, y);
			parent.RaiseOnOnMouseMove(parent, e);
		}

		public virtual void OnBeforeLoad()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnBeforeLoad(parent, e);
		}

		public virtual void OnAfterLoad()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnAfterLoad(parent, e);
		}

		public virtual void OnScaling()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnScaling(parent, e);
		}

		public virtual void OnLayoutChange()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnLayoutChange(parent, e);
		}

		/// <summary>
		/// The ref key gets the value of e.key after raising, while shift is passed by value and
		/// only read.
		/// </summary>
		public virtual void OnKeyDown(ref short key, CADViewLib.TxShiftState shift)
		{
			ICADViewXEvents_OnKeyDownEvent e = new ICADViewXEvents_OnKeyDownEvent(key, shift);
			parent.RaiseOnOnKeyDown(parent, e);
			key = e.key;
		}

		/// <summary>
		/// The entity object is wrapped without inspection, so whatever the COM side passes,
		/// including null, reaches the handlers as is.
		/// </summary>
		public virtual void OnIterate(object aEntity)
		{
			ICADViewXEvents_OnIterateEvent e = new ICADViewXEvents_OnIterateEvent(aEntity);
			parent.RaiseOnOnIterate(parent, e);
		}

		/// <summary>
		/// aXML is handed on as received, with no parsing or checking here.
		/// </summary>
		public virtual void OnProcess(string aXML)
		{
			ICADViewXEvents_OnProcessEvent e = new ICADViewXEvents_OnProcessEvent(aXML);
			parent.RaiseOnOnProcess(parent, e);
		}

	}

	
	/// <summary>
	/// Handler signatures for events that carry custom arguments; the argument-free events use
	/// plain EventArgs and need no delegate of their own.
	/// </summary>
	public delegate void ICADViewXEvents_OnIterateEventHandler(object sender, ICADViewXEvents_OnIterateEvent e);
	public delegate void ICADViewXEvents_OnKeyDownEventHandler(object sender, ICADViewXEvents_OnKeyDownEvent e);
	public delegate void ICADViewXEvents_OnKeyPressEventHandler(object sender, ICADViewXEvents_OnKeyPressEvent e);
	public delegate void ICADViewXEvents_OnMouseDownEventHandler(object sender, ICADViewXEvents_OnMouseDownEvent e);
	public delegate void ICADViewXEvents_OnMouseMoveEventHandler(object sender, ICADViewXEvents_OnMouseMoveEvent e);
	public delegate void ICADViewXEvents_OnMouseUpEventHandler(object sender, ICADViewXEvents_OnMouseUpEvent e);
	public delegate void ICADViewXEvents_OnMouseWheelDownEventHandler(object sender, ICADViewXEvents_OnMouseWheelDownEvent e);
	public delegate void ICADViewXEvents_OnMouseWheelUpEventHandler(object sender, ICADViewXEvents_OnMouseWheelUpEvent e);
	public delegate void ICADViewXEvents_OnProcessEventHandler(object sender, ICADViewXEvents_OnProcessEvent e);
	public delegate void ICADViewXEvents_OnProgressEventHandler(object sender, ICADViewXEvents_OnProgressEvent e);
	public delegate void ICADViewXEvents_OnToolButtonClickEventHandler(object sender, ICADViewXEvents_OnToolButtonClickEvent e);
}
