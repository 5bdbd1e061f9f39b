/*
 * Draws a rectangle outline in Color at LineWidth whose opposite corners are the first two points,
 * used as stored, divided by a scale, or scaled about a given point.
 */
using System.Drawing.Drawing2D;
using System.Drawing;
using System;

namespace App.Shapes.Freeforms
{
	public class FreeformShape : App.Shapes.Shape
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public FreeformShape(Point[] points, Color sc, float tip)
		{
			// Stores the caller's array, not a copy; every Draw reads Points[0] and Points[1].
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
		/// The rectangle has the two points as opposite corners.
		/// </summary>
		public override
		void Draw(Graphics graphics)
		{
			graphics.DrawRectangle(new Pen(this.Color, LineWidth), Math.Min(Points[0].X, Points[1].X), Math.Min(Points[0].Y, Points[1].Y), Math.Abs(Points[1].X - Points[0].X),Math.Abs(Points[1].Y - Points[0].Y));
		}

		public override
		void Draw(Graphics graphics, double scale)
		{
			Point[] points =new Point[2];
            // Adds 0.5 and truncates, which rounds halves up for positive coordinates: 7 at scale
            // 2 gives 4.
            points[0] = new Point((int)(0.5 + Points[0].X * 1.0 / scale),(int)( 0.5 +Points[0].Y * 1.0 / scale));
			points[1] = new Point((int)(0.5 + Points[1].X * 1.0 / scale), (int)(0.5 + Points[1].Y * 1.0 / scale));
			graphics.DrawRectangle(new Pen(this.Color, LineWidth), Math.Min(points[0].X, points[1].X), Math.Min(points[0].Y, points[1].Y), Math.Abs(points[1].X - points[0].X),Math.Abs(points[1].Y - points[0].Y));
		}

		public override
		void Draw(Graphics graphics, double p, Point point)
		{
			Point[] points = new Point[2];
			// Divides each corner's offset from point by p and adds point back; for example, point
			// (10,10), p 2 and corner (30,20) give (20,15).
			points[0] = new Point((int)(0.5 + (Points[0].X - point.X) * 1.0 / p + point.X), (int)(0.5 + (Points[0].Y - point.Y) * 1.0 / p + point.Y));
			points[1] = new Point((int)(0.5 + (Points[1].X - point.X) * 1.0 / p + point.X), (int)(0.5 + (Points[1].Y - point.Y) * 1.0 / p + point.Y));
			graphics.DrawRectangle(new Pen(this.Color, LineWidth), Math.Min(points[0].X, points[1].X), Math.Min(points[0].Y, points[1].Y), Math.Abs(points[1].X - points[0].X),Math.Abs(points[1].Y - points[0].Y));
		}

    }
}
