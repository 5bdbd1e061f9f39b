using System.Drawing.Drawing2D;
using System.Drawing;
using System;

namespace App.Shapes.Splines
{
	/// <summary>
	/// 绘制弧线
	/// </summary>
	public class SplineShape : App.Shapes.Shape
	{
		protected Point StartPoint;
		protected Point EndPoint;

		public SplineShape(Point[] points, Color sc, float tip)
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

		/// <summary>
		/// Draws the upper half of a circle whose diameter is the distance between Points[0] and
		/// Points[1], centred on Points[0]; points 10 apart give a box of 10 with its corner 5 up
		/// and 5 left.
		/// </summary>
		public override
		void Draw(Graphics graphics)
		{
			// The arc starts at 180 degrees and sweeps 180, so only the top half shows.
			graphics.DrawArc(new Pen(this.Color, LineWidth), Points[0].X - (int)((Math.Pow(Math.Pow(Points[0].X - Points[1].X, 2) + Math.Pow(Points[0].Y - Points[1].Y, 2), 0.5)) / 2),
				Points[0].Y - (int)((Math.Pow(Math.Pow(Points[0].X - Points[1].X, 2) + Math.Pow(Points[0].Y - Points[1].Y, 2), 0.5)) / 2),
				(int)Math.Pow(Math.Pow(Points[0].X - Points[1].X, 2) + Math.Pow(Points[0].Y - Points[1].Y, 2), 0.5),
				(int)Math.Pow(Math.Pow(Points[0].X - Points[1].X, 2) + Math.Pow(Points[0].Y - Points[1].Y, 2), 0.5), 180, 180);
		}

		/// <summary>
		/// Both points are divided by scale before the arc is drawn.
		/// </summary>
		public override
		void Draw(Graphics graphics, double scale)
		{
			Draw(graphics, scale, new Point(0, 0));
		}

		public override
		void Draw(Graphics graphics, double scale, Point point)
		{
			// Both points are scaled about point; the arc is centred on the first, with the
			// distance between them as its diameter.
			StartPoint = new Point((int)(0.5 + (Points[0].X - point.X) * 1.0 / scale + point.X), (int)(0.5 + (Points[0].Y - point.Y) * 1.0 / scale + point.Y));
			EndPoint = new Point((int)(0.5 + (Points[1].X - point.X) * 1.0 / scale + point.X), (int)(0.5 + (Points[1].Y - point.Y) * 1.0 / scale + point.Y));
			float diameter = (float)Math.Pow(Math.Pow(StartPoint.X - EndPoint.X, 2) + Math.Pow(StartPoint.Y - EndPoint.Y, 2), 0.5);
			graphics.DrawArc(new Pen(this.Color, LineWidth), StartPoint.X - (int)(diameter / 2), StartPoint.Y - (int)(diameter / 2), (int)diameter, (int)diameter, 180, 180);
		}

	}
}
