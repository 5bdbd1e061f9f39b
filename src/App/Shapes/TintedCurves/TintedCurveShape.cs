/*
 * Replaces the inherited ellipse with a path that Drawing2DHelper builds over the box of the first
 * two points; the outline comes from drawing both the path and the helper with one pen. The
 * single-scale overload also fills with Tint. The overload that scales about an origin falls back
 * to CurveShape's plain ellipse.
 */
using System.Drawing.Drawing2D;
using System.Drawing;
using System;

namespace App.Shapes.TintedCurves
{
	public class TintedCurveShape : App.Shapes.Curves.CurveShape
	{
		/// <summary>
		/// Only the single-scale Draw reads this; an unset Tint is Color.Empty, which has zero
		/// alpha.
		/// </summary>
		public Color Tint;

		public TintedCurveShape(Point[] points, Color sc, float tip)
			: base(points, sc, tip)
		{
		}

		public override
		void Draw(Graphics graphics)
		{
			Rectangle rectangle=new Rectangle(Math.Min(Points[0].X, Points[1].X), Math.Min(Points[0].Y, Points[1].Y), Math.Abs(Points[1].X - Points[0].X),Math.Abs(Points[1].Y - Points[0].Y));
			Drawing2DHelper helper=new Drawing2DHelper(10,rectangle,false,Color);
			helper.Rotation=0.0f;
			helper.SetDrawingSize((int)(0.5+Bounds.Width),(int)(0.5+Bounds.Height));
			using (Pen pen = new Pen(Color, LineWidth))
			{
				graphics.DrawPath(pen,helper.GetPath());
				helper.Draw(pen,graphics);
			}
		}

		public override
		void Draw(Graphics graphics, double scale)
		{
			Point[] scaledPoints=new Point[2];
			scaledPoints[0] = new Point((int)(0.5 + Points[0].X * 1.0 / scale),(int)( 0.5 +Points[0].Y * 1.0 / scale));
			scaledPoints[1] = new Point((int)(0.5 + Points[1].X * 1.0 / scale), (int)(0.5 + Points[1].Y * 1.0 / scale));
			Rectangle rectangle=new Rectangle(Math.Min(scaledPoints[0].X, scaledPoints[1].X), Math.Min(scaledPoints[0].Y, scaledPoints[1].Y), Math.Abs(scaledPoints[1].X - scaledPoints[0].X),Math.Abs(scaledPoints[1].Y - scaledPoints[0].Y));
			Drawing2DHelper helper=new Drawing2DHelper(10,rectangle,false,Color);
			helper.Rotation=0.0f;
			// The helper is sized from the unscaled Bounds even though its box is scaled.
			helper.SetDrawingSize((int)(0.5+Bounds.Width),(int)(0.5+Bounds.Height));
			// Only the scaled draw fills with Tint, under its outline, and it is the only overload
			// that disposes the helper.
			using (SolidBrush brush = new SolidBrush(Tint)) helper.FillDraw(brush,graphics,Bounds.Width,Bounds.Height);
			using (Pen pen = new Pen(Color, LineWidth))
			{
				graphics.DrawPath(pen,helper.GetPath());
				helper.Draw(pen,graphics);
			}
			helper.Dispose();	//处理资源消耗过大问题
		}

		public override
		void Draw(Graphics graphics, double scale, Point origin)
		{
			// Draws CurveShape's ellipse, without Tint and without the helper.
			base.Draw(graphics,scale,origin);
		}
	}
}
