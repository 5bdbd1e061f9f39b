/*
 * Draws an ellipse, outlined in Color at LineWidth, inside the box whose opposite corners are the
 * first two points; each overload uses them as stored, divided by a scale, or scaled about a given
 * point.
 */
using System.Drawing.Drawing2D;
using System.Drawing;
using System;

namespace App.Shapes.Curves
{
	public class CurveShape : App.Shapes.Shape
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public CurveShape(Point[] points, Color sc, float tip)
		{
			// Keeps the caller's array itself, so later edits to it move the shape; every Draw
			// needs at least two points.
			Points = points;
			Color = sc;
			LineWidth = tip;
		}

		public override
		void SetPoints(Point[] points)
		{
			Points = points;
		}

		/// <summary>
		/// The ellipse's box has the two points as opposite corners.
		/// </summary>
		public override
		void Draw(Graphics graphics)
		{
			using (Pen pen = new Pen(this.Color, LineWidth)) graphics.DrawEllipse(pen, Math.Min(Points[0].X, Points[1].X), Math.Min(Points[0].Y, Points[1].Y), Math.Abs(Points[1].X - Points[0].X),Math.Abs(Points[1].Y - Points[0].Y));
		}

		public override
		void Draw(Graphics graphics, double scale)
		{
			// Math.Round rounds halves to even: at scale 2, x 5 gives 2 and x 7 gives 4.
			int p0x = (int)Math.Round(Points[0].X * 1.0 / scale);
			int p0y = (int)Math.Round(Points[0].Y * 1.0 / scale);
			int p1x = (int)Math.Round(Points[1].X * 1.0 / scale);
			int p1y = (int)Math.Round(Points[1].Y * 1.0 / scale);
			using (Pen pen = new Pen(this.Color, LineWidth)) graphics.DrawEllipse(pen, Math.Min(p0x, p1x), Math.Min(p0y, p1y), Math.Abs(p1x - p0x), Math.Abs(p1y - p0y));
		}

		public override
		void Draw(Graphics graphics, double p, Point point)
		{
			// The plain casts truncate toward zero: with point (10,10) and p 2, a corner at
			// (31,10) maps to (20,10).
			int p0x = (int)((Points[0].X - point.X) * 1.0 / p + point.X);
			int p0y = (int)((Points[0].Y - point.Y) * 1.0 / p + point.Y);
			int p1x = (int)((Points[1].X - point.X) * 1.0 / p + point.X);
			int p1y = (int)((Points[1].Y - point.Y) * 1.0 / p + point.Y);

			using (Pen pen = new Pen(this.Color, LineWidth)) graphics.DrawEllipse(pen, Math.Min(p0x, p1x), Math.Min(p0y, p1y), Math.Abs(p1x - p0x), Math.Abs(p1y - p0y));
		}

    }
}
