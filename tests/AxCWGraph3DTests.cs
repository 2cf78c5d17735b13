/*
 * Checks the AxCWGraph3D wrapper without a live ActiveX control. One test drives the event sink by
 * hand and checks what subscribers receive. The other checks which members throw and which fall
 * back when nothing is attached.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AxCW3DGraphLib;
using Xunit;

namespace TorreZa.Tests
{
    public class AxCWGraph3DTests
    {
        // Made as a form's designer code makes it; no ActiveX control attaches here.
        private static AxCWGraph3D MakeOnForm()
        {
            Form form = new Form();
            AxCWGraph3D graph = new AxCWGraph3D();
            ((ISupportInitialize)graph).BeginInit();
            // The control is added to the form between BeginInit and EndInit, the same order that
            // designer code uses.
            form.Controls.Add(graph);
            ((ISupportInitialize)graph).EndInit();
            return graph;
        }

        [Fact]
        public void ControlEventsReachTheWrappersSubscribers()
        {
            AxCWGraph3D graph = MakeOnForm();
            AxCWGraph3DEventMulticaster sink = new AxCWGraph3DEventMulticaster(graph);
            object plotSender = null, clickSender = null;
            _DCWGraph3DEvents_PlotMouseDownEvent plotEvent = null;
            EventArgs clickArgs = null;
            graph.PlotMouseDown += (sender, e) => { plotSender = sender; plotEvent = e; };
            graph.ClickEvent += (sender, e) => { clickSender = sender; clickArgs = e; };

            // Calls the sink as the control would. Zoom has no subscriber, so the test also
            // requires that raising an unhandled event does not throw.
            sink.PlotMouseDown(1, 2, 1.5, 2.5, 3.5, 4, 5);
            sink.Click();
            sink.Zoom(10.0);

            Assert.Same(graph, plotSender);
            // The short casts are needed when comparing as object arrays: a boxed short and a
            // boxed int of the same value are not equal.
            Assert.Equal(new object[] { (short)1, (short)2, 1.5, 2.5, 3.5, 4, 5 },
                new object[] { plotEvent.button, plotEvent.shift, plotEvent.xData, plotEvent.yData,
                               plotEvent.zData, plotEvent.plotIndex, plotEvent.pointIndex });
            Assert.Same(graph, clickSender);
            Assert.Same(EventArgs.Empty, clickArgs);
        }

        [Fact]
        public void DetachedGraphThrowsOrFallsBackToTheBaseControl()
        {
            AxCWGraph3D graph = MakeOnForm();

            Assert.Throws<AxHost.InvalidActiveXStateException>(() => graph.Caption);
            Assert.Throws<AxHost.InvalidActiveXStateException>(
                () => graph.Plot3DSurface(new double[2], new double[2], new double[2, 2]));

            // With no control attached, these setters are expected to keep their values in the
            // base control, so reading them back gives what was set.
            Font font = new Font(FontFamily.GenericSansSerif, 13f);
            graph.Enabled = false;
            graph.BackColor = Color.Red;
            graph.Font = font;
            Assert.False(graph.Enabled);
            Assert.Equal(Color.Red, graph.BackColor);
            Assert.Equal(font, graph.Font);
        }
    }
}
