/*
 * Paints a grid of cells sized from the controller's width and height and centred in the control,
 * then draws each shape in its list over it. A press of any mouse button, or a drag with the left
 * button, becomes a pixel edit. The Paint handler gets its rectangle from GetGridRect, which
 * CalculateGridRect grows in fixed steps and centres. Both mouse handlers map the cursor through
 * the controller's HitTest. Each handler reads the controller again on every event, so a change of
 * size shows on the next repaint.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace App.Controls
{
	public class DrawingCanvas : PictureBox
	{
		private MenuHost.MenuController controller;
		/// <summary>
		/// Holds the shapes drawn over the grid; each element must be an App.Shapes.Shape, since
		/// paint casts with as and calls Draw on the result.
		/// </summary>
		private ArrayList shapes;
		private Container components = null;

		public DrawingCanvas(MenuHost.MenuController menuController)
			: base()
		{
			controller = menuController;
			shapes = new ArrayList();
			this.Paint += OnCanvasPaint;
			this.MouseDown += OnCanvasMouseDown;
			this.MouseMove += OnCanvasMouseMove;
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		public MenuHost.MenuController GetDocument() { return controller; }
		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.SizeMode = PictureBoxSizeMode.CenterImage;
		}

		/// <summary>
		/// The rectangle that the grid is painted in and that the document's hit test maps.
		/// </summary>
		internal Rectangle GetGridRect()
		{
			Rectangle gridRect = new Rectangle();
			// The centre arguments are the centre of the square before it grows (CalculateGridRect
			// grows it about that centre): 16 for the 32 square, 32 for the 64 square.
			CalculateGridRect(ref gridRect, controller.getWidth(), controller.getHeight(), ((controller.getWidth() <= 8) ? 16 : 32), (controller.getWidth() <= 8) ? 16 : 32
				);
			return gridRect;
		}

		private void OnCanvasPaint(object sender, PaintEventArgs e)
		{
			//根据驱动板类型处理界面上的显示
			Rectangle gridRect = GetGridRect();
			SolidBrush brush = new SolidBrush(Color.Black);
			// The grid fills the computed rectangle with one cell per LED of the display.
			e.Graphics.DrawRectangle(Pens.Black, gridRect);
			e.Graphics.FillRectangle(brush, gridRect);
			brush.Dispose();
			int row, column;
			// Draws one line per row boundary, every fourth in black and the rest in gray; the
			// last row's line lands on the bottom edge. Multiplying before dividing spreads the
			// rounding: with height 16 in a 64-pixel grid, row 5 lands at Y+20.
			for (row = 1; row <= controller.getHeight(); row++)
			{
				int y = gridRect.Y + row * gridRect.Height / controller.getHeight();
				if (row % 4 == 0)
					e.Graphics.DrawLine(Pens.Black, gridRect.X, y, gridRect.Right, y);
				else
					e.Graphics.DrawLine(Pens.Gray, gridRect.X, y, gridRect.Right, y);
			}
			for (column = 1; column <= controller.getWidth(); column++)
			{
				int x = gridRect.X + column * gridRect.Width / controller.getWidth();
				if (column % 4 == 0)
					e.Graphics.DrawLine(Pens.Black, x, gridRect.Y, x, gridRect.Bottom);
				else
					e.Graphics.DrawLine(Pens.Gray, x, gridRect.Y, x, gridRect.Bottom);
			}
			//处理界面上绘制的内容
			if (shapes.Count > 0)
			{
				// Shapes are drawn after the grid and in list order, so later ones cover earlier
				// ones.
				for (int index = 0; index < shapes.Count; index++)
				{
					(shapes[index] as App.Shapes.Shape).Draw(e.Graphics);
				}
			}
		}
		#endregion

		/// <summary>
		/// For widths up to 8 the square starts at 32 and grows by 32 until it reaches width*4.
		/// Wider grids start at 64 and grow by 64 once per halving while size/2 stays at least 16,
		/// so width 32 gives 128 and width 64 gives 192. Each step moves the corner back by half
		/// the step, which keeps the square centred where it started.
		/// </summary>
		private void CalculateGridRect(ref Rectangle rect, int width, int height, int centerX, int centerY)
		{
			int size;
			if (width <= 8)
			{
				rect.Width = 32;
				rect.Height = 32;
				rect.X = 0;
				rect.Y = 0;

				while (rect.Width < width * 4)
				{
					rect.Width += 32;
					rect.Height += 32;
					rect.X -= 16;
					rect.Y -= 16;
				}
			}
			else
			{
				rect.Width = 64;
				rect.Height = 64;
				rect.X = 0;
				rect.Y = 0;
				size = width;
				while ((size / 2) >= 16)
				{
					rect.Width += 64;
					rect.Height += 64;
					rect.X -= 32;
					rect.Y -= 32;
					size = size / 2;
				}
			}
			// Moves the starting centre (centerX, centerY) to the middle of the control; for
			// example, a 300-wide control with centerX 16 adds 134 to X.
			rect.X += this.Width / 2 - centerX;
			rect.Y += this.Height / 2 - centerY;
		}

		private void OnCanvasMouseDown(object sender, MouseEventArgs e)
		{
			// Hit tests the current cursor position rather than e's location, then reuses the move
			// handler with a made-up left-button event, so a press of whatever button paints one
			// cell just as a drag does.
			MenuHost.MenuController.HitInfo hit = controller.HitTest(this.PointToClient(MousePosition));
			OnCanvasMouseMove(sender, new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 0, hit.X, hit.Y, 0));
		}

		private void OnCanvasMouseMove(object sender, MouseEventArgs e)
		{
			MenuHost.MenuController.HitInfo hit = controller.HitTest(this.PointToClient(MousePosition));
			// The move handler hit tests the cursor itself, so only the Button of its event
			// argument matters; the active editor must be a PixelEditor, since the result of the
			// as cast is called directly.
			if (hit.IsHit == true && e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				(Editing.EditorRegistry.GetActiveEditor() as Editing.PixelEditor).SetPixel(hit.Y, hit.X, controller.getWidth(),
					controller.getHeight(), this.SizeMode, hit.X, hit.Y);
			}
		}
	}
}
