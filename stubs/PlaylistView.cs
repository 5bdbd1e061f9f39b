// Stand-in for the vendor's playlist view library (PlaylistView): the frame renderer, a plain stand-in that
// holds the image it is given and hands back bytes. Prepare makes its description (width, height, scan mode
// and product type, four bytes each, little-endian) and its one page, whose frame is the image's pixels
// (as TextAnimation's SplitImage gives them); GetData gives the description until ApplyFrame makes it give that frame.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using AxPlaylistModel;
using AxPlaylistModel.RDMProject;

namespace PlaylistView
{
	public class PlaylistEditorView
	{
		private readonly int width;
		private readonly int height;
		private readonly int scanMode;
		private readonly ProductTypes productType;
		private Bitmap image;
		private List<byte> data;

		public PlaylistEditorView(int width, int height, int scanMode, ProductTypes productType)
		{
			this.width = width;
			this.height = height;
			this.scanMode = scanMode;
			this.productType = productType;
		}

		public EditorPage CurrentPage { get; private set; }

		public int FrameIndex { get; private set; }

		public void SetImage(Bitmap image)
		{
			this.image = image;
		}

		public void Prepare(AnimationFileFormat format, AxPlayerTools.CRCType crcType)
		{
			data = new[] { width, height, scanMode, (int)productType }.SelectMany(BitConverter.GetBytes).ToList();
			byte[] header, pixels;
			TextAnimation.AxPlaylistModelHelper.SplitImage(image, out header, out pixels);
			CurrentPage = new EditorPage { Frame = pixels };
		}

		public List<byte> GetData()
		{
			return data;
		}

		public void ApplyFrame(byte[] frame, int index)
		{
			FrameIndex = index;
			data = frame.ToList();
		}

		public void Release()
		{
			image = null;
		}
	}

	public class EditorPage
	{
		public byte[] Frame;
	}
}
