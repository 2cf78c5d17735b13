// Stand-in for the interop assembly of the 3D graph ActiveX control's type library,
// CW3DGraphLib, which no registry serves. It declares only the types and members that
// AxCW3DGraphLib.AxCWGraph3D calls, typed as it uses them. The control itself, a renderer, is not
// rebuilt and no class here implements _DCWGraph3D: on Windows the installed control does.

using System.Runtime.InteropServices;

namespace CW3DGraphLib
{
    public enum CWGraph3DTrackModes
    {
    }

    public enum CWKeyboardModes
    {
    }

    public enum CWGraph3DProjectionStyles
    {
    }

    public enum CWGraph3DViewModes
    {
    }

    public interface CWPlot3D
    {
    }

    public interface CWPlots3D
    {
    }

    public interface CWAxes3D
    {
    }

    public interface CWLights
    {
    }

    public interface CWCursors3D
    {
    }

    /// <summary>
    /// The control's dispatch interface. Colours are OLE colours. Each Plot3D* method is one
    /// method whose last argument is optional, so that the wrapper can find it by name.
    /// </summary>
    public interface _DCWGraph3D
    {
        bool Enabled { get; set; }
        stdole.StdFont Font { get; set; }
        string Caption { get; set; }
        uint BackColor { get; set; }
        int ReadyState { get; set; }
        uint PlotAreaColor { get; set; }
        uint GraphFrameColor { get; set; }
        CWGraph3DTrackModes TrackMode { get; set; }
        CWPlot3D PlotTemplate { get; set; }
        bool ImmediateUpdates { get; set; }
        bool Windowless { get; set; }
        uint CaptionColor { get; set; }
        CWKeyboardModes KeyboardMode { get; set; }
        bool GraphFrameVisible { get; set; }
        bool Dither { get; set; }
        bool FastDraw { get; set; }
        uint GridFrameColor { get; set; }
        bool GridSmoothing { get; set; }
        bool GridXY { get; set; }
        bool GridXZ { get; set; }
        bool GridYZ { get; set; }
        bool Lighting { get; set; }
        uint AmbientLightColor { get; set; }
        CWGraph3DProjectionStyles ProjectionStyle { get; set; }
        bool ViewAutoDistance { get; set; }
        double ViewDistance { get; set; }
        double ViewLatitude { get; set; }
        double ViewLongitude { get; set; }
        CWGraph3DViewModes ViewMode { get; set; }
        double ViewXCenter { get; set; }
        double ViewYCenter { get; set; }
        double ViewZCenter { get; set; }
        bool ClipData { get; set; }
        bool Use3DHardwareAcceleration { get; set; }
        CWPlots3D Plots { get; }
        CWAxes3D Axes { get; }
        CWLights Lights { get; }
        CWCursors3D Cursors { get; }

        void Plot3DMesh(object xVector, object yVector, object zVector, [Optional] object wVector);
        void Plot3DCurve(object xVector, object yVector, object zVector, [Optional] object wVector);
        void Plot3DParametricSurface(object xMatrix, object yMatrix, object zMatrix, [Optional] object wMatrix);
        void Plot3DSurface(object xVector, object yVector, object zMatrix, [Optional] object wMatrix);
        void Plot3DSimpleSurface(object zMatrix, [Optional] object wMatrix);
        void SetDefaultView();
        void AboutBox();
        stdole.IPicture ControlImage();
        void ClearData();
        void ExportStyle(string fileName);
        void ImportStyle(string fileName);
    }

    /// <summary>
    /// The control's event interface, which the wrapper's event sink implements.
    /// </summary>
    public interface _DCWGraph3DEvents
    {
        void ReadyStateChange();
        void CursorChange(int cursorIndex, object xPos, object yPos, object zPos);
        void Rotate(double viewLatitude, double viewLongitude);
        void Pan(double viewXCenter, double viewYCenter, double viewZCenter);
        void Zoom(double viewDistance);
        void PlotAreaMouseUp(short button, short shift, object xData, object yData, object zData);
        void PlotAreaMouseMove(short button, short shift, object xData, object yData, object zData);
        void PlotAreaMouseDown(short button, short shift, object xData, object yData, object zData);
        void PlotMouseUp(short button, short shift, object xData, object yData, object zData, int plotIndex, int pointIndex);
        void PlotMouseMove(short button, short shift, object xData, object yData, object zData, int plotIndex, int pointIndex);
        void PlotMouseDown(short button, short shift, object xData, object yData, object zData, int plotIndex, int pointIndex);
        void KeyUp(short keyCode, short shift);
        void KeyPress(short keyAscii);
        void KeyDown(short keyCode, short shift);
        void MouseDown(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void DblClick();
        void Click();
    }
}
