/*
 * Maps points on a drawing canvas to cells of an LED grid whose size in LEDs comes from the
 * two-argument constructor. Execute must hand over the canvas before HitTest is called, because
 * HitTest asks that canvas for its grid rectangle and scales the point's offset inside it by the
 * LED counts.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Collections;
using App.Controls;
using Overlay;

namespace MenuHost
{
	public class MenuController
	{
		#region Methods

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Execute(DrawingCanvas canvas)
		{
			// Kept for HitTest; until this runs the canvas field is null.
			this.canvas = canvas;
		}

		/// <summary>
		/// The LED display's width in LEDs.
		/// </summary>
		public int getWidth()
		{
			return width;
		}

		/// <summary>
		/// The LED display's height in LEDs.
		/// </summary>
		public int getHeight()
		{
			return height;
		}

		/// <summary>
		/// The cell (column X, row Y) of the canvas's grid under a point of the canvas.
		/// </summary>
		public HitInfo HitTest(System.Drawing.Point clientPoint)
		{
			System.Drawing.Rectangle grid = canvas.GetGridRect();
			HitInfo hit = new HitInfo();
			// Contains counts the left and top edges but not the right and bottom ones, so a hit
			// keeps X below width and Y below height.
			hit.IsHit = grid.Contains(clientPoint);
			if (hit.IsHit)
			{
				// Multiplying before dividing keeps the fraction: with the grid at X 10, 320
				// pixels wide over 32 LEDs, point X 55 gives 45 * 32 / 320 = 4.
				hit.X = (clientPoint.X - grid.X) * width / grid.Width;
				hit.Y = (clientPoint.Y - grid.Y) * height / grid.Height;
			}
			return hit;
		}

		/// <summary>
		/// X and Y are a column and row only when IsHit is true; on a miss they stay 0.
		/// </summary>
		public class HitInfo
		{
			public bool IsHit;
			public int X;
			public int Y;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Undo()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void BindMenu(MenuItem item)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Redo()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ClearMenu(MenuItem item)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Save()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Subscribe(MenuItem item)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Load()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RegisterItem(MenuItem item)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Close()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UnregisterItem(MenuItem item)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Refresh()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ApplyItemState(MenuItem item)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Clear()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ToggleItem(MenuItem item)
		{
		}

		#endregion

		#region Constructors

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MenuController()
		{
		}

		/// <summary>
		/// The parameterless constructor leaves both counts at 0, which puts every hit on cell 0,
		/// 0.
		/// </summary>
		public MenuController(int width, int height)
			: this()
		{
			this.width = width;
			this.height = height;
		}

		#endregion
		#region Fields

		public int SelectedIndex;

		private ArrayList items;

		public OverlayControl Overlay;

		public bool IsActive;

		private int width;
		private int height;
		private DrawingCanvas canvas;

		#endregion
	}
}
