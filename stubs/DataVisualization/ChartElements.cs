// Stand-in for the chart elements of System.Windows.Forms.DataVisualization.Charting (.NET Framework chart
// control): only the members FrmMuhurtham uses. Settings the plain drawing in Chart.cs does not need are kept
// and ignored.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column, StackedColumn }
    public enum ChartValueType { Auto, DateTime }
    public enum ChartElementType { Nothing, DataPoint }
    public enum ChartDashStyle { NotSet, Dash }
    public enum TextStyle { Default, Emboss }
    public enum BorderSkinStyle { None, FrameTitle6 }

    public class ChartNamedElement
    {
        internal Chart Chart;
        public string Name { get; set; }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        internal Chart Chart;

        public T this[string name]
        {
            get
            {
                foreach (T t in this)
                    if (t.Name == name)
                        return t;
                throw new ArgumentException("No chart element named " + name);
            }
        }

        /// <summary>
        /// The real collection gives an element with no name a generated one and throws
        /// ArgumentException when a name is already in use. This one does neither, so two series
        /// with one name are both kept and the name indexer returns the first.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            item.Chart = Chart;
            base.InsertItem(index, item);
            Chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Chart.Invalidate();
        }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        public Series Add(string name)
        {
            Series s = new Series { Name = name };
            Add(s);
            return s;
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Color BackSecondaryColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
    }

    public class Axis
    {
        public string Title { get; set; }
        public double Interval { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
    }

    public class LabelStyle { public string Format { get; set; } }

    public class AxisScaleView
    {
        public bool Zoomable { get; set; }
        public double SmallScrollSize { get; set; }
    }

    public class AxisScrollBar
    {
        public bool IsPositionedInside { get; set; }
        public bool Enabled { get; set; }
    }

    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
    }

    public class Legend : ChartNamedElement { }

    public class Title : ChartNamedElement
    {
        public string Text { get; set; }
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color ForeColor { get; set; } = Color.Black;
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public TextStyle TextStyle { get; set; }
    }

    public class BorderSkin
    {
        public Color BorderColor { get; set; } = Color.Black;
        public BorderSkinStyle SkinStyle { get; set; }
    }

    public class Series : ChartNamedElement
    {
        public Series() { Points = new DataPointCollection(this); }

        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public SeriesChartType ChartType { get; set; }
        public ChartValueType XValueType { get; set; }
        public DataPointCollection Points { get; }

        /// <summary>Custom attributes such as DrawingStyle; accepted, not drawn.</summary>
        public string this[string name] { set { } }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        readonly Series series;

        internal DataPointCollection(Series s) { series = s; }

        /// <summary>A DateTime X value is stored as an OLE Automation date, as the real control does.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            Add(new DataPoint
            {
                XValue = xValue is DateTime ? ((DateTime)xValue).ToOADate() : Convert.ToDouble(xValue),
                YValues = Array.ConvertAll<object, double>(yValue, Convert.ToDouble)
            });
            if (series.Chart != null)
                series.Chart.Invalidate();
            return Count - 1;
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; set; }
        public object Object { get; set; }
    }
}
