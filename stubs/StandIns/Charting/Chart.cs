// Stand-in for System.Windows.Forms.DataVisualization.Charting, whose Mono build throws
// NotImplementedException from ChartAreas.Add and Series.Add: the members that TjfxView and its
// designer use. It keeps the series and their points and draws them plainly: the title, each
// series' points joined in order with their markers, and their values where asked. It repaints when
// its series, points, titles or what it draws of them change.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, FastLine, Line, Spline, StepLine, Column, Bubble, Area, SplineArea, StackedArea, Pie }

    public enum MarkerStyle { None, Square, Circle, Diamond }

    /// <summary>A collection that tells its chart when it changes, and hands that on to the elements put in it.</summary>
    public class ChartCollection<T> : Collection<T>
    {
        internal Action Changed = delegate { };

        protected override void InsertItem(int index, T item)
        {
            ChartElement element = item as ChartElement;
            if (element != null) element.Changed = () => Changed();
            base.InsertItem(index, item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }
    }

    /// <summary>Items found by index or by name.</summary>
    public class NamedCollection<T> : ChartCollection<T> where T : ChartElement
    {
        public T this[string name]
        {
            get
            {
                T item = this.FirstOrDefault(i => i.Name == name);
                if (item == null) throw new ArgumentException("No element named " + name);
                return item;
            }
        }
    }

    public class ChartElement
    {
        internal Action Changed = delegate { };

        public string Name { get; set; }

        /// <summary>Sets a value that the chart draws, and tells the chart.</summary>
        protected void Set<V>(ref V field, V value)
        {
            field = value;
            Changed();
        }
    }

    public class SeriesCollection : NamedCollection<Series>
    {
        public Series Add(string name)
        {
            Series series = new Series(name);
            Add(series);
            return series;
        }
    }

    public class Axis
    {
        public bool IsMarginVisible { get; set; }
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
    }

    public class ChartArea : ChartElement
    {
        private readonly Axis axisX = new Axis { IsMarginVisible = true };
        private readonly ChartArea3DStyle area3DStyle = new ChartArea3DStyle();
        public Axis AxisX { get { return axisX; } }
        public ChartArea3DStyle Area3DStyle { get { return area3DStyle; } }
    }

    /// <summary>
    /// Legends are stored but never drawn in this stub, unlike the library, which draws a legend
    /// with an entry for each series.
    /// </summary>
    public class Legend : ChartElement
    {
    }

    public class Title : ChartElement
    {
        private string text;
        public string Text { get { return text; } set { Set(ref text, value); } }
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; }
        public double YValue { get; set; }
        public bool IsEmpty { get; set; }
    }

    public class DataPointCollection : ChartCollection<DataPoint>
    {
        /// <summary>A point labelled x on the X axis; y is converted to a number, and a value that is none leaves the point empty.</summary>
        public void AddXY(object x, object y)
        {
            double value;
            bool number = double.TryParse(Convert.ToString(y, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out value);
            // Every x becomes the point's axis label here, even a number, whereas the library
            // keeps a numeric x as the point's X value.
            Add(new DataPoint { AxisLabel = Convert.ToString(x), YValue = number ? value : 0, IsEmpty = !number });
        }
    }

    public class Series : ChartElement
    {
        private readonly DataPointCollection points = new DataPointCollection();
        private MarkerStyle markerStyle;
        private int markerSize, borderWidth;
        private Color color;
        private bool isValueShownAsLabel;

        public Series() : this("") { }

        public Series(string name)
        {
            Name = name;
            points.Changed = () => Changed();
            ChartType = SeriesChartType.Column;
            // A series left without a color is SteelBlue here, whereas the library leaves Color
            // empty and picks it from the chart's palette.
            Color = Color.SteelBlue;
            BorderWidth = 1;
            MarkerSize = 5;
            IsVisibleInLegend = true;
        }

        public DataPointCollection Points { get { return points; } }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public MarkerStyle MarkerStyle { get { return markerStyle; } set { Set(ref markerStyle, value); } }
        public int MarkerSize { get { return markerSize; } set { Set(ref markerSize, value); } }
        public Color Color { get { return color; } set { Set(ref color, value); } }
        public int BorderWidth { get { return borderWidth; } set { Set(ref borderWidth, value); } }
        public int ShadowOffset { get; set; }
        public bool IsValueShownAsLabel { get { return isValueShownAsLabel; } set { Set(ref isValueShownAsLabel, value); } }
        public bool IsVisibleInLegend { get; set; }
    }

    public class Chart : Control, ISupportInitialize
    {
        private readonly NamedCollection<ChartArea> chartAreas = new NamedCollection<ChartArea>();
        private readonly NamedCollection<Legend> legends = new NamedCollection<Legend>();
        private readonly SeriesCollection series = new SeriesCollection();
        private readonly NamedCollection<Title> titles = new NamedCollection<Title>();

        public Chart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            series.Changed = titles.Changed = () => Invalidate();
        }

        public NamedCollection<ChartArea> ChartAreas { get { return chartAreas; } }
        public NamedCollection<Legend> Legends { get { return legends; } }
        public SeriesCollection Series { get { return series; } }
        public NamedCollection<Title> Titles { get { return titles; } }

        public void BeginInit() { }

        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int top = 4;
            foreach (Title title in titles.Where(t => !string.IsNullOrEmpty(t.Text)))
            {
                TextRenderer.DrawText(g, title.Text, Font, new Rectangle(0, top, Width, Font.Height + 4), ForeColor, TextFormatFlags.HorizontalCenter);
                top += Font.Height + 6;
            }
            // The plot area is fixed by the control's size whether or not any ChartArea exists,
            // and area settings are never read. The library draws series only inside chart areas
            // and applies their 3D style and axis margins.
            Rectangle plot = new Rectangle(40, top + 10, Math.Max(Width - 60, 1), Math.Max(Height - top - 50, 1));
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            double[] values = series.SelectMany(s => s.Points).Where(p => !p.IsEmpty).Select(p => p.YValue).ToArray();
            if (values.Length == 0) return;
            double min = Math.Min(0, values.Min()), max = Math.Max(values.Max(), min + 1);
            // ChartType is ignored here: every series, Column and Pie included, is drawn as
            // markers joined by a line in point order. The library draws columns as bars and pies
            // as slices.
            foreach (Series s in series)
            {
                int count = s.Points.Count;
                PointF[] at = new PointF[count];
                for (int i = 0; i < count; i++)
                {
                    float x = plot.Left + plot.Width * (i + 0.5f) / count;
                    float y = plot.Bottom - (float)((s.Points[i].YValue - min) / (max - min) * plot.Height);
                    at[i] = new PointF(x, y);
                    TextRenderer.DrawText(g, s.Points[i].AxisLabel, Font, new Point((int)x - 20, plot.Bottom + 4), ForeColor);
                }
                PointF[] shown = at.Where((p, i) => !s.Points[i].IsEmpty).ToArray();
                using (Pen pen = new Pen(s.Color, s.BorderWidth))
                    if (shown.Length > 1) g.DrawLines(pen, shown);
                using (Brush brush = new SolidBrush(s.Color))
                {
                    for (int i = 0; i < count; i++)
                    {
                        if (s.Points[i].IsEmpty) continue;
                        RectangleF marker = new RectangleF(at[i].X - s.MarkerSize / 2f, at[i].Y - s.MarkerSize / 2f, s.MarkerSize, s.MarkerSize);
                        if (s.MarkerStyle == MarkerStyle.Circle) g.FillEllipse(brush, marker);
                        else if (s.MarkerStyle != MarkerStyle.None) g.FillRectangle(brush, marker);
                        if (s.IsValueShownAsLabel)
                            TextRenderer.DrawText(g, s.Points[i].YValue.ToString(CultureInfo.CurrentCulture), Font, new Point((int)at[i].X - 10, (int)at[i].Y - Font.Height - 4), ForeColor);
                    }
                }
            }
        }
    }
}
