/*
 * Draws a straight line from StartPoint to EndPoint with a dash style and start and end caps, as
 * stored, divided by a scale, or scaled about an origin. It keeps its own end points instead of
 * the inherited Points; SetPoints copies values into them. Its pens take only Color, so LineWidth
 * has no effect.
 */
using System.Drawing.Drawing2D;
using System.Drawing;

namespace FXNwcQ9wuOFipaatql1 {
    /// <summary>
    /// 绘制直线
    /// </summary>
    public class LineShape : App.Shapes.Shape {
        protected System.Drawing.Point StartPoint;
        protected System.Drawing.Point EndPoint;
        protected System.Drawing.Drawing2D.DashStyle Dash;
        protected System.Drawing.Drawing2D.LineCap StartCap;
        protected System.Drawing.Drawing2D.LineCap EndCap;

        /// <summary>
        /// Points and Bounds stay unset; only StartPoint and EndPoint place the line.
        /// </summary>
        public LineShape(System.Drawing.Point startPoint, System.Drawing.Point endPoint, System.Drawing.Color color, System.Drawing.Drawing2D.DashStyle dashStyle, System.Drawing.Drawing2D.LineCap startCap, System.Drawing.Drawing2D.LineCap endCap) {
            StartPoint = startPoint;
            EndPoint = endPoint;
            Color = color;
            Dash = dashStyle;
            StartCap = startCap;
            EndCap = endCap;
        }

        public override
        void SetPoints(System.Drawing.Point[] points) {
            // Copies the first two points by value, so later changes to the array do not move the
            // line; extra points are ignored, and fewer than two throw IndexOutOfRangeException.
            StartPoint = new System.Drawing.Point(points[0].X, points[0].Y);
            EndPoint = new System.Drawing.Point(points[1].X, points[1].Y);
        }

        public override
        void Draw(System.Drawing.Graphics graphics) {
            System.Drawing.Pen pen = new System.Drawing.Pen(this.Color);
            pen.DashStyle = Dash;
            pen.StartCap = StartCap;
            pen.EndCap = EndCap;
            graphics.DrawLine(pen, this.StartPoint, this.EndPoint);
            pen.Dispose();
        }

        /// <summary>
        /// Both coordinates are divided by scale; for example, (10,40) with scale 2 draws at
        /// (5,20).
        /// </summary>
        public override
        void Draw(System.Drawing.Graphics graphics, double scale) {
            System.Drawing.Pen pen = new System.Drawing.Pen(this.Color);
            pen.DashStyle = Dash;
            pen.StartCap = StartCap;
            pen.EndCap = EndCap;
            // Math.Round rounds halves to even, so at scale 2 a coordinate of 5 gives 2 while 7
            // gives 4.
            System.Drawing.Point start = new System.Drawing.Point(
                (int)System.Math.Round(1.0 * StartPoint.X / scale),
                (int)System.Math.Round
                (1.0 * StartPoint.Y / scale)
                );
            System.Drawing.Point end = new System.Drawing.Point(
                (int)System.Math.Round(1.0 * EndPoint.X / scale),
                (int)System.Math.Round(1.0 * EndPoint.Y / scale)
                );
            graphics.DrawLine(pen, start, end);
            pen.Dispose();
        }

        /// <summary>
        /// Both coordinates are scaled about origin. Caps are not set here, so lines drawn this
        /// way lose their end styles.
        /// </summary>
        public override
        void Draw(Graphics graphics, double scale, Point origin) {
            Pen pen = new Pen(this.Color);
            pen.DashStyle = Dash;
            // Divides each offset from origin by scale and adds origin back: origin (100,100),
            // start (140,100) and scale 2 give (120,100).
            Point start = new Point(
                (int)System.Math.Round((StartPoint.X - origin.X) * 1.0 / scale + origin.X),
                (int)System.Math.Round((StartPoint.Y - origin.Y) * 1.0 / scale + origin.Y));
            Point end = new Point(
                (int)System.Math.Round((EndPoint.X - origin.X) * 1.0 / scale + origin.X),
                (int)System.Math.Round((EndPoint.Y - origin.Y) * 1.0 / scale + origin.Y));
            graphics.DrawLine(pen, start, end);
            pen.Dispose();
        }

    }
}
