/*
 * Adds a solid fill in BaseColor under the inherited ellipse outline, skipped when BaseColor
 * equals Color.Transparent. GetFillColor and SetFillColor read and set that colour. Each Draw
 * overload fills first and outlines last, so the outline stays on top.
 */
using System.Drawing.Drawing2D;
using System.Drawing;
using System;

namespace App.Shapes.FilledCurves
{
	public class FilledCurveShape : App.Shapes.Curves.CurveShape, App.Display.Contracts.IColorDisplay
	{
		/// <summary>
		/// Compared with Color.Transparent by Color equality, which also compares the named-colour
		/// state, so a fully transparent colour built with FromArgb counts as different and is
		/// still filled.
		/// </summary>
		protected Color BaseColor;

		public FilledCurveShape(Point[] points, Color sc, float tip)
			: base(points, sc, tip)
		{
		}

		/// <summary>
		///面绘制函数
		/// </summary>
		public void DrawFill(Graphics graphics)
		{
			if (BaseColor != Color.Transparent)
			{
				using (SolidBrush brush = new SolidBrush(BaseColor)) graphics.FillEllipse(brush, Math.Min(Points[0].X, Points[1].X), Math.Min(Points[0].Y, Points[1].Y), Math.Abs(Points[1].X - Points[0].X), Math.Abs(Points[1].Y -Points[0].Y));
			}
		}

		public Color GetFillColor(){
			return BaseColor;
		}

		public void SetFillColor(Color color){
			BaseColor=color;
		}

		public override
		void Draw(Graphics graphics)
		{
			DrawFill(graphics);
			base.Draw(graphics);
		}

		public override
		void Draw(Graphics graphics, double scale)
		{
			Point[] scaledPoints=new Point[2];
			// Adds 0.5 and truncates, so halves round up for positive values: x 5 at scale 2 gives
			// 3.
			scaledPoints[0] = new Point((int)(0.5 + Points[0].X * 1.0 / scale),(int)( 0.5 +Points[0].Y * 1.0 / scale));
			scaledPoints[1] = new Point((int)(0.5 + Points[1].X * 1.0 / scale), (int)(0.5 + Points[1].Y * 1.0 / scale));
			Rectangle box = new Rectangle(Math.Min(scaledPoints[0].X, scaledPoints[1].X), Math.Min(scaledPoints[0].Y, scaledPoints[1].Y), Math.Abs(scaledPoints[1].X - scaledPoints[0].X), Math.Abs(scaledPoints[1].Y - scaledPoints[0].Y));
			// The fill is scaled with the outline, so the two line up at any scale.
			if (BaseColor != Color.Transparent)
			{
				using (SolidBrush brush = new SolidBrush(BaseColor)) graphics.FillEllipse(brush, box);
			}
			// Draws the outline here on the same box instead of through the base, whose Math.Round
			// gives 2 for that x and could leave the fill a pixel off.
			using (Pen pen = new Pen(this.Color, LineWidth)) graphics.DrawEllipse(pen, box);

		}

		/// <summary>
		/// The fill is scaled about origin as the base scales the outline, and drawn under it.
		/// </summary>
		public override
		void Draw(Graphics graphics, double scale, Point origin)
		{
			// Uses the same truncating formula as the base origin overload, so the fill box
			// matches the outline that base.Draw then draws.
			int p0x = (int)((Points[0].X - origin.X) * 1.0 / scale + origin.X);
			int p0y = (int)((Points[0].Y - origin.Y) * 1.0 / scale + origin.Y);
			int p1x = (int)((Points[1].X - origin.X) * 1.0 / scale + origin.X);
			int p1y = (int)((Points[1].Y - origin.Y) * 1.0 / scale + origin.Y);
			if (BaseColor != Color.Transparent)
			{
				using (SolidBrush brush = new SolidBrush(BaseColor)) graphics.FillEllipse(brush, Math.Min(p0x, p1x), Math.Min(p0y, p1y), Math.Abs(p1x - p0x), Math.Abs(p1y - p0y));
			}
			base.Draw(graphics, scale, origin);
		}

	}
}
