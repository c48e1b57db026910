// Stand-in for the chart control System.Windows.Forms.DataVisualization.Charting.Chart of the .NET Framework.
// It draws the series of its first chart area as stacked columns, one column per X value (first series at the
// bottom), with the titles on top, the legend on the right and a value axis; HitTest finds the column segment
// under a point and returns its DataPoint.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65),
            Color.FromArgb(224, 64, 10), Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191),
            Color.FromArgb(26, 59, 105), Color.FromArgb(255, 227, 130), Color.FromArgb(18, 156, 221) };

        // Column segments of the last drawing, for HitTest.
        readonly List<KeyValuePair<RectangleF, DataPoint>> segments = new List<KeyValuePair<RectangleF, DataPoint>>();

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            ChartAreas = new ChartNamedElementCollection<ChartArea> { Chart = this };
            Legends = new ChartNamedElementCollection<Legend> { Chart = this };
            Series = new SeriesCollection { Chart = this };
            Titles = new ChartNamedElementCollection<Title> { Chart = this };
        }

        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }
        public ChartNamedElementCollection<Legend> Legends { get; }
        public SeriesCollection Series { get; }
        public ChartNamedElementCollection<Title> Titles { get; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Only column segments are found here. The framework Chart also reports titles, legends,
        /// axes and other elements under the point; in this stub those give an empty result.
        /// </summary>
        public HitTestResult HitTest(int x, int y)
        {
            using (Bitmap b = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            using (Graphics g = Graphics.FromImage(b))
                Draw(g);
            foreach (KeyValuePair<RectangleF, DataPoint> s in segments)
                if (s.Key.Contains(x, y))
                    return new HitTestResult { ChartElementType = ChartElementType.DataPoint, Object = s.Value };
            return new HitTestResult();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        /// <summary>
        /// The framework Chart draws each series in its own chart type and area. This stub instead
        /// draws every series as stacked columns in the first chart area only.
        /// </summary>
        void Draw(Graphics g)
        {
            segments.Clear();
            g.Clear(BackColor);
            float top = 4, right = Width - 6, left = 6, bottom = Height - 6 - Font.Height;
            bool skin = BorderSkin.SkinStyle != BorderSkinStyle.None;
            using (Brush skinBrush = new SolidBrush(BorderSkin.BorderColor))
                for (int i = 0; i < Titles.Count; i++)
                {
                    Title t = Titles[i];
                    SizeF ts = g.MeasureString(t.Text, t.Font);
                    // A frame skin has a title bar in its border colour, behind the first title.
                    if (skin && i == 0)
                        g.FillRectangle(skinBrush, 0, 0, Width, ts.Height + 8);
                    float x = t.Alignment.ToString().EndsWith("Left") ? 6 : t.Alignment.ToString().EndsWith("Right")
                        ? Width - 6 - ts.Width : (Width - ts.Width) / 2;
                    using (Brush b = new SolidBrush(t.ForeColor))
                        g.DrawString(t.Text, t.Font, b, x, top);
                    top += ts.Height + 4;
                }
            if (skin)
                using (Pen p = new Pen(BorderSkin.BorderColor, 3))
                    g.DrawRectangle(p, 1, 1, Width - 3, Height - 3);
            if (ChartAreas.Count == 0)
                return;
            ChartArea area = ChartAreas[0];

            // Only whether any legend exists is checked here; no setting of the legend itself is
            // read, so it always goes on the right.
            if (Legends.Count > 0 && Series.Count > 0)
            {
                float w = 0;
                foreach (Series s in Series)
                    w = Math.Max(w, g.MeasureString(Caption(s), Font).Width);
                right -= w + 20;
                for (int i = 0; i < Series.Count; i++)
                {
                    float y = top + 10 + i * (Font.Height + 4);
                    using (Brush b = new SolidBrush(Palette[i % Palette.Length]))
                        g.FillRectangle(b, right, y + 2, 12, Font.Height - 4);
                    g.DrawString(Caption(Series[i]), Font, Brushes.Black, right + 16, y);
                }
                right -= 8;
            }

            // Value range: positive values stack up from zero, negative ones down.
            int n = 0;
            foreach (Series s in Series)
                n = Math.Max(n, s.Points.Count);
            double[] up = new double[n], down = new double[n];
            double max = 0, min = 0;
            foreach (Series s in Series)
                for (int i = 0; i < s.Points.Count; i++)
                {
                    double v = s.Points[i].YValues[0];
                    if (v >= 0)
                        max = Math.Max(max, up[i] += v);
                    else
                        min = Math.Min(min, down[i] += v);
                }
            double step = Math.Pow(10, Math.Floor(Math.Log10(Math.Max(max - min, 1) / 5)));
            step *= (max - min) / step <= 10 ? 2 : (max - min) / step <= 25 ? 5 : 10;
            max = Math.Ceiling(max / step) * step;
            min = Math.Floor(min / step) * step;
            if (max == min)
                max += step;

            float labelWidth = Math.Max(g.MeasureString(max.ToString(), Font).Width, g.MeasureString(min.ToString(), Font).Width);
            if (!string.IsNullOrEmpty(area.AxisY.Title))
            {
                GraphicsState state = g.Save();
                g.TranslateTransform(left, (top + bottom + g.MeasureString(area.AxisY.Title, Font).Width) / 2);
                g.RotateTransform(-90);
                g.DrawString(area.AxisY.Title, Font, Brushes.Black, 0, 0);
                g.Restore(state);
                left += Font.Height + 4;
            }
            left += labelWidth + 4;
            top += 8;
            if (right - left < 10 || bottom - top < 10)
                return;
            Func<double, float> Y = v => bottom - (float)((v - min) / (max - min) * (bottom - top));
            for (int k = 0; k <= Math.Round((max - min) / step); k++)
            {
                double v = Math.Round(min + k * step, 6);
                g.DrawLine(Pens.LightGray, left, Y(v), right, Y(v));
                g.DrawString(v.ToString(), Font, Brushes.Black, left - 4 - g.MeasureString(v.ToString(), Font).Width, Y(v) - Font.Height / 2);
            }
            g.DrawLine(Pens.Black, left, top, left, bottom);
            g.DrawLine(Pens.Black, left, Y(0), right, Y(0));
            if (n == 0)
                return;

            float cw = (right - left) / n;
            up = new double[n];
            down = new double[n];
            for (int si = 0; si < Series.Count; si++)
                using (Brush b = new SolidBrush(Palette[si % Palette.Length]))
                    for (int i = 0; i < Series[si].Points.Count; i++)
                    {
                        double v = Series[si].Points[i].YValues[0];
                        double from = v >= 0 ? up[i] : down[i], to = from + v;
                        if (v >= 0) up[i] = to; else down[i] = to;
                        RectangleF r = RectangleF.FromLTRB(left + cw * (i + 0.1f), Y(Math.Max(from, to)), left + cw * (i + 0.9f), Y(Math.Min(from, to)));
                        g.FillRectangle(b, r);
                        segments.Add(new KeyValuePair<RectangleF, DataPoint>(r, Series[si].Points[i]));
                    }

            // X labels under the columns, as many as fit side by side.
            Series first = Series[0];
            Func<int, string> label = i => first.XValueType == ChartValueType.DateTime
                ? DateTime.FromOADate(first.Points[i].XValue).ToString(area.AxisX.LabelStyle.Format)
                : first.Points[i].XValue.ToString(area.AxisX.LabelStyle.Format);
            if (first.Points.Count == 0)
                return;
            int every = (int)Math.Ceiling((g.MeasureString(label(0), Font).Width + 6) / cw);
            for (int i = 0; i < first.Points.Count; i += every)
            {
                string s = label(i);
                g.DrawString(s, Font, Brushes.Black, left + cw * (i + 0.5f) - g.MeasureString(s, Font).Width / 2, bottom + 2);
            }
        }

        static string Caption(Series s)
        {
            return string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText;
        }
    }
}
