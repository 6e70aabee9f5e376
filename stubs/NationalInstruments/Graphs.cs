// Remplaçant des contrôles Windows Forms de NI Measurement Studio, introuvables ici :
// graphes (WaveformGraph, ScatterGraph), leurs axes, tracés et curseurs.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;

namespace NationalInstruments.UI
{
    // Élément d'un graphe : toute modification redessine le graphe qui le contient.
    public abstract class GraphPart
    {
        internal Control Owner;

        protected void Set<T>(ref T field, T value) { field = value; Owner?.Invalidate(); }
    }

    public class PartCollection<T> : Collection<T> where T : GraphPart
    {
        readonly Control owner;

        internal PartCollection(Control owner) { this.owner = owner; }

        public void AddRange(T[] items) { foreach (T item in items) Add(item); }

        protected override void InsertItem(int index, T item) { item.Owner = owner; base.InsertItem(index, item); owner.Invalidate(); }
    }

    public abstract class Axis : GraphPart
    {
        string caption = "";
        AxisMode mode = AxisMode.AutoScaleLoose;
        Range range = new Range(0, 10);

        public string Caption { get => caption; set => Set(ref caption, value ?? ""); }
        public AxisMode Mode { get => mode; set => Set(ref mode, value); }
        public Range Range { get => range; set => Set(ref range, value); }

        // Plage affichée : Range si le mode est fixe, sinon l'étendue des données.
        internal Range Scale(IEnumerable<double> data)
        {
            double lo = double.MaxValue, hi = double.MinValue;
            if (mode != 0)
                foreach (double v in data.Where(d => !double.IsNaN(d) && !double.IsInfinity(d))) { lo = Math.Min(lo, v); hi = Math.Max(hi, v); }
            if (lo > hi) return range;
            if (lo == hi) { lo -= 0.5; hi += 0.5; }
            if (mode == AxisMode.AutoScaleLoose)
            {
                double s = Math.Pow(10, Math.Floor(Math.Log10(hi - lo)));
                lo = Math.Floor(lo / s) * s;
                hi = Math.Ceiling(hi / s) * s;
            }
            return new Range(lo, hi);
        }
    }

    public class XAxis : Axis { }

    public class YAxis : Axis { }

    public abstract class Plot : GraphPart
    {
        XAxis xAxis;
        YAxis yAxis;
        Color lineColor = Color.Lime;
        internal double[] X = new double[0], Y = new double[0];

        public XAxis XAxis { get => xAxis; set => Set(ref xAxis, value); }
        public YAxis YAxis { get => yAxis; set => Set(ref yAxis, value); }
        public Color LineColor { get => lineColor; set => Set(ref lineColor, value); }

        internal int Count => Math.Min(X.Length, Y.Length);

        internal void SetData(double[] x, double[] y) { X = (double[])x.Clone(); Y = (double[])y.Clone(); Owner?.Invalidate(); }

        internal virtual IEnumerable<double> Extent(bool x) { return (x ? X : Y).Take(Count); }

        // Tracé en ligne brisée ; map convertit (x, y) en pixels.
        internal virtual void Draw(Graphics g, Pen pen, Func<double, double, PointF> map)
        {
            if (Count > 1) g.DrawLines(pen, Enumerable.Range(0, Count).Select(i => map(X[i], Y[i])).ToArray());
        }
    }

    public class WaveformPlot : Plot
    {
        /// <summary>
        /// Stored only, and nothing here reads it, whereas in Measurement Studio it bounds the
        /// history a waveform plot keeps of appended data.
        /// </summary>
        public int HistoryCapacity { get; set; } = 1000;
    }

    public class ScatterPlot : Plot
    {
        PlotFillMode fillMode;
        PointStyle pointStyle = PointStyle.None;

        public PlotFillMode FillMode { get => fillMode; set => Set(ref fillMode, value); }
        /// <summary>
        /// Stored only, because Draw never reads it, so it draws no step line as it would in
        /// Measurement Studio; steps appear here only as filled bars when FillMode is nonzero.
        /// </summary>
        public LineStep LineStep { get; set; }
        public PointStyle PointStyle { get => pointStyle; set => Set(ref pointStyle, value); }

        public void ClearData() { SetData(new double[0], new double[0]); }

        // Largeur de la dernière marche de l'histogramme.
        double Step => Count > 1 ? X[Count - 1] - X[Count - 2] : 1;

        internal override IEnumerable<double> Extent(bool x)
        {
            if (fillMode == 0 || Count == 0) return base.Extent(x);
            return base.Extent(x).Concat(new[] { x ? X[Count - 1] + Step : 0 });
        }

        // Histogramme en marches remplies si FillMode ≠ 0, sinon ligne ; cercles si EmptyCircle.
        internal override void Draw(Graphics g, Pen pen, Func<double, double, PointF> map)
        {
            if (fillMode == 0) base.Draw(g, pen, map);
            for (int i = 0; i < Count; i++)
            {
                PointF a = map(X[i], fillMode == 0 ? Y[i] : 0), b = map(i + 1 < Count ? X[i + 1] : X[i] + Step, Y[i]);
                var r = RectangleF.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
                if (fillMode != 0) { g.Fill(Color.FromArgb(160, LineColor), r); g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height); }
                // Only EmptyCircle gets a marker here, while Measurement Studio draws each
                // PointStyle.
                if (pointStyle == PointStyle.EmptyCircle) g.DrawEllipse(pen, a.X - 3, a.Y - 3, 6, 6);
            }
        }
    }

    // Curseur : sa position YPosition est tracée comme une ligne horizontale.
    public class XYCursor : GraphPart, ISupportInitialize
    {
        Color color = Color.White;
        float lineWidth = 1;
        double yPosition;

        public Plot Plot { get; set; }
        public Color Color { get => color; set => Set(ref color, value); }
        public float LineWidth { get => lineWidth; set => Set(ref lineWidth, value); }
        /// <summary>
        /// PointSize, PointStyle, SnapMode, VerticalCrosshairMode and XPosition are stored but
        /// never drawn or used. Only the horizontal line at YPosition appears, unlike a Measurement
        /// Studio cursor.
        /// </summary>
        public Size PointSize { get; set; }
        public PointStyle PointStyle { get; set; }
        public CursorSnapMode SnapMode { get; set; }
        public CursorCrosshairMode VerticalCrosshairMode { get; set; }
        public double XPosition { get; set; }
        public double YPosition { get => yPosition; set => Set(ref yPosition, value); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace NationalInstruments.UI.WindowsForms
{
    // Base des graphes : zone de tracé, axes gradués et légendes.
    public abstract class GraphControl : Control, ISupportInitialize
    {
        static readonly XAxis DefaultX = new XAxis();
        static readonly YAxis DefaultY = new YAxis();
        Color plotAreaColor = Color.Black;

        protected GraphControl()
        {
            SetStyle(GraphicsExt.Buffered, true);
            XAxes = new PartCollection<XAxis>(this);
            YAxes = new PartCollection<YAxis>(this);
        }

        public PartCollection<XAxis> XAxes { get; }
        public PartCollection<YAxis> YAxes { get; }
        public Color PlotAreaColor { get => plotAreaColor; set { plotAreaColor = value; Invalidate(); } }

        internal abstract IEnumerable<Plot> AllPlots { get; }

        internal XAxis XOf(Plot p) { return p?.XAxis ?? XAxes.FirstOrDefault() ?? DefaultX; }
        internal YAxis YOf(Plot p) { return p?.YAxis ?? YAxes.FirstOrDefault() ?? DefaultY; }

        internal Range ScaleOf(Axis a)
        {
            bool x = a is XAxis;
            return a.Scale(AllPlots.Where(p => (x ? (Axis)XOf(p) : YOf(p)) == a).SelectMany(p => p.Extent(x)));
        }

        internal virtual void DrawOver(Graphics g, Rectangle area) { }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            var area = Rectangle.FromLTRB(58, 8, Width - 14, Height - 38);
            if (area.Width < 4 || area.Height < 4) return;
            g.Fill(plotAreaColor, area);
            // Only the first X and Y axis, or a shared default axis when a collection is empty,
            // get tick labels and a caption. Further axes still scale the plots bound to them but
            // are never drawn, unlike Measurement Studio, which draws every axis.
            XAxis xa = XOf(null);
            YAxis ya = YOf(null);
            Range rx = ScaleOf(xa), ry = ScaleOf(ya);
            float fh = Font.GetHeight(g);
            for (int i = 0; i <= 4; i++)
            {
                double vx = rx.Minimum + i * (rx.Maximum - rx.Minimum) / 4, vy = ry.Minimum + i * (ry.Maximum - ry.Minimum) / 4;
                g.Text(vx.ToString("G4"), Font, ForeColor, rx.Map(vx, area.Left, area.Right), area.Bottom + 3, StringAlignment.Center);
                g.Text(vy.ToString("G4"), Font, ForeColor, area.Left - 2, ry.Map(vy, area.Bottom, area.Top) - fh / 2, StringAlignment.Far);
            }
            g.Text(xa.Caption, Font, ForeColor, area.Left + area.Width / 2f, Height - fh - 3, StringAlignment.Center);
            g.TranslateTransform(2, area.Top + area.Height / 2f);
            g.RotateTransform(-90);
            g.Text(ya.Caption, Font, ForeColor, 0, 0, StringAlignment.Center);
            g.ResetTransform();
            g.SetClip(area);
            foreach (Plot p in AllPlots)
            {
                Range px = ScaleOf(XOf(p)), py = ScaleOf(YOf(p));
                using (var pen = new Pen(p.LineColor)) p.Draw(g, pen, (x, y) => new PointF(px.Map(x, area.Left, area.Right), py.Map(y, area.Bottom, area.Top)));
            }
            DrawOver(g, area);
            g.ResetClip();
            g.DrawRectangle(SystemPens.ControlDark, area);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class WaveformGraph : GraphControl
    {
        public WaveformGraph() { Plots = new PartCollection<WaveformPlot>(this); Cursors = new PartCollection<XYCursor>(this); }

        public PartCollection<WaveformPlot> Plots { get; }
        public PartCollection<XYCursor> Cursors { get; }
        /// <summary>
        /// Stored only, because this stub handles no mouse input, so the zooming and panning that
        /// Measurement Studio offers through these modes never happen.
        /// </summary>
        public GraphInteractionModes InteractionMode { get; set; }

        internal override IEnumerable<Plot> AllPlots => Plots;

        public void PlotWaveform(AnalogWaveform<double> waveform)
        {
            if (Plots.Count == 0) Plots.Add(new WaveformPlot());
            double[] y = waveform.Samples;
            Plots[0].SetData(Enumerable.Range(0, y.Length).Select(i => (double)i).ToArray(), y);
        }

        internal override void DrawOver(Graphics g, Rectangle area)
        {
            foreach (XYCursor c in Cursors)
            {
                float y = ScaleOf(YOf(c.Plot)).Map(c.YPosition, area.Bottom, area.Top);
                using (var pen = new Pen(c.Color, c.LineWidth)) g.DrawLine(pen, area.Left, y, area.Right, y);
            }
        }
    }

    public class ScatterGraph : GraphControl
    {
        public ScatterGraph() { Plots = new PartCollection<ScatterPlot>(this); }

        public PartCollection<ScatterPlot> Plots { get; }

        internal override IEnumerable<Plot> AllPlots => Plots;

        public void PlotXY(double[] xData, double[] yData)
        {
            if (Plots.Count == 0) Plots.Add(new ScatterPlot());
            Plots[0].SetData(xData, yData);
        }
    }
}
