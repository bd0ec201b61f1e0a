// Stand-in for the third-party LBSoft industrial controls' LED, which no package registry serves.
// Written from signalGeneratorForm's calls alone, with only the members it uses.
using System.Drawing;
using System.Windows.Forms;

namespace LBSoft.IndustrialCtrls.Leds
{
    /// <summary>
    /// A round LED of LedSize in LedColor, lit when State is On and dimmed when Off.
    /// </summary>
    public class LBLed : UserControl
    {
        public enum LedState
        {
            Off,
            On
        }

        public enum LedLabelPosition
        {
            Bottom
        }

        public enum LedStyle
        {
            Circular
        }

        private LedState state;

        public int BlinkInterval { get; set; }
        public string Label { get; set; }
        public LedLabelPosition LabelPosition { get; set; }
        public Color LedColor { get; set; }
        public SizeF LedSize { get; set; }
        public object Renderer { get; set; }
        public LedStyle Style { get; set; }

        public LedState State
        {
            get { return state; }
            set
            {
                state = value;
                Invalidate();
            }
        }

        public LBLed()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Color color = state == LedState.On ? LedColor : Color.FromArgb(LedColor.R / 4, LedColor.G / 4, LedColor.B / 4);
            RectangleF led = new RectangleF((ClientSize.Width - LedSize.Width) / 2, (ClientSize.Height - LedSize.Height) / 2,
                                            LedSize.Width, LedSize.Height);
            using (Brush brush = new SolidBrush(color))
                e.Graphics.FillEllipse(brush, led);
            e.Graphics.DrawEllipse(Pens.DimGray, led);
        }
    }
}
