// Stand-in for the vendor's text animation library (TextAnimation): the text animation model, its XML and
// the helpers that split a picture and give its colour depth. SplitImage's layout is not in the code: the
// header is 16 bytes, a 4-byte slot for a checksum, then width, height and bits per pixel (4 bytes each,
// little-endian); the body is the pixels, 4 bytes BGRA each, row by row. The XML is one <TextAnimation
// Format BackColor> element holding an <Item Width Height ColorDepth ScanMode Format Name BlockStartColumn
// BlockStartRow> per item, whose text is the item's header in base64.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using AxPlaylistModel;

namespace TextAnimation
{
	public class TextAnimationModel
	{
		public string Text = "";
		public Color BackColor;
		public int ClipRangeWidth;
		public int ClipRangeHeight;
		public List<TextItem> Items = new List<TextItem>();

		public void AddItem(byte[] header, int width, int height, int colorDepth, int scanMode, AnimationFileFormat format, string name)
		{
			Items.Add(new TextItem { Header = header, Width = width, Height = height, ColorDepth = colorDepth, ScanMode = scanMode, Format = format, Name = name });
		}
	}

	public class TextItem
	{
		public byte[] Header;
		public int Width, Height, ColorDepth, ScanMode, BlockStartColumn, BlockStartRow;
		public AnimationFileFormat Format;
		public string Name;
	}

	public class TextXmlHelper
	{
		public void Write(AnimationFileFormat format, TextAnimationModel model, Stream stream)
		{
			new XElement("TextAnimation", new XAttribute("Format", format), new XAttribute("BackColor", ColorTranslator.ToHtml(model.BackColor)),
				model.Items.Select(item => new XElement("Item", new XAttribute("Width", item.Width), new XAttribute("Height", item.Height),
					new XAttribute("ColorDepth", item.ColorDepth), new XAttribute("ScanMode", item.ScanMode), new XAttribute("Format", item.Format),
					new XAttribute("Name", item.Name ?? ""), new XAttribute("BlockStartColumn", item.BlockStartColumn), new XAttribute("BlockStartRow", item.BlockStartRow),
					Convert.ToBase64String(item.Header)))).Save(stream);
		}
	}

	public static class AxPlaylistModelHelper
	{
		/// <summary>
		/// The group shows the info window's file in place of its background.
		/// </summary>
		public static void ApplyInfoWindow(AxPlaylistModel.Base.GroupObjectData data, AxPlaylistModel.Xml.InfoWindowBuilder infoWindow)
		{
			data.Items["InfoWindow"] = Path.GetFileName(infoWindow.FileName);
		}

		public static void SplitImage(Bitmap image, out byte[] header, out byte[] body)
		{
			header = new[] { 0, image.Width, image.Height, GetColorDepth(image) }.SelectMany(BitConverter.GetBytes).ToArray();
			body = new byte[image.Width * image.Height * 4];
			for (int y = 0; y < image.Height; y++)
				for (int x = 0; x < image.Width; x++)
					BitConverter.GetBytes(image.GetPixel(x, y).ToArgb()).CopyTo(body, (y * image.Width + x) * 4);
		}

		public static int GetColorDepth(Bitmap image)
		{
			return Image.GetPixelFormatSize(image.PixelFormat);
		}
	}
}
