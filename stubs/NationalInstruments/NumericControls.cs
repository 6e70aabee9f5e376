// Remplaçant des contrôles Windows Forms de NI Measurement Studio, introuvables ici :
// zone numérique (NumericEdit), glissière (Slide) et réservoir (Tank).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    // Zone de texte affichant une valeur ; saisie validée par Entrée ou en quittant la zone.
    public class NumericEdit : TextBox, ISupportInitialize
    {
        double val;
        Range range = new Range(double.NegativeInfinity, double.PositiveInfinity);
        NumericOutOfRangeMode oor;
        NumericFormatMode fmt = NumericFormatMode.CreateSimpleDoubleMode(2);
        NumericEditInteractionModes im = (NumericEditInteractionModes)7;

        public NumericEdit() { ShowValue(); }

        public event AfterChangeNumericValueEventHandler AfterChangeValue;

        public double Value { get => val; set { var e = AfterChangeNumericValueEventArgs.Change(ref val, range.Hold(value, oor)); if (e == null) return; ShowValue(); AfterChangeValue?.Invoke(this, e); } }

        public Range Range { get => range; set { range = value; Value = val; } }
        public NumericOutOfRangeMode OutOfRangeMode { get => oor; set { oor = value; Value = val; } }
        public NumericFormatMode FormatMode { get => fmt; set { fmt = value; ShowValue(); } }
        public NumericEditInteractionModes InteractionMode { get => im; set { im = value; ReadOnly = value == 0; } }
        public double CoercionInterval { get; set; } = 1;

        void ShowValue() { Text = fmt.Format(val); }

        void Commit() { if (!ReadOnly && fmt.TryParse(Text, out double v)) Value = v; ShowValue(); }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (ReadOnly || (keyData != Keys.Enter && keyData != Keys.Up && keyData != Keys.Down))
                return base.ProcessCmdKey(ref msg, keyData);
            Commit();
            if (keyData != Keys.Enter) Value += keyData == Keys.Up ? CoercionInterval : -CoercionInterval;
            return true;
        }

        protected override void OnLeave(EventArgs e) { Commit(); base.OnLeave(e); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // Base de Slide et Tank : la valeur dessinée comme une barre remplie sur la plage.
    public abstract class LinearNumericControl : Control, ISupportInitialize
    {
        double val;
        Range range = new Range(0, 10);
        NumericOutOfRangeMode oor;
        string caption = "";
        Color captionBack = Color.Transparent;
        Font captionFont;
        internal RectangleF Bar;

        protected LinearNumericControl() { SetStyle(GraphicsExt.Buffered, true); }

        public event AfterChangeNumericValueEventHandler AfterChangeValue;

        public double Value { get => val; set { var e = AfterChangeNumericValueEventArgs.Change(ref val, range.Hold(value, oor)); if (e == null) return; Invalidate(); AfterChangeValue?.Invoke(this, e); } }

        public Range Range { get => range; set { range = value; Invalidate(); Value = val; } }
        public NumericOutOfRangeMode OutOfRangeMode { get => oor; set { oor = value; Value = val; } }
        public string Caption { get => caption; set { caption = value ?? ""; Invalidate(); } }
        public Color CaptionBackColor { get => captionBack; set { captionBack = value; Invalidate(); } }
        public Font CaptionFont { get => captionFont ?? Font; set { captionFont = value; Invalidate(); } }

        internal abstract Color BarColor { get; }
        internal virtual bool Grip => false;

        // Barre verticale : légende en haut, bornes de la plage à gauche.
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            RectangleF r = ClientRectangle;
            r.Inflate(-3, -3);
            if (caption.Length > 0)
            {
                float h = CaptionFont.GetHeight(g) + 4;
                g.Fill(captionBack, new RectangleF(r.X, r.Y, r.Width, h));
                g.Text(caption, CaptionFont, ForeColor, r.X + r.Width / 2, r.Y + 2, StringAlignment.Center);
                r.Y += h + 3;
                r.Height -= h + 3;
            }
            string smin = range.Minimum.ToString("G5"), smax = range.Maximum.ToString("G5");
            SizeF ts = g.MeasureString(smax.Length > smin.Length ? smax : smin, Font);
            Bar = new RectangleF(r.X + ts.Width + 2, r.Y + ts.Height / 2, r.Width - ts.Width - 2, r.Height - ts.Height);
            g.Text(smax, Font, ForeColor, r.X, Bar.Top - ts.Height / 2);
            g.Text(smin, Font, ForeColor, r.X, Bar.Bottom - ts.Height / 2);
            if (Bar.Width < 2 || Bar.Height < 2) return;
            g.FillRectangle(SystemBrushes.Window, Bar);
            float p = Math.Max(Bar.Top, Math.Min(Bar.Bottom, range.Map(val, Bar.Bottom, Bar.Top)));
            g.Fill(Grip ? ControlPaint.Light(BarColor) : BarColor, RectangleF.FromLTRB(Bar.Left, p, Bar.Right, Bar.Bottom));
            g.DrawRectangle(SystemPens.ControlDark, Bar.X, Bar.Y, Bar.Width, Bar.Height);
            if (!Grip) return;
            g.Fill(BarColor, new RectangleF(Bar.Left - 1, p - 4, Bar.Width + 2, 8));
            g.DrawRectangle(SystemPens.ControlDarkDark, Bar.Left - 1, p - 4, Bar.Width + 2, 8);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // Glissière : un clic ou un glissé (si InteractionMode ≠ 0) fixe la valeur.
    public class Slide : LinearNumericControl
    {
        Color pointer = Color.DimGray;

        public Color PointerColor { get => pointer; set { pointer = value; Invalidate(); } }
        public LinearNumericPointerInteractionModes InteractionMode { get; set; } = (LinearNumericPointerInteractionModes)3;
        /// <summary>
        /// CaptionPosition, FillMode and SlideStyle are stored, but OnPaint never reads them. Every
        /// Slide is drawn as the same vertical bar with its caption on top, unlike Measurement
        /// Studio, which draws each style and caption position.
        /// </summary>
        public CaptionPosition CaptionPosition { get; set; }
        public NumericFillMode FillMode { get; set; }
        public SlideStyle SlideStyle { get; set; }

        internal override Color BarColor => pointer;
        internal override bool Grip => true;

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Track(e); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); Track(e); }

        void Track(MouseEventArgs e)
        {
            if (InteractionMode == 0 || e.Button != MouseButtons.Left || Bar.Height < 2) return;
            double t = Math.Max(0, Math.Min(1, (Bar.Bottom - e.Y) / Bar.Height));
            Value = Range.Minimum + t * (Range.Maximum - Range.Minimum);
        }
    }

    // Réservoir : barre remplie de FillColor, en lecture seule.
    public class Tank : LinearNumericControl
    {
        Color fillColor = Color.Blue;

        public Color FillColor { get => fillColor; set { fillColor = value; Invalidate(); } }
        /// <summary>
        /// Stored only: OnPaint always writes the caption horizontally above the bar.
        /// </summary>
        public VerticalCaptionOrientation CaptionVerticalOrientation { get; set; }

        internal override Color BarColor => fillColor;
    }
}
