/*
 * Base for drawable shapes: each keeps Bounds, Points, Color and LineWidth and draws itself as
 * stored, divided by a scale, or scaled about a point.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Drawing;

namespace App.Shapes
{
	public abstract class Shape
	{
		public Rectangle Bounds;
		protected Point[] Points;
		protected Color Color;
		protected float LineWidth;

		public abstract void Draw(Graphics graphics);
		public abstract void Draw(Graphics graphics, double scale);
		public abstract void Draw(Graphics graphics, double scale, Point point);

		public abstract void SetPoints(Point[] points);
		public virtual GraphicsPath
		ApplyOutline(GraphicsPath path, bool flag)
		{
			// The base gives no outline path, so callers must handle null unless a subclass
			// overrides this.
			return null;
		}
	};
}
