/*
 * Renders the custom controls to bitmaps and checks pixels at chosen points, and drives them with
 * taps, presses and pumped message time through the helpers imported from Screen. Shades are set
 * in equal pairs so each area draws as one solid colour that a single pixel can match exactly. The
 * graph test measures where a line's pixels lie in the plot area. The valve, cylinder, progress
 * bar, light and check box tests compare pixels before and after a property changes, the button
 * test counts Click events, and the last test checks which thread a cross-thread text update lands
 * on.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using CrossThreadUpdates;
using CustomControls;
using GraphControl;
using Xunit;
using static Libraries.Tests.Screen;

namespace Libraries.Tests
{
    public class ControlTests
    {
        /// <summary>
        /// Compares ARGB values because Color equality also compares names, so a pixel read as blue
        /// would not equal Color.Blue.
        /// </summary>
        private static bool Is(Bitmap bitmap, int x, int y, Color colour) => bitmap.GetPixel(x, y).ToArgb() == colour.ToArgb();

        /// <summary>Pixels of the colour inside the plot area, left of the legend and above the X axis.</summary>
        private static int PlotPixels(Graph graph, Color colour, out Point leftmost, out Point rightmost)
        {
            // Scans x from 0 to the X axis's right edge and y from 0 to its top. The strict
            // comparisons keep, for each extreme, the first pixel found in that column, which is
            // its topmost. If nothing matches, the count is 0 and leftmost stays at int.MaxValue.
            Bitmap bitmap = Draw(graph);
            int count = 0;
            leftmost = new Point(int.MaxValue, 0);
            rightmost = new Point(-1, 0);
            for (int x = 0; x < graph.XAxes[0].Right; x++)
                for (int y = 0; y < graph.XAxes[0].Top; y++)
                    if (Is(bitmap, x, y, colour))
                    {
                        count++;
                        if (x < leftmost.X) leftmost = new Point(x, y);
                        if (x > rightmost.X) rightmost = new Point(x, y);
                    }
            return count;
        }

        [Fact]
        public void GraphPlotsLineOnItsAxesInItsStyle()
        {
            // Both axes run from 0 to 10, so a line from (0,0) to (10,10) crosses the plot
            // diagonally; with dots hidden, only the line itself draws in blue.
            Graph graph = new Graph { Width = 400, Height = 300 };
            Show(graph);
            graph.XAxes[0].BottomLimit = 0;
            graph.XAxes[0].TopLimit = 10;
            graph.YAxes[0].BottomLimit = 0;
            graph.YAxes[0].TopLimit = 10;
            Line line = graph.GraphData[0];
            line.LineColor = Color.Blue;
            line.DotsVisible = false;
            line.LineData.Add(new Line.DataPoint { X = 0, Y = 0 });
            line.LineData.Add(new Line.DataPoint { X = 10, Y = 10 });

            int solid = PlotPixels(graph, Color.Blue, out Point start, out Point end);

            // (0,0) sits at the bottom left of the plot and (10,10) at its top right.
            Assert.InRange(start.X, graph.YAxes[0].Right, graph.YAxes[0].Right + 5);
            // The start lies within 25 pixels above the X axis, and the end within 25 pixels of
            // the bitmap's top.
            Assert.InRange(start.Y, graph.XAxes[0].Top - 25, graph.XAxes[0].Top);
            Assert.InRange(end.X, graph.XAxes[0].Right - 10, graph.XAxes[0].Right);
            Assert.InRange(end.Y, 0, 25);

            // Gaps in a dashed line leave fewer blue pixels: at least one, but no more than 90% of
            // the solid count.
            line.LineStyle = DashStyle.Dash;
            int dashed = PlotPixels(graph, Color.Blue, out _, out _);
            Assert.InRange(dashed, 1, solid * 9 / 10);
        }

        [Fact]
        public void ValveShowsWaterOnlyWhileOn()
        {
            Valve valve = new Valve { Width = 120, Height = 240 };
            Show(valve);
            // With each shade pair equal, any gradient fill comes out flat, so one exact colour
            // can be tested.
            valve.OnShade1 = valve.OnShade2 = Color.Gray;
            valve.OffShade1 = valve.OffShade2 = Color.DimGray;
            valve.WaterShade1 = valve.WaterShade2 = Color.Blue;
            // The inner channel of the body, a third of the way across.
            int x = 40, y = 80 + 30 + 40;

            // The same point shows the off shade while the valve is off and the water shade once
            // it is on.
            Assert.True(Is(Draw(valve), x, y, Color.DimGray));
            valve.On = true;
            Assert.True(Is(Draw(valve), x, y, Color.Blue));
        }

        [Fact]
        public void MeasuringCylinderFluidRisesWithValue()
        {
            MeasuringCylinder cylinder = new MeasuringCylinder { Width = 80, Height = 200, Text = "" };
            Show(cylinder);
            cylinder.WaterFirstShade = cylinder.WaterSecondShade = Color.Blue;
            cylinder.CylinderFirstShade = cylinder.CylinderSecondShade = Color.Gray;

            // Walks down the centre column from the top to the first blue pixel; it returns the
            // control's height if none is found.
            int Surface()
            {
                Bitmap bitmap = Draw(cylinder);
                int y = 0;
                while (y < cylinder.Height && !Is(bitmap, cylinder.Width / 2, y, Color.Blue)) y++;
                return y;
            }

            // A larger value puts the surface higher, at a smaller y, so low minus high is
            // positive.
            cylinder.CurrentValue = 25;
            int low = Surface();
            cylinder.CurrentValue = 75;
            int high = Surface();
            // The column is 149 pixels tall, so half the range is about 75 pixels.
            Assert.InRange(low - high, 65, 85);
        }

        [Fact]
        public void ProgressBarFillFollowsValue()
        {
            dalvevioProgressBar bar = new dalvevioProgressBar { Width = 200, Height = 30, Text = "" };
            Show(bar);
            bar.ProgressColour = Color.Green;
            bar.MaxValue = 100;
            bar.CurrentValue = 50;

            // At 50 of 100 on a 200-pixel bar, the fill ends near x = 100: x = 90 lies inside it
            // and x = 110 outside.
            Bitmap bitmap = Draw(bar);
            Assert.True(Is(bitmap, 90, 15, Color.Green));
            Assert.False(Is(bitmap, 110, 15, Color.Green));
        }

        [Fact]
        public void ButtonClicksOncePerTapAndRepeatsWhileHeldOnlyWhenAsked()
        {
            DalvevioButton button = new DalvevioButton { Width = 90, Height = 70, BackColor = Color.Transparent };
            int clicks = 0;
            button.Click += (s, e) => clicks++;
            Show(button);

            Tap(button);
            Assert.Equal(1, clicks);

            // Holding without repeat adds no click during the 500 ms; the second click only comes
            // on release.
            Press(button);
            Pump(500);
            Assert.Equal(1, clicks);
            Release(button);
            Pump(50);
            Assert.Equal(2, clicks);

            button.HoldDownRepeatAction = true;
            button.RepeatActionSpeed = 100;
            Press(button);
            Pump(550);
            // About five repeats in 550 ms; a loaded machine may tick fewer.
            Assert.InRange(clicks - 2, 2, 6);
            Release(button);
            Pump(50);
            // Once released, no further clicks arrive in the next 300 ms, so the repeat has
            // stopped.
            int released = clicks;
            Pump(300);
            Assert.Equal(released, clicks);
        }

        [Fact]
        public void IOLightLightsWhenItsPageTogglesIt()
        {
            IOLight light = new IOLight { Width = 30, Height = 30 };
            light.OnShade1 = Color.Firebrick;
            light.OnShade2 = Color.Red;
            light.OffShade1 = Color.DimGray;
            light.OffShade2 = Color.WhiteSmoke;
            // As the I/O page does: a tap on the light flips it.
            light.MouseDown += (s, e) => light.OnOff = !light.OnOff;
            Show(light);

            Tap(light);
            Color lit = Draw(light).GetPixel(15, 15);
            Tap(light);
            Color unlit = Draw(light).GetPixel(15, 15);

            // Lit, the centre is strongly red with little green or blue; unlit, it is bright in
            // all three channels.
            Assert.True(lit.R > 200 && lit.G < 60 && lit.B < 60, lit.ToString());
            Assert.True(unlit.R > 200 && unlit.G > 200 && unlit.B > 200, unlit.ToString());
        }

        [Fact]
        public void CheckBoxTogglesBeforeClickAndShowsTick()
        {
            DalvevioCheckBox box = new DalvevioCheckBox { Width = 30, Height = 30, SideLength = 30, BackColor = Color.White };
            bool? seen = null;
            // Recording Checked inside Click shows the box has already flipped by the time Click
            // is raised.
            box.Click += (s, e) => seen = box.Checked;
            Show(box);

            Tap(box);
            Assert.True(box.Checked);
            Assert.True(seen);
            // On a white box, this pixel is covered by the tick only while checked.
            Assert.False(Is(Draw(box), 12, 20, Color.White));

            Tap(box);
            Assert.False(box.Checked);
            Assert.False(seen);
            Assert.True(Is(Draw(box), 12, 20, Color.White));
        }

        [Fact]
        public void SetTextFromWorkerRunsOnControlsThread()
        {
            Label label = new Label();
            Show(label);
            int uiThread = Thread.CurrentThread.ManagedThreadId, setOn = 0;
            label.TextChanged += (s, e) => setOn = Thread.CurrentThread.ManagedThreadId;

            // The loop keeps pumping messages while the worker lives, so any call SetText marshals
            // to the UI thread can run; without pumping, a worker waiting on the UI thread would
            // never finish.
            Thread worker = new Thread(() => ControlPropertyUpdate.SetText(label, "Dosing"));
            worker.Start();
            while (worker.IsAlive) Pump(10);

            Assert.Equal("Dosing", label.Text);
            // TextChanged fired on the thread that created the label, not on the worker.
            Assert.Equal(uiThread, setOn);
        }
    }
}
