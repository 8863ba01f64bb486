// Stand-in for the Visifire charting library, which can't be had here.
// It holds the chart, axes, series and points that the page builds, and renders nothing.
using System.Collections.Generic;
using System.Windows.Controls;

namespace Visifire.Charts
{
    public class Chart : Control
    {
        public List<Axis> AxesX { get; } = new List<Axis>();

        public List<Axis> AxesY { get; } = new List<Axis>();

        public List<DataSeries> Series { get; } = new List<DataSeries>();
    }

    public class Axis
    {
        public string Title { get; set; }
    }

    public class DataSeries
    {
        public RenderAs RenderAs { get; set; }

        public string Name { get; set; }

        public string LegendText { get; set; }

        public List<DataPoint> DataPoints { get; } = new List<DataPoint>();
    }

    public class DataPoint
    {
        public double YValue { get; set; }

        public string AxisXLabel { get; set; }
    }

    public enum RenderAs
    {
        Area, Bar, Bubble, Column, Doughnut, Line, Pie, Point, StackedArea, StackedBar, StackedColumn
    }
}
