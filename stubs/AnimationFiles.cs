// Stand-in for the vendor's animation file library (AnimationFiles): an animation frame, a picture of the
// given size and pixel format that can be drawn into as a Bitmap.
using System.Drawing;
using System.Drawing.Imaging;

namespace AnimationFiles
{
	public class AnimationFile
	{
		private readonly Bitmap bitmap;

		public AnimationFile(int width, int height, PixelFormat format)
		{
			bitmap = new Bitmap(width, height, format);
		}

		public int Width
		{
			get { return bitmap.Width; }
		}

		public int Height
		{
			get { return bitmap.Height; }
		}

		public static implicit operator Bitmap(AnimationFile file)
		{
			return file.bitmap;
		}
	}
}
