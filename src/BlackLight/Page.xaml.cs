/*
 * Builds the page's dashboard from one delimited string. The constructor splits the string into
 * chart records, turns each record into axes and data series on a Visifire Chart, and adds each
 * chart to BlackLightHost inside its own DragDockPanel. The delimiters nest: § separates charts, £
 * separates a chart's five fields, µ separates items within a field, and ¤ separates values inside
 * one value group. InitializeComponent runs before any use of BlackLightHost.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using Visifire.Charts;
using Blacklight.Silverlight.Controls;

namespace BlackLight
{
    public partial class Page : UserControl
    {

        /// <summary>
        /// A record with fewer than five £ fields throws IndexOutOfRangeException at the field
        /// reads. So does an options field with fewer than three µ items.
        /// </summary>
        public Page(string PoshCharts)
        {
            // Required to initialize variables
            InitializeComponent();

            string[] Charts = PoshCharts.Split('§');

            // Empty records are skipped, so a trailing or doubled § adds no panel.
            foreach (string chart in Charts.Where(x => x != null && x != ""))
            {
                Chart chart1 = new Chart();

                // The fields come in this order: options (header µ X title µ Y title), render
                // kinds, series names, axis labels and value groups.
                string[] ChartOptionsArray = chart.Split('£');

                string chartOptions = ChartOptionsArray[0];

                string chartRenderKind = ChartOptionsArray[1];

                string chartSeriesNames = ChartOptionsArray[2];

                string chartLabels = ChartOptionsArray[3];

                string chartValues = ChartOptionsArray[4];

                // The kinds list is expected to end with µ, because the loop below stops at
                // seriesLength-1. For example, "LineµColumnµ" splits into three parts and gives
                // two series.
                int seriesLength = chartRenderKind.Split('µ').Count();

                // An empty title adds no Axis object on that side.
                if (chartOptions.Split('µ')[1] != "")
                {
                    Axis ax = new Axis()
                    {
                        Title = chartOptions.Split('µ')[1]
                    };

                    chart1.AxesX.Add(ax);
                }

                if (chartOptions.Split('µ')[2] != "")
                {
                    Axis ax = new Axis()
                    {
                        Title = chartOptions.Split('µ')[2]
                    };

                    chart1.AxesY.Add(ax);
                }
                for (int i = 0; i < (seriesLength-1); i++)
                {

                    DataSeries d1 = new DataSeries();

                    // A kind not in this list leaves RenderAs at the DataSeries default.
                    switch (chartRenderKind.Split('µ')[i])
                    {
                        case "Area":
                            d1.RenderAs = RenderAs.Area;
                            break;
                        case "Bar":
                            d1.RenderAs = RenderAs.Bar;
                            break;
                        case "Bubble":
                            d1.RenderAs = RenderAs.Bubble;
                            break;
                        case "Column":
                            d1.RenderAs = RenderAs.Column;
                            break;
                        case "Doughnut":
                            d1.RenderAs = RenderAs.Doughnut;
                            break;
                        case "Line":
                            d1.RenderAs = RenderAs.Line;
                            break;
                        case "Pie":
                            d1.RenderAs = RenderAs.Pie;
                            break;
                        case "Point":
                            d1.RenderAs = RenderAs.Point;
                            break;
                        case "StackedArea":
                            d1.RenderAs = RenderAs.StackedArea;
                            break;
                        case "StackedBar":
                            d1.RenderAs = RenderAs.StackedBar;
                            break;
                        case "StackedColumn":
                            d1.RenderAs = RenderAs.StackedColumn;
                            break;
                    }
                    d1.Name = chartSeriesNames.Split('µ')[i];

                    d1.LegendText = chartSeriesNames.Split('µ')[i];

                    int PointsLength = chartValues.Split('µ').Count();

                    int j = 0;

                    // With two or more series, value group i belongs to series i, and labels are
                    // matched by point position. Values "1¤2µ3¤4µ" with labels "JanµFeb" give
                    // series 0 the points 1/Jan and 2/Feb, and series 1 the points 3/Jan and
                    // 4/Feb.
                    if (seriesLength - 1 >= 2)
                    {

                        string PointsGroup = chartValues.Split('µ')[i];


                        foreach (string point in PointsGroup.Split('¤'))
                        {
                            if (point != "")
                            {
                                DataPoint Point = new DataPoint()
                                {
                                    YValue = Convert.ToDouble(point),
                                    AxisXLabel = chartLabels.Split('µ')[j]
                                };
                                d1.DataPoints.Add(Point);
                                j++;
                            }
                        }

                        chart1.Series.Add(d1);
                    }

                    // This branch handles a single series. Every value group feeds that series,
                    // and group k takes label k, so values "1¤5µ2" with labels "JanµFeb" give
                    // 1/Jan, 5/Jan and 2/Feb.
                    if (seriesLength - 1 < 2)
                    {

                        for (int k = 0; k < PointsLength; k++)
                        {

                            string PointsGroup = chartValues.Split('µ')[k];


                            foreach (string point in PointsGroup.Split('¤'))
                            {
                                if (point != "")
                                {
                                    DataPoint Point = new DataPoint()
                                    {
                                        YValue = Convert.ToDouble(point),
                                        AxisXLabel = chartLabels.Split('µ')[k]
                                    };
                                    d1.DataPoints.Add(Point);
                                }
                            }
                        }

                        chart1.Series.Add(d1);
                    }

                }

                chart1.MinHeight = 80;
                // Each chart becomes its own panel, titled by the header item of the options
                // field.
                BlackLightHost.AddPanel(
                            new DragDockPanel()
                            {
                                MinHeight = 80,
                                Margin = new Thickness(15),
                                Header = chartOptions.Split('µ')[0],
                                Content = chart1
                            }
                            );

            }
            

          
        }
    }
}
