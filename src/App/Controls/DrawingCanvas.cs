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
	/// <summary>
	/// Picture box that paints a black LED pixel grid centred on the control and forwards
	/// left-button clicks and drags on cells to the active pixel editor.
	/// </summary>
	public class DrawingCanvas : PictureBox
	{
		private MenuHost.MenuController controller;
		/// <summary>
		/// Shapes painted over the grid after it, in list order, so later entries draw on top.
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

		private void OnCanvasPaint(object sender, PaintEventArgs e)
		{
			//根据驱动板类型处理界面上的显示
			Rectangle gridRect = new Rectangle();
			// The centre arguments are half the display size, with 8 as the floor below 16; for a
			// 32 by 16 display they are 16 and 8.
			CalculateGridRect(ref gridRect, controller.getWidth(), controller.getHeight(), ((controller.getWidth() < 16) ? 8 : controller.getWidth() / 2), (controller.getHeight() < 16) ? 8 : controller.getHeight() / 2
				);
			SolidBrush brush = new SolidBrush(Color.Black);
			// The grid is always drawn as 64 by 64 pixels from the computed corner, whatever size
			// CalculateGridRect works out.
			e.Graphics.DrawRectangle(Pens.Black, gridRect.X, gridRect.Y, 64, 64);
			e.Graphics.FillRectangle(brush, gridRect.X, gridRect.Y, 64, 64);
			int row, column;
			// Every fourth line is black and the others gray, so cells show in groups of four; for
			// example, rows 4, 8 and 12 are black.
			for (row = 1; row <= 64; row++)
			{
				if (row % 4 == 0)
					e.Graphics.DrawLine(Pens.Black, gridRect.X, gridRect.Y + row, gridRect.X + 64, gridRect.Y + row);
				else
					e.Graphics.DrawLine(Pens.Gray, gridRect.X, gridRect.Y + row, gridRect.X + 64, gridRect.Y + row);
			}
			for (column = 1; column <= 64; column++)
			{
				if (column % 4 == 0)
					e.Graphics.DrawLine(Pens.Black, gridRect.X + column, gridRect.Y, gridRect.X + column, gridRect.Y + 64);
				else
					e.Graphics.DrawLine(Pens.Gray, gridRect.X + column, gridRect.Y, gridRect.X + column, gridRect.Y + 64);
			}
			//处理界面上绘制的内容
			if (shapes.Count > 0)
			{
				for (int index = 0; index < shapes.Count; index++)
				{
					(shapes[index] as App.Shapes.Shape).Draw(e.Graphics);
				}
			}
		}
		#endregion

		/// <summary>
		/// Grows a square from 32 (width up to 8) or 64 in steps, then moves it so that centerX and
		/// centerY land on the middle of the control.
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

				// Each step adds 32 to the size and moves the corner back by 16, keeping it
				// centred; width 8 needs 32, so no step is taken.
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
				// Width 64 halves to 32 and then 16, so two steps run: the size becomes 192 and
				// the corner moves to -64.
				while ((size / 2) >= 16)
				{
					rect.Width += 64;
					rect.Height += 64;
					rect.X -= 32;
					rect.Y -= 32;
					size = size / 2;
				}
			}
			// Integer division; on a 200-wide control with centerX 16, X shifts by 84.
			rect.X += this.Width / 2 - centerX;
			rect.Y += this.Height / 2 - centerY;
		}

		/// <summary>
		/// A press is treated as a left-button move at the hit cell, so a single click sets a pixel
		/// just as a drag does.
		/// </summary>
		private void OnCanvasMouseDown(object sender, MouseEventArgs e)
		{
			MenuHost.MenuController.HitInfo hit = controller.HitTest(this.PointToClient(MousePosition));
			OnCanvasMouseMove(sender, new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 0, hit.X, hit.Y, 0));
		}

		private void OnCanvasMouseMove(object sender, MouseEventArgs e)
		{
			// The hit test uses the current cursor position, not the coordinates in e.
			MenuHost.MenuController.HitInfo hit = controller.HitTest(this.PointToClient(MousePosition));
			if (hit.IsHit == true && e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				(Editing.EditorRegistry.GetActiveEditor() as Editing.PixelEditor).SetPixel(e.Y, e.X, controller.getWidth(),
					controller.getHeight(), this.SizeMode, hit.X, hit.Y);
			}
		}
	}
}
