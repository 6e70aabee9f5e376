// Remplaçant des contrôles Windows Forms de NI Measurement Studio, introuvables ici :
// types communs (forme d'onde, plage, format numérique, événement, énumérations).
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace NationalInstruments
{
    // Forme d'onde : une copie des échantillons, indexés 0, 1, 2…
    public class AnalogWaveform<T>
    {
        internal T[] Samples;

        public static AnalogWaveform<T> FromArray1D(T[] data) => new AnalogWaveform<T> { Samples = (T[])data.Clone() };
    }
}

namespace NationalInstruments.UI
{
    public sealed class Range
    {
        public Range(double minimum, double maximum) { Minimum = minimum; Maximum = maximum; }
        public double Minimum { get; }
        public double Maximum { get; }

        // Maintient v dans la plage si le mode le demande.
        internal double Hold(double v, NumericOutOfRangeMode mode) => mode == NumericOutOfRangeMode.CoerceToRange ? Math.Max(Minimum, Math.Min(Maximum, v)) : v;

        // Position (pixels) de v entre p0 (Minimum) et p1 (Maximum), bornée pour éviter les débordements.
        internal float Map(double v, float p0, float p1)
        {
            double t = (v - Minimum) / (Maximum - Minimum);
            if (double.IsNaN(t)) t = 0;
            return (float)(p0 + Math.Max(-1, Math.Min(2, t)) * (p1 - p0));
        }
    }

    // Transforme une valeur en texte (décimales fixes ou hexadécimal) et inversement.
    public sealed class NumericFormatMode
    {
        readonly bool hex;
        readonly int digits;

        NumericFormatMode(bool hex, int digits) { this.hex = hex; this.digits = Math.Max(0, digits); }

        public static NumericFormatMode CreateSimpleDoubleMode(int digits) => new NumericFormatMode(false, digits);
        public static NumericFormatMode CreateHexadecimalMode(int digits) => new NumericFormatMode(true, digits);

        internal string Format(double v)
        {
            if (hex && Math.Abs(v) < 1e15) return ((long)Math.Round(v)).ToString("X" + digits, CultureInfo.InvariantCulture);
            return v.ToString("F" + digits, CultureInfo.CurrentCulture);
        }

        internal bool TryParse(string s, out double v)
        {
            s = s.Trim();
            if (hex)
            {
                if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) s = s.Substring(2);
                bool ok = long.TryParse(s, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out long l);
                v = l;
                return ok;
            }
            return double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out v)
                || double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v);
        }
    }

    public class AfterChangeNumericValueEventArgs : EventArgs
    {
        public AfterChangeNumericValueEventArgs(double oldValue, double newValue) { OldValue = oldValue; NewValue = newValue; }
        public double OldValue { get; }
        public double NewValue { get; }

        // Change la valeur ; null si elle est inchangée (pas d'événement, donc pas de boucle).
        internal static AfterChangeNumericValueEventArgs Change(ref double field, double value)
        {
            if (value.Equals(field)) return null;
            var e = new AfterChangeNumericValueEventArgs(field, value);
            field = value;
            return e;
        }
    }

    // Petits outils de dessin communs aux contrôles.
    static class GraphicsExt
    {
        internal const ControlStyles Buffered = ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw;

        internal static void Fill(this Graphics g, Color c, RectangleF r) { using (var b = new SolidBrush(c)) g.FillRectangle(b, r); }

        internal static void Text(this Graphics g, string s, Font f, Color c, float x, float y, StringAlignment a = StringAlignment.Near)
        {
            using (var b = new SolidBrush(c))
            using (var sf = new StringFormat { Alignment = a }) g.DrawString(s, f, b, x, y, sf);
        }
    }

    public delegate void AfterChangeNumericValueEventHandler(object sender, AfterChangeNumericValueEventArgs e);

    // Énumérations : le programme les emploie surtout comme conversions de nombres.
    public enum AxisMode { Fixed, AutoScaleLoose, AutoScaleExact }
    public enum CaptionPosition { Left, Top, Right, Bottom }
    /// <summary>
    /// Only None exists here, while the library's CursorCrosshairMode also has horizontal, vertical
    /// and combined crosshair modes.
    /// </summary>
    public enum CursorCrosshairMode { None }
    public enum CursorSnapMode { Floating }
    /// <summary>
    /// Only None is defined, while the library's flags also cover zooming, panning and cursor
    /// dragging.
    /// </summary>
    [Flags] public enum GraphInteractionModes { None = 0 }
    public enum LineStep { None }
    [Flags] public enum NumericEditInteractionModes { None = 0 }
    [Flags] public enum LinearNumericPointerInteractionModes { None = 0 }
    public enum NumericFillMode { None }
    public enum NumericOutOfRangeMode { Accept, CoerceToRange }
    public enum PlotFillMode { None }
    public enum PointStyle { None, EmptyCircle }
    public enum SlideStyle { RaisedWithRoundedGrip }
    public enum VerticalCaptionOrientation { LeftToRight, BottomToTop }
}
