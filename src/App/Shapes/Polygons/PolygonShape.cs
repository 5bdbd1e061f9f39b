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
		/// <summary>
		/// The tip argument is not stored, so LineWidth is left at zero.
		/// </summary>
		public PolygonShape(Point[] points, Color sc, float tip)
		{
			Points = points;
			Color = sc;
		}

		public override
		void SetPoints(Point[] points)
		{
			Points = points;
		}

		public override
		void Draw(Graphics graphics)
		{
			graphics.DrawCurve(new Pen(this.Color), Points);
		}

		/// <summary>
		/// Rotates every point about Points[0] by angle degrees, then draws a curve through them;
		/// pi is taken as 3.14, so for example 90 degrees turns by slightly less.
		/// </summary>
		public override
		void Draw(Graphics graphics, double angle)
		{
			Point[] rotated = new Point[Points.Length];
			double cosValue = Math.Cos(angle * 3.14 / 180);
			double sinValue = Math.Sin(angle * 3.14 / 180);
			int dx, dy;
			int index = 0;
			// Points[0] maps onto itself, since its dx and dy are both zero.
			while (index < rotated.Length)
			{
				dx = Points[index].X - Points[0].X;
				dy = Points[index].Y - Points[0].Y;
				rotated[index].X = (int)(dx * cosValue - dy * sinValue + Points[0].X);
				rotated[index].Y = (int)(dx * sinValue + dy * cosValue + Points[0].Y);
				index++;
			}
			graphics.DrawCurve(new Pen(this.Color), rotated);
		}

		public override
		void Draw(Graphics graphics, double angle, Point point)
		{
		}
	}
}
