/*
 * Hosts a COM 3D graph control inside Windows Forms by deriving from AxHost, which creates the
 * object from the class id and then calls AttachInterfaces to store the control's dispatch
 * interface in ocx. Properties and methods check ocx and forward to it. Enabled, Font and
 * BackColor fall back to the base Control while ocx is unset or PropsValid is false; everything
 * else throws InvalidActiveXStateException. Colors, fonts and pictures pass through AxHost's
 * conversion helpers in both directions. Events take the opposite path: CreateSink connects a
 * multicaster to the control's event interface, DetachSink disconnects it, and the internal
 * RaiseOn methods fire the public events.
 */
using System;
using System.Reflection;
using AxHost = System.Windows.Forms.AxHost;
using System.Drawing.Design;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection.Emit;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace AxCW3DGraphLib
{
    /// <summary>
    /// Windows Forms host for the 3D graph ActiveX control. Properties and methods forward to the
    /// control's dispatch interface, and events come back through the multicaster connected in
    /// CreateSink.
    /// </summary>
    [
        AxHost.ClsidAttribute("{2afa9f10-0b6a-11d2-a250-00a024d8324d}"),
    DefaultEvent("PlotMouseDown"),
    DesignTimeVisible(true)
    ]
    public class AxCWGraph3D : AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces runs, and also if the cast there fails; members check
        /// it before every call to the control.
        /// </summary>
        private CW3DGraphLib._DCWGraph3D ocx;
        /// <summary>
        /// Created in CreateSink with a reference back to this host and handed to the connection
        /// point as the sink object; the field holds that reference for the life of the host.
        /// </summary>
        private AxCWGraph3DEventMulticaster eventMulticaster;
        /// <summary>
        /// Keeps the event connection so DetachSink can disconnect it. It is null whenever
        /// CreateSink did not complete.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Each public event below is fired only by its matching RaiseOn method near the end of the
        /// class. If CreateSink did not connect, nothing from the control reaches these handlers.
        /// </summary>
        public event System.EventHandler ReadyStateChange;
        /// <summary>
        /// Handlers get the argument object exactly as RaiseOnCursorChange receives it; the wrapper
        /// neither reads nor changes its fields.
        /// </summary>
        public event _DCWGraph3DEvents_CursorChangeEventHandler CursorChange;
        public event _DCWGraph3DEvents_RotateEventHandler Rotate;
        public event _DCWGraph3DEvents_PanEventHandler Pan;
        public event _DCWGraph3DEvents_ZoomEventHandler Zoom;
        /// <summary>
        /// The PlotArea mouse events and the Plot mouse events below are separate events with
        /// separate argument types, so subscribing to one group never delivers the other.
        /// </summary>
        public event _DCWGraph3DEvents_PlotAreaMouseUpEventHandler PlotAreaMouseUp;
        public event _DCWGraph3DEvents_PlotAreaMouseMoveEventHandler PlotAreaMouseMove;
        public event _DCWGraph3DEvents_PlotAreaMouseDownEventHandler PlotAreaMouseDown;
        public event _DCWGraph3DEvents_PlotMouseUpEventHandler PlotMouseUp;
        public event _DCWGraph3DEvents_PlotMouseMoveEventHandler PlotMouseMove;
        public event _DCWGraph3DEvents_PlotMouseDownEventHandler PlotMouseDown;
        public event _DCWGraph3DEvents_KeyUpEventHandler KeyUpEvent;
        public event _DCWGraph3DEvents_KeyPressEventHandler KeyPressEvent;
        public event _DCWGraph3DEvents_KeyDownEventHandler KeyDownEvent;
        public event _DCWGraph3DEvents_MouseDownEventHandler MouseDownEvent;
        public event _DCWGraph3DEvents_MouseUpEventHandler MouseUpEvent;
        public event _DCWGraph3DEvents_MouseMoveEventHandler MouseMoveEvent;
        /// <summary>
        /// Declared as a plain System.EventHandler, so handlers receive only the sender and an
        /// EventArgs, with no position or button data.
        /// </summary>
        public event System.EventHandler DblClick;
        /// <summary>
        /// Also a plain System.EventHandler. Its name differs from the inherited Click so both
        /// events can exist on the same class.
        /// </summary>
        public event System.EventHandler ClickEvent;
        /// <summary>
        /// The GUID passed to the base constructor must match the ClsidAttribute above, since
        /// AxHost uses it to create the COM object.
        /// </summary>
        public AxCWGraph3D() : base("2afa9f10-0b6a-11d2-a250-00a024d8324d")
        {
            // Registers AboutBox as the handler for the designer's about-box verb; it throws if
            // ocx has not been attached yet.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }
        /// <summary>
        /// DispId -514 is the OLE stock dispatch id for Enabled, so the property matches the
        /// control's stock member. It appears in the property grid but is not written into
        /// designer-generated code.
        /// </summary>
        [
            DispId(-514),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(true)
        ]
        public override bool Enabled
        {
            // Reads from the control only when it is attached and its properties are valid;
            // otherwise it falls back to the value cached by the base Control.
            get
            {
                // Both conditions must hold before the control is read. While AxHost is still
                // setting up, PropsValid is false and the getter returns the base Control's value
                // instead of calling into the control.
                if (ocx != null && base.PropsValid())
                {
                    return ocx.Enabled;
                }

                // Also reached when ocx is null, for example before AttachInterfaces runs or when
                // its cast failed.
                return base.Enabled;
            }
            set
            {
                // The base value is set first so it is kept even when the control is not yet
                // attached and the value cannot be forwarded.
                base.Enabled = value;

                // When ocx is null, only the base value changes.
                if (ocx != null)
                {
                    ocx.Enabled = value;
                }
            }
        }
        /// <summary>
        /// DispId -512 is the OLE stock id for Font. ComAliasName records that the COM side is
        /// stdole.StdFont even though the property is exposed as a System.Drawing.Font.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(-512),
            ComAliasName("stdole.StdFont"),
            Browsable(true)
        ]
        public override Font Font
        {
            // Uses the same gate as Enabled: ocx must be set and PropsValid true before the
            // control's font is read.
            get
            {
                if (ocx != null && base.PropsValid())
                {
                    // The control holds an OLE font; AxHost converts it to a System.Drawing.Font
                    // here and converts back in the setter.
                    return AxHost.GetFontFromIFont(ocx.Font);
                }

                // Returned while the control is detached or still initialising, so callers always
                // get a Font object rather than an exception.
                return base.Font;
            }
            set
            {
                // Cached on the base Control first so a font set before the control attaches is
                // not lost.
                base.Font = value;

                // The explicit cast to stdole.StdFont throws InvalidCastException if the converted
                // object is not of that type. That would happen after base.Font has already been
                // changed.
                if (ocx != null)
                {
                    ocx.Font = (stdole.StdFont)AxHost.GetIFontFromFont(value);
                }
            }
        }
        /// <summary>
        /// Unlike Enabled, Font and BackColor, this property has no base fallback and throws
        /// InvalidActiveXStateException while the control is not attached. The same holds for every
        /// other property and method below.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(-518)
        ]
        public virtual string Caption {
            // Unlike Enabled there is no PropsValid check: once ocx is set, the caption is read
            // straight from the control.
            get {
                if (ocx == null)
                {
                    // The exception records the member name and whether the failure was a get, set
                    // or method call, so the message shows exactly which access failed. Every
                    // guard below has this shape with its own name and kind.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Caption", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Caption;
            }
            set {
                // The setter guard uses PropertySet rather than PropertyGet, so a failed write can
                // be told apart from a failed read.
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Caption", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // A null string is passed on as is; nothing here decides what the control stores
                // for it.
                ocx.Caption = value;
            }
        }

        /// <summary>
        /// DispId -501 is the OLE stock id for BackColor. It is the only color property here with a
        /// base fallback.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(-501),
            ComAliasName("System.UInt32"),
        Browsable(true)
        ]
        public override Color BackColor
        {
            get
            {
                // Same gate as Enabled and Font. Before PropsValid is true, the color comes from
                // the base Control and the control is not called.
                if (ocx != null && base.PropsValid())
                {
                    // The control stores colors as OLE color values, marked System.UInt32 by
                    // ComAliasName; AxHost translates them to and from Color.
                    return AxHost.GetColorFromOleColor(ocx.BackColor);
                }

                // Returned whenever ocx is null or properties are not yet valid, so reading
                // BackColor never throws InvalidActiveXStateException.
                return base.BackColor;
            }
            set
            {
                // Cached on the base first so the color survives until the control attaches.
                base.BackColor = value;

                if (ocx != null)
                {
                    ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// DispId -525 is the OLE stock id for ReadyState. Unlike the other stock properties it has
        /// no base fallback, and it throws while detached.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(-525)
        ]
        public virtual int ReadyState {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadyState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ReadyState;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadyState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Any int is forwarded without a range check; how the control treats an unexpected
                // value is left to the control.
                ocx.ReadyState = value;
            }
        }

        /// <summary>
        /// The positive DispId values name the control's own members in its dispatch interface.
        /// Each must equal the id the control uses, or late-bound access reaches the wrong member.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(1),
            ComAliasName("System.UInt32")
        ]
        public virtual Color PlotAreaColor {
            // No PropsValid gate here, unlike BackColor, so a read during AxHost setup goes
            // straight to the control once ocx is set.
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlotAreaColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Colors are converted between OLE values and Color both ways, the same as
                // BackColor, but there is no base fallback when the control is detached.
                return AxHost.GetColorFromOleColor(ocx.PlotAreaColor);
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlotAreaColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Example: Color.FromArgb(255, 0, 0) becomes the OLE value 0x000000FF, with red in
                // the low byte, and Color.FromArgb(0, 0, 255) becomes 0x00FF0000.
                ocx.PlotAreaColor = AxHost.GetOleColorFromColor(value);
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(2),
            ComAliasName("System.UInt32")
        ]
        public virtual Color GraphFrameColor {
            // OLE color values carry no alpha channel. A semi-transparent Color that is set and
            // then read back returns fully opaque.
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GraphFrameColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.GraphFrameColor);
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GraphFrameColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GraphFrameColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Enum values cross unchanged. Because a C# enum can hold any value of its underlying
        /// type, an undefined value produced by a cast is also forwarded without a check.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(3)
        ]
        public virtual CW3DGraphLib.CWGraph3DTrackModes TrackMode {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TrackMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TrackMode;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TrackMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TrackMode = value;
            }
        }

        /// <summary>
        /// Hidden from the property grid because the value is a COM object reference rather than a
        /// simple editable setting.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(4),
            Browsable(false)
        ]
        public virtual CW3DGraphLib.CWPlot3D PlotTemplate {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlotTemplate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PlotTemplate;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlotTemplate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The object reference is passed as given, with no conversion on get or set.
                ocx.PlotTemplate = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(5)
        ]
        public virtual bool ImmediateUpdates {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImmediateUpdates", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImmediateUpdates;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImmediateUpdates", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The .NET bool is marshalled as a COM VARIANT_BOOL, where true is -1 and false is
                // 0. The same applies to every bool property here.
                ocx.ImmediateUpdates = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(6)
        ]
        public virtual bool Windowless {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Windowless", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Windowless;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Windowless", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Windowless = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(7),
            ComAliasName("System.UInt32")
        ]
        public virtual Color CaptionColor {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CaptionColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // An OLE value with the high byte set names a system color. GetColorFromOleColor
                // maps such a value back to the matching system Color rather than to a plain RGB
                // value.
                return AxHost.GetColorFromOleColor(ocx.CaptionColor);
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CaptionColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CaptionColor = AxHost.GetOleColorFromColor(value);
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(8)
        ]
        public virtual CW3DGraphLib.CWKeyboardModes KeyboardMode {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeyboardMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.KeyboardMode;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeyboardMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.KeyboardMode = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(9)
        ]
        public virtual bool GraphFrameVisible {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GraphFrameVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GraphFrameVisible;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GraphFrameVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GraphFrameVisible = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(10)
        ]
        public virtual bool Dither {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Dither", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Dither;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Dither", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Dither = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(11)
        ]
        public virtual bool FastDraw {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FastDraw", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FastDraw;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FastDraw", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FastDraw = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(12),
            ComAliasName("System.UInt32")
        ]
        public virtual Color GridFrameColor {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridFrameColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.GridFrameColor);
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridFrameColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GridFrameColor = AxHost.GetOleColorFromColor(value);
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(13)
        ]
        public virtual bool GridSmoothing {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridSmoothing", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GridSmoothing;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridSmoothing", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GridSmoothing = value;
            }
        }

        /// <summary>
        /// GridXY, GridXZ and GridYZ are three independent flags with dispatch ids 14, 15 and 16.
        /// Setting one in this wrapper does not touch the other two.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(14)
        ]
        public virtual bool GridXY {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridXY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GridXY;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridXY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GridXY = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(15)
        ]
        public virtual bool GridXZ {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridXZ", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GridXZ;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridXZ", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GridXZ = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(16)
        ]
        public virtual bool GridYZ {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridYZ", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GridYZ;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridYZ", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GridYZ = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(17)
        ]
        public virtual bool Lighting {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Lighting", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Lighting;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Lighting", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Lighting = value;
            }
        }

        /// <summary>
        /// Uses the same OLE color conversion as the other colors. Like every color property except
        /// BackColor, it throws rather than falling back when ocx is null.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(18),
            ComAliasName("System.UInt32")
        ]
        public virtual Color AmbientLightColor {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AmbientLightColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.AmbientLightColor);
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AmbientLightColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AmbientLightColor = AxHost.GetOleColorFromColor(value);
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(19)
        ]
        public virtual CW3DGraphLib.CWGraph3DProjectionStyles ProjectionStyle {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ProjectionStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ProjectionStyle;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ProjectionStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ProjectionStyle = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(20)
        ]
        public virtual bool ViewAutoDistance {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewAutoDistance", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ViewAutoDistance;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewAutoDistance", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ViewAutoDistance = value;
            }
        }

        /// <summary>
        /// Doubles are forwarded without any range check, so any value, including NaN or infinity,
        /// reaches the control as given. The same holds for ViewLatitude, ViewLongitude and the
        /// view center properties.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(21)
        ]
        public virtual double ViewDistance {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewDistance", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ViewDistance;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewDistance", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ViewDistance = value;
            }
        }

        /// <summary>
        /// No unit conversion or wrapping is applied. A latitude or longitude value reaches the
        /// control exactly as given and comes back as the control reports it.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(22)
        ]
        public virtual double ViewLatitude {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewLatitude", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ViewLatitude;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewLatitude", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ViewLatitude = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(23)
        ]
        public virtual double ViewLongitude {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewLongitude", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ViewLongitude;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewLongitude", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ViewLongitude = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(24)
        ]
        public virtual CW3DGraphLib.CWGraph3DViewModes ViewMode {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ViewMode;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ViewMode = value;
            }
        }

        /// <summary>
        /// DispId jumps from 24 to 34 here. Ids are fixed by the control's interface, so they are
        /// not renumbered to close gaps.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(34)
        ]
        public virtual double ViewXCenter {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewXCenter", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ViewXCenter;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewXCenter", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ViewXCenter = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(35)
        ]
        public virtual double ViewYCenter {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewYCenter", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ViewYCenter;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewYCenter", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ViewYCenter = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(36)
        ]
        public virtual double ViewZCenter {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewZCenter", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ViewZCenter;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewZCenter", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ViewZCenter = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(38)
        ]
        public virtual bool ClipData {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClipData", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ClipData;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClipData", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ClipData = value;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(40)
        ]
        public virtual bool Use3DHardwareAcceleration {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Use3DHardwareAcceleration", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Use3DHardwareAcceleration;
            }
            set {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Use3DHardwareAcceleration", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Use3DHardwareAcceleration = value;
            }
        }

        /// <summary>
        /// Read-only collection returned straight from the control; changes made through it go to
        /// the control itself.
        /// </summary>
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(25),
            Browsable(false)
        ]
        public virtual CW3DGraphLib.CWPlots3D Plots {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Plots", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Plots;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(26),
            Browsable(false)
        ]
        public virtual CW3DGraphLib.CWAxes3D Axes {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Axes", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Axes;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(29),
            Browsable(false)
        ]
        public virtual CW3DGraphLib.CWLights Lights {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Lights", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Lights;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            DispId(41),
            Browsable(false)
        ]
        public virtual CW3DGraphLib.CWCursors3D Cursors {
            get {
                if (ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Cursors", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Cursors;
            }
        }

        public virtual void Plot3DMesh(object xVector, object yVector, object zVector) {
            if (ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Plot3DMesh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The COM method takes a fourth optional argument, so the three-argument overload
            // fills it with Missing.Value and calls through reflection; that lets the control
            // apply its own default for the omitted argument instead of receiving null.
            object[] paramsArray = new object[4];
            // The first three slots keep the caller's argument order. Invoke binds arguments by
            // position, so this order must match the interface's parameter order.
            paramsArray[0] = xVector;
            paramsArray[1] = yVector;
            paramsArray[2] = zVector;
            // Missing.Value marks the parameter as omitted when the call is made through
            // reflection; passing null here would send an explicit empty value to the control
            // instead.
            paramsArray[3] = System.Reflection.Missing.Value;
            // The method is looked up on the interface type, not on ocx's runtime type, so the
            // lookup finds the member declared by the dispatch interface.
            System.Type targetType = typeof(CW3DGraphLib._DCWGraph3D);
            // GetMethod looks up by name alone; if the interface ever gains a second overload
            // named Plot3DMesh this throws AmbiguousMatchException.
            System.Reflection.MethodInfo methodInfo = targetType.GetMethod("Plot3DMesh");
            // Because the call goes through reflection, an exception raised by the control arrives
            // wrapped in TargetInvocationException. The four-argument overload instead surfaces
            // the exception without that wrapper.
            methodInfo.Invoke(ocx, paramsArray);
        }
        /// <summary>
        /// With all four arguments supplied the interface method is called directly, so no
        /// reflection lookup is needed.
        /// </summary>
        public virtual void Plot3DMesh(object xVector, object yVector, object zVector, object wVector) {
            if (ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Plot3DMesh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Called directly on the interface, so an error from the control is thrown from here
            // without a reflection wrapper.
            ocx.Plot3DMesh(xVector, yVector, zVector, wVector);
        }
        public virtual void SetDefaultView() {
            if (ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDefaultView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetDefaultView();
        }
        /// <summary>
        /// Besides direct calls, this runs when AxHost invokes the about-box delegate registered in
        /// the constructor.
        /// </summary>
        public virtual void AboutBox() {
            if (ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        public virtual void Plot3DCurve(object xVector, object yVector, object zVector) {
            if (ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Plot3DCurve", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same pattern as the three-argument Plot3DMesh: the fourth slot is filled with
            // Missing.Value so the control uses its default for it.
            object[] paramsArray = new object[4];
            paramsArray[0] = xVector;
            paramsArray[1] = yVector;
            paramsArray[2] = zVector;
            paramsArray[3] = System.Reflection.Missing.Value;
            System.Type targetType = typeof(CW3DGraphLib._DCWGraph3D);
            // The MethodInfo is looked up again on every call; nothing caches it between calls.
            System.Reflection.MethodInfo methodInfo = targetType.GetMethod("Plot3DCurve");
            methodInfo.Invoke(ocx, paramsArray);
        }
        public virtual void Plot3DCurve(object xVector, object yVector, object zVector, object wVector) {
            if (ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Plot3DCurve", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Plot3DCurve(xVector, yVector, zVector, wVector);
        }
        public virtual void Plot3DParametricSurface(object xMatrix, object yMatrix, object zMatrix) {
            if (ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Plot3DParametricSurface", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same pattern as the three-argument Plot3DMesh, applied to the three matrices; the
            // fourth slot is filled with Missing.Value.
            object[] paramsArray = new object[4];
            paramsArray[0] = xMatrix;
            paramsArray[1] = yMatrix;
            paramsArray[2] = zMatrix;
            paramsArray[3] = System.Reflection.Missing.Value;
            System.Type targetType = typeof(CW3DGraphLib._DCWGraph3D);
            // The name string must match the interface member exactly. If it matched nothing,
            // GetMethod would return null and the next line would throw NullReferenceException.
            System.Reflection.MethodInfo methodInfo = targetType.GetMethod("Plot3DParametricSurface");
            methodInfo.Invoke(ocx, paramsArray);
        }
        public virtual void Plot3DParametricSurface(object xMatrix, object yMatrix, object zMatrix, object wMatrix) {
            if (ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Plot3DParametricSurface", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Plot3DParametricSurface(xMatrix, yMatrix, zMatrix, wMatrix);
        }
        public virtual void Plot3DSurface(object xVector, object yVector, object zMatrix) {
            if (ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Plot3DSurface", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same pattern as the three-argument Plot3DMesh: two vectors and a z matrix, with the
            // fourth slot filled with Missing.Value.
            object[] paramsArray = new object[4];
            // The third slot holds a z matrix rather than a vector. The array is typed object, so
            // nothing checks argument shapes before the control receives them.
            paramsArray[0] = xVector;
            paramsArray[1] = yVector;
            paramsArray[2] = zMatrix;
            paramsArray[3] = System.Reflection.Missing.Value;
            System.Type targetType = typeof(CW3DGraphLib._DCWGraph3D);
            System.Reflection.MethodInfo methodInfo = targetType.GetMethod("Plot3DSurface");
            methodInfo.Invoke(ocx, paramsArray);
        }
        public virtual void Plot3DSurface(object xVector, object yVector, object zMatrix, object wMatrix) {
            if (ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Plot3DSurface", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Plot3DSurface(xVector, yVector, zMatrix, wMatrix);
        }
        public virtual void Plot3DSimpleSurface(object zMatrix) {
            if (ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Plot3DSimpleSurface", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The array holds two slots here because this method has one required argument plus
            // one optional one; its length must match the interface signature or Invoke throws.
            object[] paramsArray = new object[2];
            paramsArray[0] = zMatrix;
            paramsArray[1] = System.Reflection.Missing.Value;
            System.Type targetType = typeof(CW3DGraphLib._DCWGraph3D);
            System.Reflection.MethodInfo methodInfo = targetType.GetMethod("Plot3DSimpleSurface");
            // As in the other reflected calls, a failure inside the control surfaces as
            // TargetInvocationException, with the control's exception as its inner exception.
            methodInfo.Invoke(ocx, paramsArray);
        }
        public virtual void Plot3DSimpleSurface(object zMatrix, object wMatrix) {
            if (ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Plot3DSimpleSurface", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Plot3DSimpleSurface(zMatrix, wMatrix);
        }
        /// <summary>
        /// The control returns an OLE picture, which AxHost converts to a System.Drawing.Image.
        /// </summary>
        public virtual System.Drawing.Image ControlImage() {
            if (ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return AxHost.GetPictureFromIPicture(ocx.ControlImage());
        }
        /// <summary>
        /// The wrapper keeps no copy of plotted data, so clearing happens entirely inside the
        /// control.
        /// </summary>
        public virtual void ClearData() {
            if (ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ClearData();
        }
        /// <summary>
        /// The file name is passed unchanged. No path or existence checks happen here, so a null or
        /// invalid path is left for the control to reject.
        /// </summary>
        public virtual void ExportStyle(string fileName) {
            if (ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ExportStyle(fileName);
        }
        /// <summary>
        /// As with ExportStyle, the name goes through unchanged, and any failure to read the file
        /// comes back from the control as an exception from this call.
        /// </summary>
        public virtual void ImportStyle(string fileName) {
            if (ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ImportStyle(fileName);
        }
        /// <summary>
        /// Called by AxHost once the control exists. It connects the multicaster to the control's
        /// event interface so control events reach the Raise methods below.
        /// </summary>
        protected override void CreateSink() {
            // The try covers both steps, so an exception from the multicaster constructor also
            // leaves cookie null. In that case eventMulticaster may also stay null.
            try
            {
                // The multicaster is given this host so it can call the internal Raise methods; it
                // must be created before the connection point cookie, which needs it as the sink.
                eventMulticaster = new AxCWGraph3DEventMulticaster(this);
                // If ocx is null or the control does not offer this event interface, the exception
                // is swallowed, cookie stays null, and no control events are raised.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster,typeof(CW3DGraphLib._DCWGraph3DEvents));
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Called by AxHost when the sink is torn down. If CreateSink failed, cookie is null and
        /// the resulting exception is swallowed here.
        /// </summary>
        protected override void DetachSink() {
            // Only the connection is closed here. Afterwards, eventMulticaster and cookie still
            // hold their references.
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Called by AxHost once the underlying object is available. Every wrapper member relies on
        /// ocx being set here; if the cast fails, ocx stays null and those members throw
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try
            {
                // GetOcx is AxHost's accessor for the created COM object. The explicit cast throws
                // InvalidCastException when the object lacks the interface, and that exception is
                // what the catch absorbs.
                ocx = (CW3DGraphLib._DCWGraph3D)GetOcx();
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Called by the multicaster. Each Raise method checks the handler for null, so an event
        /// with no subscribers is dropped silently. The event is read twice, so a handler removed
        /// on another thread between the check and the call could still fail; these events normally
        /// arrive on the UI thread.
        /// </summary>
        internal void RaiseOnReadyStateChange(object sender, System.EventArgs e) {
            if (ReadyStateChange != null) {
                ReadyStateChange(sender, e);
            }
        }
        /// <summary>
        /// Handlers run synchronously, in subscription order, on the thread that called this
        /// method. An exception from one handler skips the later handlers and propagates back to
        /// that caller.
        /// </summary>
        internal void RaiseOnCursorChange(object sender, _DCWGraph3DEvents_CursorChangeEvent e) {
            if (CursorChange != null) {
                CursorChange(sender, e);
            }
        }
        internal void RaiseOnRotate(object sender, _DCWGraph3DEvents_RotateEvent e) {
            if (Rotate != null) {
                Rotate(sender, e);
            }
        }
        internal void RaiseOnPan(object sender, _DCWGraph3DEvents_PanEvent e) {
            if (Pan != null) {
                Pan(sender, e);
            }
        }
        internal void RaiseOnZoom(object sender, _DCWGraph3DEvents_ZoomEvent e) {
            if (Zoom != null) {
                Zoom(sender, e);
            }
        }
        /// <summary>
        /// The delegate read at invocation is the one in effect then. A handler added while this
        /// event is being raised is not called until the next raise.
        /// </summary>
        internal void RaiseOnPlotAreaMouseUp(object sender, _DCWGraph3DEvents_PlotAreaMouseUpEvent e) {
            if (PlotAreaMouseUp != null) {
                PlotAreaMouseUp(sender, e);
            }
        }
        internal void RaiseOnPlotAreaMouseMove(object sender, _DCWGraph3DEvents_PlotAreaMouseMoveEvent e) {
            if (PlotAreaMouseMove != null) {
                PlotAreaMouseMove(sender, e);
            }
        }
        internal void RaiseOnPlotAreaMouseDown(object sender, _DCWGraph3DEvents_PlotAreaMouseDownEvent e) {
            if (PlotAreaMouseDown != null) {
                PlotAreaMouseDown(sender, e);
            }
        }
        internal void RaiseOnPlotMouseUp(object sender, _DCWGraph3DEvents_PlotMouseUpEvent e) {
            if (PlotMouseUp != null) {
                PlotMouseUp(sender, e);
            }
        }
        internal void RaiseOnPlotMouseMove(object sender, _DCWGraph3DEvents_PlotMouseMoveEvent e) {
            if (PlotMouseMove != null) {
                PlotMouseMove(sender, e);
            }
        }
        internal void RaiseOnPlotMouseDown(object sender, _DCWGraph3DEvents_PlotMouseDownEvent e) {
            if (PlotMouseDown != null) {
                PlotMouseDown(sender, e);
            }
        }
        /// <summary>
        /// The Key and Mouse events carry an Event suffix, and Click is named ClickEvent, so they
        /// do not hide the inherited Control events with the same base names.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, _DCWGraph3DEvents_KeyUpEvent e) {
            if (KeyUpEvent != null) {
                KeyUpEvent(sender, e);
            }
        }
        /// <summary>
        /// This event uses the control's own argument type rather than KeyPressEventArgs. A handler
        /// written for Control.KeyPress cannot be attached to it directly.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DCWGraph3DEvents_KeyPressEvent e) {
            if (KeyPressEvent != null) {
                KeyPressEvent(sender, e);
            }
        }
        internal void RaiseOnKeyDownEvent(object sender, _DCWGraph3DEvents_KeyDownEvent e) {
            if (KeyDownEvent != null) {
                KeyDownEvent(sender, e);
            }
        }
        /// <summary>
        /// The three mouse events carry the control's own argument types, not MouseEventArgs, so
        /// handlers written for Control.MouseDown and its siblings do not fit them.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DCWGraph3DEvents_MouseDownEvent e) {
            if (MouseDownEvent != null) {
                MouseDownEvent(sender, e);
            }
        }
        internal void RaiseOnMouseUpEvent(object sender, _DCWGraph3DEvents_MouseUpEvent e) {
            if (MouseUpEvent != null) {
                MouseUpEvent(sender, e);
            }
        }
        internal void RaiseOnMouseMoveEvent(object sender, _DCWGraph3DEvents_MouseMoveEvent e) {
            if (MouseMoveEvent != null) {
                MouseMoveEvent(sender, e);
            }
        }
        /// <summary>
        /// No suffix is needed here because the inherited Control event is called DoubleClick, so
        /// the name DblClick does not clash.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e) {
            if (DblClick != null) {
                DblClick(sender, e);
            }
        }
        /// <summary>
        /// Only ClickEvent subscribers run here; handlers on the inherited Click are a separate
        /// subscription and are not invoked by this method.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            if (ClickEvent != null) {
                ClickEvent(sender, e);
            }
        }
    }
}
