// Stand-in for the third-party LBSoft industrial controls' digital meter, which no package
// registry serves. Written from signalGeneratorForm's calls alone, with only the members it uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LBSoft.IndustrialCtrls.Meters
{
    /// <summary>
    /// Shows Value formatted with Format in ForeColor on BackColor, as large as the control
    /// allows; when Signed is false no sign is shown.
    /// </summary>
    public class LBDigitalMeter : UserControl
    {
        private double value;

        public string Format { get; set; }
        public bool Signed { get; set; }
        public object Renderer { get; set; }

        public double Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Invalidate();
            }
        }

        public LBDigitalMeter()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = (Signed ? value : Math.Abs(value)).ToString(Format);
            using (Font font = new Font(FontFamily.GenericMonospace, ClientSize.Height * 0.6f, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                SizeF size = e.Graphics.MeasureString(text, font);
                float scale = Math.Min(ClientSize.Width * 0.95f / size.Width, 1f);
                using (Font fitted = new Font(font.FontFamily, font.Size * scale, FontStyle.Bold, GraphicsUnit.Pixel))
                using (Brush brush = new SolidBrush(ForeColor))
                using (StringFormat centered = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    e.Graphics.DrawString(text, fitted, brush, ClientRectangle, centered);
            }
        }
    }
}
