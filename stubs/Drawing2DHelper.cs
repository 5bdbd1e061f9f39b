// Stand-in for the vendor's 2-D drawing helper that the tinted and label shapes draw through. It builds
// the outline path of its shape kind inside the box it is given (kind 10 an ellipse, any other kind a
// rectangle), turned by Angle plus Rotation degrees about the box's centre, and strokes or fills that
// path on a drawing surface of the size it is given.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

public class Drawing2DHelper : IDisposable
{
	private readonly int kind;
	private readonly Rectangle box;
	private Size drawingSize;
	private GraphicsPath path;

	public Drawing2DHelper(int kind, Rectangle box, bool flag, Color color)
	{
		this.kind = kind;
		this.box = box;
	}

	public float Rotation { private get; set; }

	public double Angle { private get; set; }

	public void SetDrawingSize(int width, int height)
	{
		drawingSize = new Size(width, height);
	}

	public GraphicsPath GetPath()
	{
		if (path == null)
		{
			path = new GraphicsPath();
			if (kind == 10)
				path.AddEllipse(box);
			else
				path.AddRectangle(box);
			using (Matrix turn = new Matrix())
			{
				turn.RotateAt((float)(Angle + Rotation), new PointF(box.X + box.Width / 2f, box.Y + box.Height / 2f));
				path.Transform(turn);
			}
		}
		return path;
	}

	public void Draw(Pen pen, Graphics graphics)
	{
		GraphicsState state = ClipToSurface(graphics, drawingSize.Width, drawingSize.Height);
		graphics.DrawPath(pen, GetPath());
		graphics.Restore(state);
	}

	public void FillDraw(Brush brush, Graphics graphics, int width, int height)
	{
		GraphicsState state = ClipToSurface(graphics, width, height);
		graphics.FillPath(brush, GetPath());
		graphics.Restore(state);
	}

	private static GraphicsState ClipToSurface(Graphics graphics, int width, int height)
	{
		GraphicsState state = graphics.Save();
		graphics.SetClip(new Rectangle(0, 0, width, height), CombineMode.Intersect);
		return state;
	}

	public void Dispose()
	{
		if (path != null)
			path.Dispose();
	}
}
