using System.Drawing.Drawing2D;
using System.Drawing;
using System;

namespace App.Shapes.Polygons
{
	/// <summary>
	/// 绘制曲线
	/// </summary>
	public class PolygonShape : App.Shapes.Shape
	{
		public PolygonShape(Point[] points, Color sc, float tip)
		{
			Points = points;
			Color = sc;
			LineWidth = tip;
		}

		public override
		void SetPoints(Point[] points)
		{
			Points = points;
		}

		public override
		void Draw(Graphics graphics)
		{
			graphics.DrawCurve(new Pen(this.Color, LineWidth), Points);
		}

		/// <summary>
		/// Rotates every point about Points[0] by angle degrees, then draws a curve through them.
		/// </summary>
		public override
		void Draw(Graphics graphics, double angle)
		{
			Draw(graphics, angle, Points[0]);
		}

		/// <summary>
		/// Rotates every point about point by angle degrees, then draws a curve through them.
		/// </summary>
		public override
		void Draw(Graphics graphics, double angle, Point point)
		{
			Point[] rotated = new Point[Points.Length];
			double cosValue = Math.Cos(angle * Math.PI / 180);
			double sinValue = Math.Sin(angle * Math.PI / 180);
			int dx, dy;
			int index = 0;
			// point maps onto itself, since its dx and dy are both zero.
			while (index < rotated.Length)
			{
				dx = Points[index].X - point.X;
				dy = Points[index].Y - point.Y;
				rotated[index].X = (int)(dx * cosValue - dy * sinValue + point.X);
				rotated[index].Y = (int)(dx * sinValue + dy * cosValue + point.Y);
				index++;
			}
			graphics.DrawCurve(new Pen(this.Color, LineWidth), rotated);
		}
	}
}
