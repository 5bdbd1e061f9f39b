/*
 * Draws a dashed rectangle outline from Bounds, in Color with a default-width pen and the given
 * DashStyle; Points holds the same rectangle as two corners, and SetPoints keeps the two in step.
 */
using System.Drawing.Drawing2D;
using System.Drawing;
using System;

namespace App.Shapes.Rectangles
{
	/// <summary>
	/// 绘制虚线矩形
	/// </summary>
	public class DashedRectangleShape : App.Shapes.Shape
	{
		protected DashStyle Dash;

		public DashedRectangleShape(Rectangle rectangle, Color color, DashStyle dash)
		{
			Bounds = rectangle;
			// Right and Bottom lie one past the last pixel, so Points spans the same width and
			// height as Bounds.
			Points = new Point[] { new Point(rectangle.Left, rectangle.Top), new Point(rectangle.Right, rectangle.Bottom) };
			Color = color;
			Dash = dash;
		}

		public override
		void SetPoints(Point[] points)
		{
			Points = points;
			Bounds = new Rectangle(Math.Min(points[0].X, points[1].X), Math.Min(points[0].Y, points[1].Y), Math.Abs(points[1].X - points[0].X), Math.Abs(points[1].Y - points[0].Y));
		}

		public override
		void Draw(Graphics graphics)
		{
			Pen pen = new Pen(this.Color);
			pen.DashStyle = Dash;
			graphics.DrawRectangle(pen, Bounds);
			pen.Dispose();
		}

		public override
		void Draw(Graphics graphics, double scale)
		{
			Pen pen = new Pen(this.Color);
			pen.DashStyle = Dash;
			// X, Y, width and height are each scaled and rounded on their own, so the far edge can
			// shift: X 3 and width 3 at scale 2 give 2 and 2, which end at 4, while 6/2 rounds to
			// 3.
			graphics.DrawRectangle(pen, (int)(0.5 + Bounds.X * 1.0 / scale), (int)(0.5 + Bounds.Y * 1.0 / scale), (int)(0.5 + Bounds.Width * 1.0 / scale), (int)(0.5 + Bounds.Height * 1.0 / scale));
			pen.Dispose();
		}

		public override
		void Draw(Graphics graphics, double scale, Point point)
		{
			Pen pen = new Pen(this.Color);
			pen.DashStyle = Dash;
			// Only the corner is scaled about point; the width and height are just divided by
			// scale.
			graphics.DrawRectangle(pen, (int)(0.5 + (Bounds.X - point.X) * 1.0 / scale + point.X), (int)(0.5 + (Bounds.Y - point.Y) * 1.0 / scale + point.Y), (int)(0.5 + Bounds.Width * 1.0 / scale), (int)(0.5 + Bounds.Height * 1.0 / scale));
			pen.Dispose();
		}
	}
}
