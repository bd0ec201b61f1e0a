/*
 * Draws a fixed-size level meter: a white box with a blue border, scale labels 0 to 10, a "Level"
 * caption and a red vertical needle. Setting NeedleValue repaints the control, and OnPaint draws
 * body, scale and needle in that order so each later layer lies on top.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MeterControlLibrary {
    public partial class meterControl : UserControl {
        private ushort needleValue;
        public ushort NeedleValue {
            get { return needleValue; }
            set {
                // The value is used directly as a pixel offset, with no range check.
                needleValue = value;
                Invalidate();
            }
        }

        public meterControl() {
            InitializeComponent();
            SetClientSizeCore(140,50);
        }

        void DrawBody(PaintEventArgs e,Brush brush,Pen pen,Rectangle rect) {
            e.Graphics.FillRectangle(brush,rect);
            e.Graphics.DrawRectangle(pen,rect);
        }

        void DrawScale(PaintEventArgs e) {
            Font levelFont=new Font(FontFamily.GenericSansSerif,6F);
            Brush foreBrush=new SolidBrush(this.ForeColor);
            for(ushort ind=1;ind<=11;ind++) {
                // Labels 0 to 10 go at x = 10*ind, so "0" is at x 10 and "10" at x 110.
                String barNumber=Convert.ToString(ind-1);
                e.Graphics.DrawString(barNumber,this.Font,
                    foreBrush,10*ind,this.ClientSize.Height/3);
            }
            e.Graphics.DrawString("Level",levelFont,foreBrush,55,this.ClientSize.Height-20);
            foreBrush.Dispose();
            levelFont.Dispose();
        }

        void DrawNeedle(PaintEventArgs e) {
            Pen needlePen=new Pen(Color.Red,2);
            // The needle's x is needleValue+15, so a value of 50 draws it at x 65.
            Point startPoint=new Point(needleValue+15,5);
            Point endPoint=new Point(needleValue+15,45);
            // At exactly 100 the offset becomes 20, placing the needle at x 120 instead of 115.
            if(needleValue==100) {
                startPoint.X=needleValue+20;
                endPoint.X=needleValue+20;
            }
            e.Graphics.DrawLine(needlePen,startPoint,endPoint);
            needlePen.Dispose();
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            Brush brush=new SolidBrush(Color.White);
            Pen borderPen=new Pen(Color.Blue,2);
            Rectangle rect=new Rectangle(1,1,
                this.ClientSize.Width-2,
                this.ClientSize.Height-2);
            DrawBody(e,brush,borderPen,rect);
            DrawScale(e);
            DrawNeedle(e);
            brush.Dispose();
            borderPen.Dispose();
        }
    }
}
