// Stand-in for the Infragistics gauge (namespaces Infragistics.Win.UltraWinGauge and
// Infragistics.UltraGauge.Resources): a Windows Forms control that draws the first scale of a
// linear gauge, its ranges filled from StartValue to EndValue along the axis and its markers as
// needles at their values. Brush and stroke settings other than the fill colours are kept only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraGauge.Resources
{
    public enum Gradient { Default, Vertical }

    public class BrushElement
    {
    }

    public class SolidFillBrushElement : BrushElement
    {
        public Color Color { get; set; }
    }

    public class SimpleGradientBrushElement : BrushElement
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public Gradient GradientStyle { get; set; }
    }

    public class StrokeElement
    {
        public List<BrushElement> BrushElements { get; } = new List<BrushElement>();
        public Color Color { get; set; }
        public int Thickness { get; set; }
    }

    public class GaugeElement
    {
        public List<BrushElement> BrushElements { get; } = new List<BrushElement>();
        public int PostInitial { get; set; }
        public int PreTerminal { get; set; }
        public int StartExtent { get; set; }
        public int Extent { get; set; }
        public int Frequency { get; set; }
        public StrokeElement StrokeElement { get; set; } = new StrokeElement();

        /// <summary>
        /// Only the first solid or gradient brush counts, and a gradient gives just its start
        /// colour. So fills are flat here, where the library paints the gradient.
        /// </summary>
        internal Color FillColor(Color fallback)
        {
            foreach (BrushElement brush in BrushElements)
            {
                SolidFillBrushElement solid = brush as SolidFillBrushElement;
                if (solid != null)
                {
                    return solid.Color;
                }
                SimpleGradientBrushElement gradient = brush as SimpleGradientBrushElement;
                if (gradient != null)
                {
                    return gradient.StartColor;
                }
            }
            return fallback;
        }
    }

    public class NumericAxis
    {
        public double StartValue { get; set; }
        public double EndValue { get; set; }
        public double TickmarkInterval { get; set; }
    }

    public class LinearGaugeMarker : GaugeElement
    {
        public double Value { get; set; }
    }

    public class LinearGaugeNeedle : LinearGaugeMarker
    {
        public int MidExtent { get; set; }
        public int StartWidth { get; set; }
    }

    public class LinearGaugeRange : GaugeElement
    {
        public double StartValue { get; set; }
        public double EndValue { get; set; }
        public int InnerExtent { get; set; }
    }

    public class LinearGaugeScale : GaugeElement
    {
        public List<NumericAxis> Axes { get; } = new List<NumericAxis>();
        public GaugeElement Labels { get; } = new GaugeElement();
        public GaugeElement MajorTickmarks { get; } = new GaugeElement();
        public GaugeElement MinorTickmarks { get; } = new GaugeElement();
        public List<LinearGaugeMarker> Markers { get; } = new List<LinearGaugeMarker>();
        public List<LinearGaugeRange> Ranges { get; } = new List<LinearGaugeRange>();
    }

    public class Gauge
    {
    }

    public class LinearGauge : Gauge
    {
        public List<LinearGaugeScale> Scales { get; } = new List<LinearGaugeScale>();
    }
}

namespace Infragistics.Win.UltraWinGauge
{
    using Infragistics.UltraGauge.Resources;

    public class UltraGauge : Control
    {
        public UltraGauge()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public List<Gauge> Gauges { get; } = new List<Gauge>();

        /// <summary>
        /// Only the first scale of the first gauge is drawn, and of it only the background, ranges
        /// and markers. Labels and tickmarks, which the library draws, are left out, and every
        /// marker is a plain 3-pixel line across the full height.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            LinearGauge gauge = Gauges.Count > 0 ? Gauges[0] as LinearGauge : null;
            if (gauge == null || gauge.Scales.Count == 0)
            {
                return;
            }
            LinearGaugeScale scale = gauge.Scales[0];
            NumericAxis axis = scale.Axes.Count > 0 ? scale.Axes[0] : new NumericAxis { EndValue = 100 };
            Rectangle bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            Func<double, int> x = v => bounds.Left + (int)(bounds.Width * (Math.Max(axis.StartValue, Math.Min(axis.EndValue, v)) - axis.StartValue) / (axis.EndValue - axis.StartValue));

            using (Brush back = new SolidBrush(scale.FillColor(SystemColors.Control)))
            {
                e.Graphics.FillRectangle(back, bounds);
            }
            foreach (LinearGaugeRange range in scale.Ranges)
            {
                using (Brush fill = new SolidBrush(range.FillColor(Color.Orange)))
                {
                    e.Graphics.FillRectangle(fill, Rectangle.FromLTRB(x(range.StartValue), bounds.Top + 2, x(range.EndValue), bounds.Bottom - 2));
                }
            }
            foreach (LinearGaugeMarker marker in scale.Markers)
            {
                using (Pen needle = new Pen(marker.FillColor(Color.Red), 3))
                {
                    e.Graphics.DrawLine(needle, x(marker.Value), bounds.Top, x(marker.Value), bounds.Bottom);
                }
            }
            e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds);
        }
    }
}
