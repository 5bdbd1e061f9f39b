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
		/// Every point is divided by scale, then a curve is drawn through them.
		/// </summary>
		public override
		void Draw(Graphics graphics, double scale)
		{
			Draw(graphics, scale, new Point(0, 0));
		}

		/// <summary>
		/// Scales every point about point, then draws a curve through them.
		/// </summary>
		public override
		void Draw(Graphics graphics, double scale, Point point)
		{
			Point[] scaled = new Point[Points.Length];
			int index = 0;
			// point maps onto itself, since its offsets are both zero.
			while (index < scaled.Length)
			{
				scaled[index].X = (int)(0.5 + (Points[index].X - point.X) * 1.0 / scale + point.X);
				scaled[index].Y = (int)(0.5 + (Points[index].Y - point.Y) * 1.0 / scale + point.Y);
				index++;
			}
			graphics.DrawCurve(new Pen(this.Color, LineWidth), scaled);
		}
	}
}
