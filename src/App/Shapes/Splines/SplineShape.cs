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
			graphics.DrawArc(new Pen(this.Color), Points[0].X - (int)((Math.Pow(Math.Pow(Points[0].X - Points[1].X, 2) + Math.Pow(Points[0].Y - Points[1].Y, 2), 0.5)) / 2),
				Points[0].Y - (int)((Math.Pow(Math.Pow(Points[0].X - Points[1].X, 2) + Math.Pow(Points[0].Y - Points[1].Y, 2), 0.5)) / 2),
				(int)Math.Pow(Math.Pow(Points[0].X - Points[1].X, 2) + Math.Pow(Points[0].Y - Points[1].Y, 2), 0.5),
				(int)Math.Pow(Math.Pow(Points[0].X - Points[1].X, 2) + Math.Pow(Points[0].Y - Points[1].Y, 2), 0.5), 180, 180);
		}

		/// <summary>
		/// The scale argument is not applied; the output matches the unscaled Draw.
		/// </summary>
		public override
		void Draw(Graphics graphics, double scale)
		{
			graphics.DrawArc(new Pen(this.Color), Points[0].X - (int)((Math.Pow(Math.Pow(Points[0].X - Points[1].X, 2) + Math.Pow(Points[0].Y - Points[1].Y, 2), 0.5)) / 2),
				Points[0].Y - (int)((Math.Pow(Math.Pow(Points[0].X - Points[1].X, 2) + Math.Pow(Points[0].Y - Points[1].Y, 2), 0.5)) / 2),
				(int)Math.Pow(Math.Pow(Points[0].X - Points[1].X, 2) + Math.Pow(Points[0].Y - Points[1].Y, 2), 0.5),
				(int)Math.Pow(Math.Pow(Points[0].X - Points[1].X, 2) + Math.Pow(Points[0].Y - Points[1].Y, 2), 0.5), 180, 180);
		}

		public override
		void Draw(Graphics graphics, double scale, Point point)
		{
			// The size is the larger signed difference, so it is negative or zero when Points[1]
			// lies below and to the right of Points[0].
			float num1 = (float)Math.Max(Points[0].X - Points[1].X, Points[0].Y - Points[1].Y);
			StartPoint = new Point(Points[0].X - (int)(num1 / 2), Points[0].Y - (int)(num1 / 2));
			EndPoint = Points[1];
			int x = (int)num1;
			int y = (int)num1;
			// Multiplying by 360 and then dividing by 360 leaves the value unchanged.
			int width = x * 360 / 360;
			int height = y * 360 / 360;
			graphics.DrawArc(new Pen(this.Color), StartPoint.X, StartPoint.Y, width, height, (180), (180));
		}

	}
}
