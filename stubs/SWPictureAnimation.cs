// Stand-in for the vendor's picture animation library (SWPictureAnimation): a two-frame picture animation,
// the control that shows it, and its XML. The control is a renderer: a plain control that shows the
// animation's current frame, the first until FirstTime milliseconds have passed (when that is set), then
// the last, and stops on StopPlay. PictureXmlHelper keeps an animation's times, play count and back
// colour in one element: <PictureAnimation FirstTime="ms" LastTime="ms" PlayCount="n" BackColor="#RRGGBB" />.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using AxPlaylistModel;

namespace SWPictureAnimation
{
	public class PictureAnimationModel
	{
		public object Tag;
		public AnimationInfo AniInfo = new AnimationInfo();
		public Image FirstFrame;
		public Image LastFrame;
		public int FirstTime;
		public int LastTime;
		public FillColorStyle FillStyle;
	}

	public class AnimationInfo
	{
		public int PlayCount;
		public BackColorInfo DefaultBackColor = new BackColorInfo();
	}

	public class BackColorInfo
	{
		public Color Color;
	}

	public class FillColorStyle
	{
	}

	/// <summary>
	/// A special effect, which plug-ins implement.
	/// </summary>
	public interface IEffect
	{
	}

	/// <summary>
	/// The registered special effect types, in the order they were added; each registration is recorded.
	/// </summary>
	public static class Specialeffectlist
	{
		public static Type[] Types = new Type[0];

		public static void AddType(Type type)
		{
			Types = Types.Concat(new[] { type }).ToArray();
			Console.WriteLine("Specialeffectlist: registered {0}", type.Name);
		}
	}

	public static class ImageExtensions
	{
		public static byte[] ToPngData(this Image image)
		{
			MemoryStream png = new MemoryStream();
			image.Save(png, ImageFormat.Png);
			return png.ToArray();
		}
	}

	public class PictureShowAnimationControl : Control
	{
		private readonly Timer timer = new Timer();
		private PictureAnimationModel animation;
		private bool onLastFrame;

		public PictureShowAnimationControl()
		{
			DoubleBuffered = true;
			timer.Tick += (sender, e) => { timer.Stop(); onLastFrame = true; Invalidate(); };
		}

		public bool VSync { get; set; }

		public PictureAnimationModel Animation
		{
			set
			{
				animation = value;
				onLastFrame = false;
				timer.Stop();
				if (animation.FirstTime > 0)
				{
					timer.Interval = animation.FirstTime;
					timer.Start();
				}
				Invalidate();
			}
		}

		public Image CurrentFrame
		{
			get { return animation == null ? null : onLastFrame ? animation.LastFrame : animation.FirstFrame; }
		}

		public void StopPlay()
		{
			timer.Stop();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (CurrentFrame != null)
				e.Graphics.DrawImage(CurrentFrame, ClientRectangle);
		}
	}
}

namespace SWPictureAnimation.Tools
{
	public class PictureXmlHelper
	{
		public PictureAnimationModel Load(string path, AnimationFileFormat format)
		{
			XElement root = XDocument.Load(path).Root;
			PictureAnimationModel animation = new PictureAnimationModel { FirstTime = (int)root.Attribute("FirstTime"), LastTime = (int)root.Attribute("LastTime") };
			animation.AniInfo.PlayCount = (int)root.Attribute("PlayCount");
			animation.AniInfo.DefaultBackColor.Color = ColorTranslator.FromHtml((string)root.Attribute("BackColor"));
			return animation;
		}

		public void Save(PictureAnimationModel animation, string path, AnimationFileFormat format)
		{
			new XElement("PictureAnimation", new XAttribute("FirstTime", animation.FirstTime), new XAttribute("LastTime", animation.LastTime),
				new XAttribute("PlayCount", animation.AniInfo.PlayCount), new XAttribute("BackColor", ColorTranslator.ToHtml(animation.AniInfo.DefaultBackColor.Color))).Save(path);
		}
	}
}
