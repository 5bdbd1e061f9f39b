using System;

namespace Overlay
{
	/// <summary>
	/// How the tracker draws its rectangle and where its handles sit.
	/// </summary>
	[Flags]
	public enum OverlayStyle
	{
		SolidLine = 1,
		DottedLine = 2,
		HatchedBorder = 4,
		ResizeInside = 8,
		ResizeOutside = 16,
		HatchInside = 32,
	}

	/// <summary>
	/// What a point is on: a handle (0 to 7, corners first), the inside, or nothing.
	/// </summary>
	public enum HitResult
	{
		Nothing = -1,
		TopLeft = 0,
		TopRight = 1,
		BottomRight = 2,
		BottomLeft = 3,
		Top = 4,
		Right = 5,
		Bottom = 6,
		Left = 7,
		Middle = 8,
	}

	public enum Direction
	{
		Left,
		Top,
		Right,
		Bottom,
	}

	/// <summary>
	/// The raster modes that SetROP2 takes.
	/// </summary>
	public enum RasterOp
	{
		Not = 6,
		XorPen = 7,
		CopyPen = 13,
	}

	public enum BackgroundMode
	{
		Transparent = 1,
		Opaque = 2,
	}
}
