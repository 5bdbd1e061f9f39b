// Stand-in for an obfuscated vendor library: the helper that makes a picture animation of two frames.
using System.Drawing;
using System.IO;
using SWPictureAnimation;

namespace pqsIIcSVZr5nSmDPUr
{
	public static class Edit_4FourPageHelper
	{
		/// <summary>
		/// An animation whose first and last frames are the pictures given (none where no bytes are given).
		/// </summary>
		public static PictureAnimationModel CreateAnimation(byte[] first, byte[] last)
		{
			return new PictureAnimationModel
			{
				FirstFrame = first == null ? null : Image.FromStream(new MemoryStream(first)),
				LastFrame = last == null ? null : Image.FromStream(new MemoryStream(last)),
			};
		}
	}
}
