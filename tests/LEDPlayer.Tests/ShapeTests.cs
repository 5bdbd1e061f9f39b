using System.Drawing;
using System.Drawing.Drawing2D;
using App.Regions.Batches;
using App.Regions.Collections;
using App.Shapes;
using App.Shapes.Collections;
using App.Shapes.Curves;
using App.Shapes.FilledCurves;
using App.Shapes.FilledFreeforms;
using App.Shapes.Freeforms;
using App.Shapes.Labels;
using App.Shapes.Polygons;
using App.Shapes.Rectangles;
using App.Shapes.Splines;
using App.Shapes.TintedCurves;
using FXNwcQ9wuOFipaatql1;
using Xunit;

namespace LEDPlayer.Tests
{
	public class ShapeTests
	{
		static readonly Color Orange = Color.FromArgb(255, 128, 0);
		static readonly Color Purple = Color.FromArgb(128, 0, 128);

		// Each shape has its own colour and place; where two points make a box, the second lies above or left
		// of the first for some shapes, so the box must not start at the first point.
		static ShapeCollection Shapes()
		{
			ShapeCollection shapes = new ShapeCollection();
			// A line along y 10 from x 20 to 100: blue at 60 and none at 180.
			shapes.AddShape(new LineShape(new Point(20, 10), new Point(100, 10), Color.Blue, DashStyle.Solid, LineCap.Flat, LineCap.Flat));
			// Box 20 to 100 on both axes: the outline passes (60,20) and leaves the centre (60,60)
			// empty.
			shapes.AddShape(new CurveShape(new[] { new Point(100, 100), new Point(20, 20) }, Color.Red, 1));
			// Ellipse box 120 to 200: the centre (160,60) is filled, while the corner (122,22)
			// lies outside the ellipse.
			FilledCurveShape filledEllipse = new FilledCurveShape(new[] { new Point(120, 20), new Point(200, 100) }, Color.Black, 1);
			((App.Display.Contracts.IColorDisplay)filledEllipse).SetFillColor(Color.Lime);
			shapes.AddShape(filledEllipse);
			// The points are given in reverse; the fill still covers the box 120 to 200 with
			// centre (160,160).
			FilledFreeformShape filledRectangle = new FilledFreeformShape(new[] { new Point(200, 200), new Point(120, 120) }, Color.Black, 1);
			filledRectangle.SetFillColor(Color.Yellow);
			shapes.AddShape(filledRectangle);
			// Only the outline is drawn, so (60,160) inside the box stays empty.
			shapes.AddShape(new FreeformShape(new[] { new Point(100, 200), new Point(20, 120) }, Color.Magenta, 5));
			shapes.AddShape(new SplineShape(new[] { new Point(260, 60), new Point(260, 100) }, Color.Cyan, 1));
			// The top edge lies on y 130; either of two points may fall in a dash gap, hence the
			// two checks.
			shapes.AddShape(new DashedRectangleShape(new Rectangle(230, 130, 60, 60), Orange, DashStyle.Dash));
			shapes.AddShape(new PolygonShape(new[] { new Point(220, 300), new Point(260, 260), new Point(300, 300) }, Color.Green, 1));
			return shapes;
		}

		static bool Near(Bitmap bitmap, int x, int y, Color color)
		{
			// A 5 by 5 window around the point allows for edge smoothing and rounding; pixels
			// outside the bitmap are skipped.
			for (int i = x - 2; i <= x + 2; i++)
				for (int j = y - 2; j <= y + 2; j++)
					if (i >= 0 && j >= 0 && i < bitmap.Width && j < bitmap.Height && bitmap.GetPixel(i, j).ToArgb() == color.ToArgb())
						return true;
			return false;
		}

		// Where the shapes of Shapes() must and must not be, with every coordinate divided by scale.
		static void CheckShapes(Bitmap bitmap, int s)
		{
			Assert.True(Near(bitmap, 60 / s, 10 / s, Color.Blue));
			Assert.False(Near(bitmap, 180 / s, 10 / s, Color.Blue));
			Assert.True(Near(bitmap, 60 / s, 20 / s, Color.Red));
			Assert.False(Near(bitmap, 60 / s, 60 / s, Color.Red));
			Assert.True(Near(bitmap, 160 / s, 60 / s, Color.Lime));
			Assert.False(Near(bitmap, 122 / s, 22 / s, Color.Lime));
			Assert.True(Near(bitmap, 160 / s, 160 / s, Color.Yellow));
			Assert.True(Near(bitmap, 20 / s, 160 / s, Color.Magenta));
			// The rectangle's pen is 5 wide, so it covers two pixels either side of its edge.
			Assert.Equal(Color.Magenta.ToArgb(), bitmap.GetPixel(22 / s, 160 / s).ToArgb());
			Assert.False(Near(bitmap, 60 / s, 160 / s, Color.Magenta));
			Assert.True(Near(bitmap, 260 / s, 40 / s, Color.Cyan));
			Assert.False(Near(bitmap, 260 / s, 80 / s, Color.Cyan));
			Assert.True(Near(bitmap, 260 / s, 130 / s, Orange) || Near(bitmap, 250 / s, 130 / s, Orange));
			Assert.False(Near(bitmap, 260 / s, 160 / s, Orange));
			Assert.True(Near(bitmap, 260 / s, 260 / s, Color.Green));
			Assert.False(Near(bitmap, 260 / s, 300 / s, Color.Green));
		}

		static Bitmap Canvas(out Graphics graphics)
		{
			Bitmap bitmap = new Bitmap(320, 320);
			graphics = Graphics.FromImage(bitmap);
			graphics.Clear(Color.White);
			return bitmap;
		}

		[Fact]
		public void EachShapeDrawsWhereItsPointsSay()
		{
			ShapeCollection shapes = Shapes();
			// Box x 20 to 100, y 230 to 300: the ellipse centre (60,265) is filled, and the corner
			// (22,298) is outside it.
			LabelShape label = new LabelShape(new[] { new Point(100, 300), new Point(20, 230) }, Color.Black, 1);
			label.Bounds = new Rectangle(0, 0, 320, 320);
			label.FontSize = 10;
			label.FillColor = Purple;
			label.TextColor = Color.Red;
			label.Text = "LED";
			Bitmap bitmap = Canvas(out Graphics g);
			for (int i = 0; i < shapes.Count; i++)
				shapes[i].Draw(g);
			label.Draw(g);
			CheckShapes(bitmap, 1);
			// The label, its second point above and left of its first, fills its ellipse and writes
			// its text in its own box.
			Assert.True(Near(bitmap, 60, 265, Purple));
			Assert.False(Near(bitmap, 22, 298, Purple));
			// The text starts at the box's top left (20,230), not at the first point.
			Assert.True(Text(bitmap, 20, 230));
			Assert.False(Text(bitmap, 0, 220));
		}

		// Whether red text is drawn in the 20 x 20 square at x, y.
		static bool Text(Bitmap bitmap, int x, int y)
		{
			for (int i = x; i < x + 20; i++)
				for (int j = y; j < y + 20; j++)
					if (bitmap.GetPixel(i, j).R > 128 && bitmap.GetPixel(i, j).G < 128)
						return true;
			return false;
		}

		[Fact]
		public void DrawAllDividesEveryShapeByTheScale()
		{
			ShapeCollection shapes = Shapes();
			TintedCurveShape tinted = new TintedCurveShape(new[] { new Point(100, 300), new Point(20, 220) }, Color.Black, 1);
			tinted.Bounds = new Rectangle(0, 0, 320, 320);
			tinted.Tint = Purple;
			shapes.AddShape(tinted);
			Bitmap bitmap = Canvas(out Graphics g);
			// Every coordinate is halved: the tinted box 20 to 100 by 220 to 300 becomes 10 to 50
			// by 110 to 150, with centre (30,130).
			shapes.DrawAll(g, 2);
			CheckShapes(bitmap, 2);
			Assert.True(Near(bitmap, 30, 130, Purple));
			Assert.False(Near(bitmap, 60, 260, Purple));
			// The tint is under the outline.
			Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(30, 110).ToArgb());
		}

		[Fact]
		public void ScalingAboutAnOriginKeepsTheOriginInPlace()
		{
			Point origin = new Point(100, 100);
			Bitmap bitmap = Canvas(out Graphics g);
			// Each point moves to origin + (point - origin) / 2: the end (300,100) lands at
			// (200,100), so x 190 is blue and 250 is not.
			new LineShape(new Point(100, 100), new Point(300, 100), Color.Blue, DashStyle.Solid, LineCap.Flat, LineCap.Flat).Draw(g, 2, origin);
			new SplineShape(new[] { new Point(100, 300), new Point(100, 260) }, Color.Cyan, 1).Draw(g, 2, origin);
			new CurveShape(new[] { new Point(300, 300), new Point(220, 220) }, Color.Red, 1).Draw(g, 2, origin);
			// The vertex (200,250) moves to (150,175); its unscaled place must stay empty.
			new PolygonShape(new[] { new Point(300, 300), new Point(200, 250), new Point(300, 200) }, Color.Green, 1).Draw(g, 2, origin);
			FilledCurveShape ellipse = new FilledCurveShape(new[] { new Point(300, 100), new Point(220, 20) }, Color.Black, 1);
			ellipse.SetFillColor(Color.Lime);
			ellipse.Draw(g, 2, origin);
			// Box corners (20,300) and (60,220) move to (60,200) and (80,160), with centre
			// (70,180).
			FilledFreeformShape box = new FilledFreeformShape(new[] { new Point(20, 300), new Point(60, 220) }, Color.Black, 1);
			box.SetFillColor(Color.Yellow);
			box.Draw(g, 2, origin);
			LabelShape label = new LabelShape(new[] { new Point(100, 60), new Point(20, 20) }, Color.Black, 1) { Enabled = true, Bounds = new Rectangle(0, 0, 320, 320), FillColor = Purple };
			// Label box corners (100,60) and (20,20) move to (100,80) and (60,60), so (70,70) lies
			// inside.
			label.Draw(g, 2, origin);
			Assert.True(Near(bitmap, 190, 100, Color.Blue));
			Assert.False(Near(bitmap, 250, 100, Color.Blue));
			Assert.True(Near(bitmap, 100, 190, Color.Cyan));
			Assert.True(Near(bitmap, 180, 160, Color.Red));
			Assert.False(Near(bitmap, 260, 220, Color.Red));
			Assert.True(Near(bitmap, 150, 175, Color.Green));
			Assert.False(Near(bitmap, 200, 250, Color.Green));
			Assert.True(Near(bitmap, 180, 60, Color.Lime));
			Assert.True(Near(bitmap, 70, 180, Color.Yellow));
			Assert.True(Near(bitmap, 70, 70, Purple));
		}

		[Fact]
		public void RemovingARegionTakesItOut()
		{
			Region kept = new Region(new Rectangle(0, 0, 1, 1));
			Region dropped = new Region(new Rectangle(0, 0, 2, 2));
			RegionCollection regions = new RegionCollection();
			regions.AddRegion(kept);
			regions.AddRegion(dropped);
			regions.RemoveRegion(dropped);
			Assert.Single(regions);
			Assert.Same(kept, regions[0]);

			Region[] batch = { kept };
			RegionBatchCollection batches = new RegionBatchCollection();
			batches.AddRegions(batch);
			// Removing the same array that was added leaves the collection empty.
			batches.RemoveRegions(batch);
			Assert.Empty(batches);
			// A value that is not in the list is refused.
			Assert.Throws<System.ArgumentException>(() => regions.RemoveRegion(dropped));
			Assert.Throws<System.ArgumentException>(() => batches.RemoveRegions(batch));
		}
	}
}
