/*
 * Draws a label: a path built by Drawing2DHelper over the box of the first two points, filled with
 * FillColor and outlined in Color, with Text written inside. The unscaled Draw also runs DrawFill
 * first and writes the text last. The overload that scales about a point returns at once when
 * Enabled is false. Otherwise it sizes the helper from Bounds divided by the scale and takes its
 * angle from Level or Padding. The single-scale Draw comes from TintedCurveShape.
 */
using System.Drawing.Drawing2D;
using System.Drawing;
using System;

namespace App.Shapes.Labels
{
	public class LabelShape : App.Shapes.TintedCurves.TintedCurveShape, App.Display.Contracts.IColorDisplay
	{
		/// <summary>
		/// Passed as the first Drawing2DHelper argument and used to pick the vertex case in
		/// DrawChamferPolygon; the text ignores it and uses the default system font.
		/// </summary>
		public int FontSize;

		public bool Bold;
		public bool Italic;

		public int Rotation;
		public int Padding;

		public bool Underline;
		public bool Visible;
		public bool Locked;

		///<summary>
		/// 填充色
		///</summary>
		public Color FillColor;
		public Color TextColor;

		///<summary>
		/// 提示字符
		///</summary>
		public string Text;

		public int OffsetX;
		public int OffsetY;

		public bool Selected;
		public bool Hovered;

		/// <summary>
		/// Pen width of the line that DrawFill draws between the two points.
		/// </summary>
		public int Order;
		public int Opacity;

		public string FontName;

		public LabelShape Previous;
		public LabelShape Next;

		//绘制中间参数
		private Point pathPoint1;
		private Point pathPoint2;
		private Point pathPoint3;
		private Point pathPoint4;
		private Point pathPoint5;
		private Point pathPoint6;

		public bool Enabled;
		public int Level;

		public LabelShape(Point[] points, Color sc, float tip)
			: base(points, sc, tip)
		{
		}

		///<summary>
		/// 绘制切角多边形
		///</summary>
		private void DrawChamferPolygon(Rectangle rect, int size, double ratio, Graphics graphics)
		{
			// Builds five vertices from rect and size. Vertex 1 starts at (0,0) when Locked,
			// otherwise at (0, bottom), and FontSize 0, 4 or 5 then moves it while other values
			// leave it. Cases 0 and 4 both put it at (rect.X + size*(1-ratio), bottom): for rect
			// (0,0,100,50), size 10 and ratio 0.5, that is (5,50).
			Point[] polygon = new Point[5];

			if (Locked)
			{
				polygon[0].X = rect.X + size;
				polygon[0].Y = rect.Y + rect.Height;
				polygon[1].X = 0;
				polygon[1].Y = 0;
				polygon[2].X = rect.X + rect.Width;
				polygon[2].Y = rect.Y;
				polygon[3].X = rect.X + rect.Width;
				polygon[3].Y = rect.Y + rect.Height;
				polygon[4].X = rect.X;
				polygon[4].Y = rect.Y + rect.Height - size;
			}
			else
			{
				polygon[0].X = rect.X + size;
				polygon[0].Y = rect.Y + rect.Height;
				polygon[1].X = 0;
				polygon[1].Y = rect.Y + rect.Height;
				polygon[2].X = rect.X + rect.Width;
				polygon[2].Y = rect.Y;
				polygon[3].X = rect.X + rect.Width;
				polygon[3].Y = rect.Y + rect.Height;
				polygon[4].X = rect.X;
				polygon[4].Y = rect.Y + rect.Height - size;
			}
			if (Underline)
			{
				switch (FontSize)
				{
					case 0:
						polygon[1].X = (int)(rect.X + size * (1 - ratio));
						polygon[1].Y = polygon[0].Y;
						break;
					case 1:
						break;
					case 4:
						polygon[1].X = (int)(rect.X + size * (1 - ratio));
						polygon[1].Y = rect.Y + rect.Height;
						break;
					case 5:
						polygon[1].X = rect.X;
						polygon[1].Y = (int)(rect.Y + rect.Height - size * (1 - ratio));
						break;
				}
			}
			else
			{
				switch (FontSize)
				{
					case 0:
						polygon[1].X = (int)(rect.X + size * (1 - ratio));
						polygon[1].Y = polygon[0].Y;
						break;
					case 1:
						break;
					case 4:
						polygon[1].X = (int)(rect.X + size * (1 - ratio));
						polygon[1].Y = rect.Y + rect.Height;
						break;
					// Without Underline, case 5 also moves vertex 3 in from the right, to (95,50)
					// with the numbers above.
					case 5:
						polygon[1].X = rect.X + rect.Width;
						polygon[1].Y = (int)(rect.Y + rect.Height - size * (1 - ratio));
						polygon[3].X = (int)(rect.X + rect.Width - size * (1 - ratio));
						polygon[3].Y = rect.Y + rect.Height;
						break;
				}
			}

			graphics.DrawPolygon(new Pen(FillColor), polygon);
			graphics.FillPolygon(new SolidBrush(FillColor), polygon);
		}

		/// <summary>
		///面绘制函数
		/// </summary>
		public void DrawFill(Graphics graphics)
		{
			if (FillColor != Color.Transparent)
			{
				graphics.DrawLine(new Pen(FillColor, Order), Points[0].X, Points[0].Y, Points[1].X, Points[1].Y);
			}
		}

		public void Draw4(Graphics graphics, double scale, Point origin)
		{
		}

		public void Draw3(Graphics graphics, double scale)
		{
		}

		public Color GetFillColor(){
			return FillColor;
		}

		public void SetFillColor(Color color){
			FillColor=color;
		}

		public override
		void Draw(Graphics graphics)
		{
			DrawFill(graphics);
			// The +1 counts both end pixels, and the minimum of 2 keeps the path from collapsing:
			// points (10,10) and (10,30) give width 2 and height 21.
			Rectangle rectangle = new Rectangle(Math.Min(Points[0].X, Points[1].X), Math.Min(Points[0].Y, Points[1].Y), Math.Abs(Points[1].X - Points[0].X) + 1, Math.Abs(Points[1].Y - Points[0].Y) + 1);
			if (rectangle.Width < 2)
				rectangle.Width = 2;
			if (rectangle.Height < 2)
				rectangle.Height = 2;

			Drawing2DHelper drawing2DHelper = new Drawing2DHelper(FontSize, rectangle, false, Color);
			drawing2DHelper.Rotation = 0;
			drawing2DHelper.SetDrawingSize((int)(0.5 + Bounds.Width), (int)(0.5 + Bounds.Height));
			drawing2DHelper.Angle = Level;

			if (FillColor != Color.Transparent)
			{
				// Fills the path only when FillColor is not equal to Color.Transparent; the text
				// is drawn last, over the outline.
				graphics.FillPath(new SolidBrush(FillColor), drawing2DHelper.GetPath());
			}
			drawing2DHelper.Draw(new Pen(Color, LineWidth), graphics);
			if (Text != null)
			{
				DrawLabelText(graphics, rectangle);
			}
		}

		public override
		void Draw(Graphics graphics, double p, Point point)
		{
			if (Enabled == false)
				return;
			// The corner is scaled about point and truncated, while the size is divided by p and
			// rounded: p 2, point (0,0) and points (10,10), (31,20) give a corner of (5,5) and a
			// size of 11 by 5.
			Rectangle rectangle = new Rectangle(((int)((Math.Min(Points[0].X, Points[1].X) - point.X) * 1.0 / p + point.X))
				, (int)((Math.Min(Points[0].Y, Points[1].Y) - point.Y) * 1.0 / p + point.Y)
				, (int)(0.5 + Math.Abs(Points[1].X - Points[0].X) * 1.0 / p)
				, (int)(0.5 + Math.Abs(Points[1].Y - Points[0].Y) * 1.0 / p));
			if (rectangle.Width < 1)
				rectangle.Width = 1;
			if (rectangle.Height < 1)
				rectangle.Height = 1;

			Drawing2DHelper drawing2DHelper = new Drawing2DHelper(FontSize, rectangle, false, Color);
			drawing2DHelper.SetDrawingSize((int)(0.5 + Bounds.Width / p), (int)(0.5 + Bounds.Height / p));
			// Sets Angle only when Padding is not zero, and then takes it from Level when Level is
			// not zero, otherwise from Padding.
			if (Padding != 0)
			{
				double angle = 0;
				if (Bold == true)
				{
					angle = Math.Atan(((double)Rotation) / rectangle.Height);
				}
				if (Level == 0)
					drawing2DHelper.Angle = Padding - angle * 0;
				else
					drawing2DHelper.Angle = Level - angle * 0;
				drawing2DHelper.Rotation = 0;
			}

			// Here the tests are on alpha, not on equality with Color.Transparent; the outline
			// depends on TextColor's alpha but is drawn in Color at LineWidth.
			if (FillColor.A != 0)
				graphics.FillPath(new SolidBrush(FillColor), drawing2DHelper.GetPath());
			if (TextColor.A != 0)
				drawing2DHelper.Draw(new Pen(Color, LineWidth), graphics);
		}


		private void DrawLabelText(Graphics graphics, Rectangle rrf)
		{
			// Wraps Text inside the rectangle in the default system font and TextColor.
			graphics.DrawString(Text, SystemFonts.DefaultFont, new SolidBrush(TextColor), rrf);
		}
	}
}
