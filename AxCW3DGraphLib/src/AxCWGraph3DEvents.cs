/*
 * Turns each callback of the graph control's event interface into a call on the owning AxCWGraph3D
 * wrapper, and defines the delegate and argument types that those wrapper events use.
 * AxCWGraph3DEventMulticaster holds the wrapper it was built for. Every interface method either
 * passes EventArgs.Empty or packs its arguments, unchanged and in order, into a new argument
 * object. It then calls the wrapper's matching RaiseOn method, with the wrapper itself as sender.
 * Each argument class is a plain holder whose public fields are filled once by its constructor, so
 * subscribers see exactly the values the control supplied.
 */
using System;

namespace AxCW3DGraphLib
{
    /// <summary>
    /// Receives the control's events through the connection made in AxCWGraph3D.CreateSink and
    /// raises each one on the parent, with the parent as sender.
    /// </summary>
    public class AxCWGraph3DEventMulticaster : CW3DGraphLib._DCWGraph3DEvents
    {
        /// <summary>
        /// The wrapper that every event is forwarded to, used both as the object whose RaiseOn
        /// method runs and as the sender handed to it. It is set only by the constructor. A null is
        /// not checked, so any event arriving afterwards would fail with a NullReferenceException.
        /// </summary>
        private AxCWGraph3D parent;

        /// <summary>
        /// Only stores the wrapper. Nothing is subscribed or connected here, so the sink does
        /// nothing until its methods are called, as the control does and as the tests do directly.
        /// </summary>
        public AxCWGraph3DEventMulticaster(AxCWGraph3D parent)
        {
            this.parent = parent;
        }
        public virtual void ReadyStateChange()
        {
            // Events without data pass the shared EventArgs.Empty instance rather than a new
            // object, so a handler can compare against it by reference, as the click test does
            // with Assert.Same.
            parent.RaiseOnReadyStateChange(parent, EventArgs.Empty);
        }
        public virtual void CursorChange(int cursorIndex, object xPos, object yPos, object zPos)
        {
            // The position arguments arrive as object and are stored without conversion, so a
            // subscriber gets whatever boxed type the control sent and must cast it itself.
            _DCWGraph3DEvents_CursorChangeEvent e = new _DCWGraph3DEvents_CursorChangeEvent(cursorIndex, xPos, yPos, zPos);
            parent.RaiseOnCursorChange(parent, e);
        }
        public virtual void Rotate(double viewLatitude, double viewLongitude)
        {
            // Latitude and longitude are copied straight through; no range is checked or
            // normalised here.
            _DCWGraph3DEvents_RotateEvent e = new _DCWGraph3DEvents_RotateEvent(viewLatitude, viewLongitude);
            parent.RaiseOnRotate(parent, e);
        }
        public virtual void Pan(double viewXCenter, double viewYCenter, double viewZCenter)
        {
            // The three view-centre values are kept in x, y, z order, matching the constructor's
            // parameters.
            _DCWGraph3DEvents_PanEvent e = new _DCWGraph3DEvents_PanEvent(viewXCenter, viewYCenter, viewZCenter);
            parent.RaiseOnPan(parent, e);
        }
        public virtual void Zoom(double viewDistance)
        {
            _DCWGraph3DEvents_ZoomEvent e = new _DCWGraph3DEvents_ZoomEvent(viewDistance);
            parent.RaiseOnZoom(parent, e);
        }
        public virtual void PlotAreaMouseUp(short button, short shift, object xData, object yData, object zData)
        {
            // The three plot-area mouse callbacks build separate argument types that are identical
            // field for field. A handler written for one therefore cannot be attached to the
            // others, because each has its own delegate type.
            _DCWGraph3DEvents_PlotAreaMouseUpEvent e = new _DCWGraph3DEvents_PlotAreaMouseUpEvent(button, shift, xData, yData, zData);
            parent.RaiseOnPlotAreaMouseUp(parent, e);
        }
        public virtual void PlotAreaMouseMove(short button, short shift, object xData, object yData, object zData)
        {
            _DCWGraph3DEvents_PlotAreaMouseMoveEvent e = new _DCWGraph3DEvents_PlotAreaMouseMoveEvent(button, shift, xData, yData, zData);
            parent.RaiseOnPlotAreaMouseMove(parent, e);
        }
        public virtual void PlotAreaMouseDown(short button, short shift, object xData, object yData, object zData)
        {
            _DCWGraph3DEvents_PlotAreaMouseDownEvent e = new _DCWGraph3DEvents_PlotAreaMouseDownEvent(button, shift, xData, yData, zData);
            parent.RaiseOnPlotAreaMouseDown(parent, e);
        }
        public virtual void PlotMouseUp(short button, short shift, object xData, object yData, object zData, int plotIndex, int pointIndex)
        {
            // The plot mouse callbacks carry, in addition to the plot-area fields, the plotIndex
            // and pointIndex the control reports. These are forwarded as given, with no bounds
            // check against the plots.
            _DCWGraph3DEvents_PlotMouseUpEvent e = new _DCWGraph3DEvents_PlotMouseUpEvent(button, shift, xData, yData, zData, plotIndex, pointIndex);
            parent.RaiseOnPlotMouseUp(parent, e);
        }
        public virtual void PlotMouseMove(short button, short shift, object xData, object yData, object zData, int plotIndex, int pointIndex)
        {
            _DCWGraph3DEvents_PlotMouseMoveEvent e = new _DCWGraph3DEvents_PlotMouseMoveEvent(button, shift, xData, yData, zData, plotIndex, pointIndex);
            parent.RaiseOnPlotMouseMove(parent, e);
        }
        public virtual void PlotMouseDown(short button, short shift, object xData, object yData, object zData, int plotIndex, int pointIndex)
        {
            _DCWGraph3DEvents_PlotMouseDownEvent e = new _DCWGraph3DEvents_PlotMouseDownEvent(button, shift, xData, yData, zData, plotIndex, pointIndex);
            parent.RaiseOnPlotMouseDown(parent, e);
        }
        public virtual void KeyUp(short keyCode, short shift)
        {
            _DCWGraph3DEvents_KeyUpEvent e = new _DCWGraph3DEvents_KeyUpEvent(keyCode, shift);
            // The key callbacks, the three plain mouse callbacks and Click call RaiseOn methods
            // whose names end in Event, while DblClick and the rest do not. Each pairing must
            // match the wrapper's method names exactly or the class will not compile.
            parent.RaiseOnKeyUpEvent(parent, e);
        }
        public virtual void KeyPress(short keyAscii)
        {
            _DCWGraph3DEvents_KeyPressEvent e = new _DCWGraph3DEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
        }
        public virtual void KeyDown(short keyCode, short shift)
        {
            _DCWGraph3DEvents_KeyDownEvent e = new _DCWGraph3DEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
        }
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            // Here x and y are ints from the control, unlike the object-typed data coordinates of
            // the plot events; they are stored without any conversion.
            _DCWGraph3DEvents_MouseDownEvent e = new _DCWGraph3DEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DCWGraph3DEvents_MouseUpEvent e = new _DCWGraph3DEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DCWGraph3DEvents_MouseMoveEvent e = new _DCWGraph3DEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        public virtual void DblClick()
        {
            // DblClick, like ReadyStateChange and Click, carries no data and reuses
            // EventArgs.Empty.
            parent.RaiseOnDblClick(parent, EventArgs.Empty);
        }
        public virtual void Click()
        {
            parent.RaiseOnClickEvent(parent, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Each event below pairs a handler delegate, which receives the wrapper as sender, with its
    /// own argument class. These argument classes do not derive from EventArgs, so they reach
    /// handlers only through their specific delegates.
    /// </summary>
    public delegate void _DCWGraph3DEvents_CursorChangeEventHandler(object sender, _DCWGraph3DEvents_CursorChangeEvent e);

    public class _DCWGraph3DEvents_CursorChangeEvent
    {
        /// <summary>
        /// These fields are public and writable. The sink builds one instance per callback and
        /// hands that single object to the wrapper, so a change made by one handler is visible to
        /// anything else that receives the same instance.
        /// </summary>
        public int cursorIndex;
        public object xPos;
        public object yPos;
        public object zPos;

        /// <summary>
        /// Object arguments are stored as references, not copied.
        /// </summary>
        public _DCWGraph3DEvents_CursorChangeEvent(int cursorIndex, object xPos, object yPos, object zPos)
        {
            this.cursorIndex = cursorIndex;
            this.xPos = xPos;
            this.yPos = yPos;
            this.zPos = zPos;
        }
    }

    public delegate void _DCWGraph3DEvents_RotateEventHandler(object sender, _DCWGraph3DEvents_RotateEvent e);

    public class _DCWGraph3DEvents_RotateEvent
    {
        public double viewLatitude;
        public double viewLongitude;

        public _DCWGraph3DEvents_RotateEvent(double viewLatitude, double viewLongitude)
        {
            this.viewLatitude = viewLatitude;
            this.viewLongitude = viewLongitude;
        }
    }

    public delegate void _DCWGraph3DEvents_PanEventHandler(object sender, _DCWGraph3DEvents_PanEvent e);

    public class _DCWGraph3DEvents_PanEvent
    {
        public double viewXCenter;
        public double viewYCenter;
        public double viewZCenter;

        public _DCWGraph3DEvents_PanEvent(double viewXCenter, double viewYCenter, double viewZCenter)
        {
            this.viewXCenter = viewXCenter;
            this.viewYCenter = viewYCenter;
            this.viewZCenter = viewZCenter;
        }
    }

    public delegate void _DCWGraph3DEvents_ZoomEventHandler(object sender, _DCWGraph3DEvents_ZoomEvent e);

    public class _DCWGraph3DEvents_ZoomEvent
    {
        /// <summary>
        /// The distance is stored as given; zero or negative values are not rejected here.
        /// </summary>
        public double viewDistance;

        public _DCWGraph3DEvents_ZoomEvent(double viewDistance)
        {
            this.viewDistance = viewDistance;
        }
    }

    public delegate void _DCWGraph3DEvents_PlotAreaMouseUpEventHandler(object sender, _DCWGraph3DEvents_PlotAreaMouseUpEvent e);

    public class _DCWGraph3DEvents_PlotAreaMouseUpEvent
    {
        public short button;
        public short shift;
        public object xData;
        public object yData;
        public object zData;

        public _DCWGraph3DEvents_PlotAreaMouseUpEvent(short button, short shift, object xData, object yData, object zData)
        {
            this.button = button;
            this.shift = shift;
            this.xData = xData;
            this.yData = yData;
            this.zData = zData;
        }
    }

    public delegate void _DCWGraph3DEvents_PlotAreaMouseMoveEventHandler(object sender, _DCWGraph3DEvents_PlotAreaMouseMoveEvent e);

    public class _DCWGraph3DEvents_PlotAreaMouseMoveEvent
    {
        public short button;
        public short shift;
        public object xData;
        public object yData;
        public object zData;

        public _DCWGraph3DEvents_PlotAreaMouseMoveEvent(short button, short shift, object xData, object yData, object zData)
        {
            this.button = button;
            this.shift = shift;
            this.xData = xData;
            this.yData = yData;
            this.zData = zData;
        }
    }

    public delegate void _DCWGraph3DEvents_PlotAreaMouseDownEventHandler(object sender, _DCWGraph3DEvents_PlotAreaMouseDownEvent e);

    public class _DCWGraph3DEvents_PlotAreaMouseDownEvent
    {
        public short button;
        public short shift;
        public object xData;
        public object yData;
        public object zData;

        public _DCWGraph3DEvents_PlotAreaMouseDownEvent(short button, short shift, object xData, object yData, object zData)
        {
            this.button = button;
            this.shift = shift;
            this.xData = xData;
            this.yData = yData;
            this.zData = zData;
        }
    }

    public delegate void _DCWGraph3DEvents_PlotMouseUpEventHandler(object sender, _DCWGraph3DEvents_PlotMouseUpEvent e);

    public class _DCWGraph3DEvents_PlotMouseUpEvent
    {
        public short button;
        public short shift;
        public object xData;
        public object yData;
        public object zData;
        /// <summary>
        /// The two indexes keep whatever values the control passed, negatives included.
        /// </summary>
        public int plotIndex;
        public int pointIndex;

        public _DCWGraph3DEvents_PlotMouseUpEvent(short button, short shift, object xData, object yData, object zData, int plotIndex, int pointIndex)
        {
            this.button = button;
            this.shift = shift;
            this.xData = xData;
            this.yData = yData;
            this.zData = zData;
            this.plotIndex = plotIndex;
            this.pointIndex = pointIndex;
        }
    }

    public delegate void _DCWGraph3DEvents_PlotMouseMoveEventHandler(object sender, _DCWGraph3DEvents_PlotMouseMoveEvent e);

    public class _DCWGraph3DEvents_PlotMouseMoveEvent
    {
        public short button;
        public short shift;
        public object xData;
        public object yData;
        public object zData;
        public int plotIndex;
        public int pointIndex;

        public _DCWGraph3DEvents_PlotMouseMoveEvent(short button, short shift, object xData, object yData, object zData, int plotIndex, int pointIndex)
        {
            this.button = button;
            this.shift = shift;
            this.xData = xData;
            this.yData = yData;
            this.zData = zData;
            this.plotIndex = plotIndex;
            this.pointIndex = pointIndex;
        }
    }

    public delegate void _DCWGraph3DEvents_PlotMouseDownEventHandler(object sender, _DCWGraph3DEvents_PlotMouseDownEvent e);

    public class _DCWGraph3DEvents_PlotMouseDownEvent
    {
        public short button;
        public short shift;
        public object xData;
        public object yData;
        public object zData;
        public int plotIndex;
        public int pointIndex;

        public _DCWGraph3DEvents_PlotMouseDownEvent(short button, short shift, object xData, object yData, object zData, int plotIndex, int pointIndex)
        {
            this.button = button;
            this.shift = shift;
            this.xData = xData;
            this.yData = yData;
            this.zData = zData;
            this.plotIndex = plotIndex;
            this.pointIndex = pointIndex;
        }
    }

    /// <summary>
    /// The KeyUp and KeyDown argument classes hold the same two fields but stay separate types, so
    /// each event keeps its own delegate.
    /// </summary>
    public delegate void _DCWGraph3DEvents_KeyUpEventHandler(object sender, _DCWGraph3DEvents_KeyUpEvent e);

    public class _DCWGraph3DEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public _DCWGraph3DEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void _DCWGraph3DEvents_KeyPressEventHandler(object sender, _DCWGraph3DEvents_KeyPressEvent e);

    public class _DCWGraph3DEvents_KeyPressEvent
    {
        /// <summary>
        /// Only keyAscii is carried, with no shift value, unlike the KeyUp and KeyDown argument
        /// classes.
        /// </summary>
        public short keyAscii;

        public _DCWGraph3DEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public delegate void _DCWGraph3DEvents_KeyDownEventHandler(object sender, _DCWGraph3DEvents_KeyDownEvent e);

    public class _DCWGraph3DEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public _DCWGraph3DEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void _DCWGraph3DEvents_MouseDownEventHandler(object sender, _DCWGraph3DEvents_MouseDownEvent e);

    public class _DCWGraph3DEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCWGraph3DEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DCWGraph3DEvents_MouseUpEventHandler(object sender, _DCWGraph3DEvents_MouseUpEvent e);

    public class _DCWGraph3DEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCWGraph3DEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DCWGraph3DEvents_MouseMoveEventHandler(object sender, _DCWGraph3DEvents_MouseMoveEvent e);

    public class _DCWGraph3DEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCWGraph3DEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            // Last of the mouse argument classes. Like MouseDown and MouseUp, it copies button,
            // shift and the integer x, y unchanged.
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
