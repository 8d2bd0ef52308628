using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GraphControl;
using Xunit;
using Xunit.Abstractions;

namespace Libraries.Tests
{
    public class Scratch
    {
        ITestOutputHelper o; public Scratch(ITestOutputHelper o){this.o=o;}
        [Fact]
        public void Probe()
        {
            var g = new Graph { Width = 400, Height = 300 };
            var f = Screen.Show(g);
            g.XAxes[0].BottomLimit = 0; g.XAxes[0].TopLimit = 10;
            g.YAxes[0].BottomLimit = 0; g.YAxes[0].TopLimit = 10;
            Line l = g.GraphData[0]; l.LineColor = Color.Blue; l.DotsVisible = false;
            l.LineData.Add(new Line.DataPoint { X = 0, Y = 0 }); l.LineData.Add(new Line.DataPoint { X = 10, Y = 10 });
            g.Refresh(); Application.DoEvents();
            foreach (var ds in new[]{DashStyle.Solid, DashStyle.Dash}) {
            l.LineStyle = ds;
            var bmp = Screen.Draw(g);
            int n=0, minx=9999,maxx=0,yAtMin=0,yAtMax=0;
            for (int x=0;x<bmp.Width;x++) for(int y=0;y<bmp.Height;y++) if (bmp.GetPixel(x,y).ToArgb()==Color.Blue.ToArgb()) { n++; if(x<minx){minx=x;yAtMin=y;} if(x>maxx){maxx=x;yAtMax=y;} }
            o.WriteLine($"{ds} n={n} minx={minx},{yAtMin} maxx={maxx},{yAtMax} Y0 {g.YAxes[0].Bounds} X0 {g.XAxes[0].Bounds} scale {g.XAxes[0].AxisScale}");
            }
        }
    }
}
