// Stand-in for the vendor's playlist model library (AxPlaylistModel): only the types the program names.
// BrightnessAdjuster applies brightness on the LED controller, a device: it records what it is told.
//
// The playlist is a plain XML file (a sample: data/SamplePlaylist.xml):
//   <Playlist>
//     <Group>                                         a group without a Background has no data
//       <Background Name="..." Type="..." FileName="..." />
//       <Table Key="..."><Row Column="value" ... /></Table>      a DataTable; no rows, no columns
//       <Value Key="..." Type="int|bool|string">...</Value>
//       <List Key="..."><Text>...</Text></List>                   an ArrayList of strings
//     </Group>
//   </Playlist>
// Background types: Template, Video, Stream, Image (and the info-window types the import gives them).
// Item keys: a device model's number (a template's table for that model), ".rdm" (the RDM frame table),
// RdmLayout, RdmLoop, FrameCount, TextItems, TemplateData, RdmData.
// The RDM file that RDMAnimationObject writes is XML too: <Rdm FrameCount Loop><Frames>..</Frames><Layout>..</Layout></Rdm>.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using AxPlaylistModel.Base;
using LEDPlayer.Animation;

namespace AxPlaylistModel
{
	public enum AnimationFileFormat
	{
		Unknown,
		Plain,
		Encrypted,
	}

	public enum ComponentKind
	{
		Text,
	}

	/// <summary>
	/// A text effect: a picture of the text window's size (384 x 192) that the text is drawn into, which
	/// makes a picture animation of that picture.
	/// </summary>
	public class TextEffectStyle
	{
		private readonly System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(384, 192);

		public System.Drawing.Bitmap GetBitmap()
		{
			return bitmap;
		}

		public SWPictureAnimation.PictureAnimationModel CreateAnimation()
		{
			return new SWPictureAnimation.PictureAnimationModel { FirstFrame = bitmap, LastFrame = bitmap };
		}
	}

	/// <summary>
	/// The realtime editor's five modes, one a mode picture.
	/// </summary>
	public enum RealtimeMode
	{
		Mode1,
		Mode2,
		Mode3,
		Mode4,
		Mode5,
	}

	public struct RGBW
	{
		public RGBW(int r, int g, int b, int w)
		{
			R = r;
			G = g;
			B = b;
			W = w;
		}

		public int R, G, B, W;
	}

	/// <summary>
	/// Values kept in an XML file of the user's, one element a key.
	/// </summary>
	public static class UserDataFile
	{
		public static string GetValue(string file, string key)
		{
			return File.Exists(file) ? (string)XDocument.Load(file).Root.Element(key) : null;
		}

		public static void SetValue(string file, string key, string value)
		{
			XDocument data = File.Exists(file) ? XDocument.Load(file) : new XDocument(new XElement("UserData"));
			data.Root.SetElementValue(key, value);
			data.Save(file);
		}
	}

	public class AxAnimationParams
	{
		public uint speed, left, top, width, height;
	}

	public static class PlaylistKeys
	{
		public const string Content = "Content";
		public const string Background = "Background";
		public const string Name = "Name";
		public const string Type = "Type";
		public const string FileName = "FileName";
		public const string TemplateType = "Template";
		public const string VideoType = "Video";
		public const string StreamType = "Stream";
		public const string ImageType = "Image";
		public const string InfoWindowType = "InfoWindow";
		public const string VideoInfoWindowType = "VideoInfoWindow";
		public const string StreamInfoWindowType = "StreamInfoWindow";
		public const string ImageInfoWindowType = "ImageInfoWindow";
		public const string InfoWindowExtension = ".inf";
		public const string TemplateData = "TemplateData";
		public const string RdmData = "RdmData";
	}

	public static class FileExtensions
	{
		public const string Template = "tpl";
		public const string Rdm = "rdm";
	}

	public static class RdmKeys
	{
		public const string FrameCount = "FrameCount";
		public const string SizeConfigured = "SizeConfigured";
	}

	public static class TextKeys
	{
		public const string TextItems = "TextItems";
		public const string FilePrefix = "TXT";
	}

	public static class ChangeAd
	{
		public const string Separator = "_";
	}

	/// <summary>
	/// The player's folders: the exe's folder and the playlist folder that the settings file names.
	/// </summary>
	public static class PlayerPaths
	{
		public const string ReplyChannel = "reply";

		public static string RootDirectory
		{
			get { return AppDomain.CurrentDomain.BaseDirectory; }
		}

		public static string PlaylistFolder
		{
			get { return LT13cD9St0EGyKr32rk.AppBootstrap.Settings["PlaylistFolder"]; }
		}
	}

	/// <summary>
	/// A path in a folder of the root: GetPath(extension) is the folder's file named by the prefix and
	/// the extension.
	/// </summary>
	public class OutputPath
	{
		private readonly string folder;
		private readonly string prefix;

		public OutputPath(string root, string folder, string prefix)
		{
			this.folder = Path.Combine(root, folder);
			this.prefix = prefix;
		}

		public OutputPath(string root, string folder, int kind, bool create)
			: this(root, folder, "")
		{
		}

		public string GetPath(string extension)
		{
			return Path.Combine(folder, prefix + "." + extension);
		}
	}

	public static class OutputContext
	{
		public static OutputPath Current;
	}

	public static class AxPlaylistModelHelper
	{
		/// <summary>
		/// The group's text is its text item at index.
		/// </summary>
		public static void FillTextProperty(GroupObjectData data, object[] items, int index)
		{
			data.Items["Text"] = items[index];
		}
	}

	/// <summary>
	/// An RDM animation: its frames, layout, frame count and loop, written as an XML file.
	/// </summary>
	public class RDMAnimationObject
	{
		private XElement rdm;

		public void SaveToXml(DataTable frames, int frameCount, DataTable layout, bool loop, OutputPath path)
		{
			rdm = new XElement("Rdm", new XAttribute("FrameCount", frameCount), new XAttribute("Loop", loop),
				new XElement("Frames", Xml.PlaylistXmlHelper.Rows(frames)), new XElement("Layout", Xml.PlaylistXmlHelper.Rows(layout)));
		}

		public void SaveToRdmFile(string path)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			rdm.Save(path);
		}
	}
}

namespace AxPlaylistModel.Base
{
	public class _Item
	{
	}

	public class AxAnimationObject : _Item
	{
		public AxAnimationObject(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }
	}

	public class AxGroupObject
	{
		public GroupObjectData Data;

		public GroupObjectData GroupObjectData
		{
			get { return Data; }
		}
	}

	/// <summary>
	/// A group's data: its content table (Content, holding the Background table) and its items, keyed by a
	/// number or a name, the number 3 and the name "3" being one key.
	/// </summary>
	public class GroupObjectData
	{
		public Hashtable Content = new Hashtable();
		public Hashtable Items = new Hashtable(new KeyText());
		public AnimationFileFormat ComponentTypeInGroup;
		public RDMProject.ProductTypes ProductType;

		/// <summary>
		/// The item under key, or the type's default when there is none.
		/// </summary>
		public T Get<T>(object key)
		{
			object item = Items[key];
			return item is T ? (T)item : default(T);
		}

		private class KeyText : IEqualityComparer
		{
			public new bool Equals(object x, object y)
			{
				return x.ToString() == y.ToString();
			}

			public int GetHashCode(object key)
			{
				return key.ToString().GetHashCode();
			}
		}
	}
}

namespace AxPlaylistModel.Render
{
}

namespace AxPlaylistModel.Xml
{
	public static class PlaylistFileReader
	{
		public static byte[] ReadFile(string path)
		{
			return File.ReadAllBytes(path);
		}
	}

	/// <summary>
	/// Reads the groups of a plain XML playlist and writes them back.
	/// </summary>
	public class PlaylistXmlHelper
	{
		private byte[] data;
		private List<AxGroupObject> groups;

		public PlaylistXmlHelper(byte[] data)
		{
			this.data = data;
		}

		public PlaylistXmlHelper()
			: this(Encoding.UTF8.GetBytes("<Playlist />"))
		{
		}

		/// <summary>
		/// The groups, read on first use; a file that does not parse throws here.
		/// </summary>
		public List<AxGroupObject> AxGroupObjects
		{
			get
			{
				if (groups == null)
					groups = XDocument.Load(new MemoryStream(data)).Root.Elements("Group").Select(ReadGroup).ToList();
				return groups;
			}
		}

		/// <summary>
		/// The animation of a playlist file: its first group's background.
		/// </summary>
		public AxAnimationObject LoadAnimation(string path)
		{
			XElement background = XDocument.Load(path).Root.Elements("Group").Elements("Background").FirstOrDefault();
			return background == null ? null : new AxAnimationObject((string)background.Attribute(PlaylistKeys.Name));
		}

		/// <summary>
		/// The encoding is the device's: the key and version are recorded and the bytes handed on.
		/// </summary>
		public byte[] Encode(string deviceKey, int keyVersion)
		{
			Console.WriteLine("PlaylistXmlHelper: encode {0} bytes with device key {1} version {2}", data.Length, deviceKey, keyVersion);
			return data;
		}

		/// <summary>
		/// The playlist's bytes with these groups, which the helper holds from then on.
		/// </summary>
		public byte[] UpdateGroups(List<AxGroupObject> changed)
		{
			MemoryStream output = new MemoryStream();
			new XDocument(new XElement("Playlist", changed.Select(WriteGroup))).Save(output);
			data = output.ToArray();
			return data;
		}

		private static AxGroupObject ReadGroup(XElement group)
		{
			XElement background = group.Element("Background");
			if (background == null)
				return new AxGroupObject();
			GroupObjectData data = new GroupObjectData();
			data.Content[PlaylistKeys.Background] = new Hashtable(background.Attributes().ToDictionary(a => a.Name.LocalName, a => (object)a.Value));
			foreach (XElement item in group.Elements().Where(e => e.Attribute("Key") != null))
			{
				string key = (string)item.Attribute("Key");
				if (item.Name == "Table")
				{
					DataTable table = new DataTable(key);
					foreach (XElement row in item.Elements("Row"))
					{
						foreach (XAttribute cell in row.Attributes().Where(c => !table.Columns.Contains(c.Name.LocalName)))
							table.Columns.Add(cell.Name.LocalName);
						DataRow added = table.NewRow();
						foreach (XAttribute cell in row.Attributes())
							added[cell.Name.LocalName] = cell.Value;
						table.Rows.Add(added);
					}
					data.Items[key] = table;
				}
				else if (item.Name == "List")
					data.Items[key] = new ArrayList(item.Elements("Text").Select(text => text.Value).ToList());
				else if ((string)item.Attribute("Type") == "int")
					data.Items[key] = (int)item;
				else if ((string)item.Attribute("Type") == "bool")
					data.Items[key] = (bool)item;
				else
					data.Items[key] = item.Value;
			}
			return new AxGroupObject { Data = data };
		}

		private static XElement WriteGroup(AxGroupObject group)
		{
			if (group.Data == null)
				return new XElement("Group");
			Hashtable background = (Hashtable)group.Data.Content[PlaylistKeys.Background];
			return new XElement("Group",
				new XElement("Background", background.Keys.Cast<string>().OrderBy(k => k).Select(k => new XAttribute(k, background[k]))),
				group.Data.Items.Keys.Cast<string>().OrderBy(k => k).Select(k => WriteItem(k, group.Data.Items[k])));
		}

		private static XElement WriteItem(string key, object item)
		{
			if (item is DataTable)
				return new XElement("Table", new XAttribute("Key", key), Rows((DataTable)item));
			if (item is ArrayList)
				return new XElement("List", new XAttribute("Key", key), ((ArrayList)item).Cast<object>().Select(text => new XElement("Text", text)));
			string type = item is int ? "int" : item is bool ? "bool" : "string";
			return new XElement("Value", new XAttribute("Key", key), new XAttribute("Type", type), item is bool ? item.ToString().ToLowerInvariant() : item);
		}

		internal static IEnumerable<XElement> Rows(DataTable table)
		{
			return table.Rows.Cast<DataRow>().Select(row => new XElement("Row", table.Columns.Cast<DataColumn>().Select(c => new XAttribute(c.ColumnName, row[c]))));
		}
	}

	public static class XmlEnumHelper
	{
		/// <summary>
		/// A component's file format: encrypted when the program's encryption setting is on.
		/// </summary>
		public static AnimationFileFormat ToFileFormat(ComponentKind kind)
		{
			return Startup.Configuration.AppSettings.IsEncryptionEnabled ? AnimationFileFormat.Encrypted : AnimationFileFormat.Plain;
		}
	}

	public static class GroupDataParser
	{
		/// <summary>
		/// The group's content table itself, so that changes to it are the group's.
		/// </summary>
		public static Hashtable ToHashtable(GroupObjectData data, bool copy)
		{
			Hashtable table = new Hashtable();
			table[PlaylistKeys.Content] = data.Content;
			return table;
		}

		public static string BuildReply(string objId, CommonClass.Msg.ReplyStatus status)
		{
			return objId + " " + status.Code + " " + status.Text;
		}
	}

	/// <summary>
	/// Builds the info window that stands in place of a background.
	/// </summary>
	public class InfoWindowBuilder
	{
		private readonly Hashtable groupTable;

		public InfoWindowBuilder(string fileName, AnimationFileFormat format, Hashtable groupTable)
		{
			FileName = fileName;
			this.groupTable = groupTable;
		}

		public string FileName { get; private set; }

		public void Build()
		{
			Hashtable background = (Hashtable)((Hashtable)groupTable[PlaylistKeys.Content])[PlaylistKeys.Background];
			Console.WriteLine("InfoWindowBuilder: info window {0} for background {1}", Path.GetFileName(FileName), background[PlaylistKeys.Name]);
		}
	}
}

namespace AxPlaylistModel.RDMProject
{
	public enum ProductTypes
	{
		Text,
	}
}

namespace AxPlaylistModel.Operations
{
	/// <summary>
	/// A task that sends data to the peer through the program's controller link and raises onSEvent once sent.
	/// </summary>
	public static class SendTaskFactory
	{
		public static AxPlayerTools.Threading.ThreadPoolItem Create(byte[] data, CommonClass.Msg.MessageBaseType type)
		{
			AxPlayerTools.Threading.ThreadPoolItem task = new AxPlayerTools.Threading.ThreadPoolItem(type.ToString());
			task.onRun += (sender, e) =>
			{
				LT13cD9St0EGyKr32rk.AppBootstrap.PacketSender.Send(data, type);
				task.RaiseSEvent();
			};
			return task;
		}
	}

	public class BrightnessAdjuster
	{
		public static BrightnessAdjuster Current;

		private readonly PacketSender sender;

		public BrightnessAdjuster(PacketSender sender)
		{
			this.sender = sender;
		}

		public string TaskName
		{
			get { return GetType().Name; }
		}

		public void ApplyAutoBrightness()
		{
			Console.WriteLine("BrightnessAdjuster -> controller port {0}: auto brightness", sender.Port);
		}

		public void ApplyManualBrightness()
		{
			Console.WriteLine("BrightnessAdjuster -> controller port {0}: manual brightness", sender.Port);
		}

		public void SetGains(float[] gains)
		{
			Console.WriteLine("BrightnessAdjuster -> controller port {0}: gains {1}", sender.Port, string.Join(" ", gains));
		}
	}
}

namespace AxPlaylistModel.ControlModel
{
	public class ColorData
	{
	}
}

namespace AxPlaylistModel.Tools
{
	/// <summary>
	/// The brightness of the four channels and the gamma of red and green.
	/// </summary>
	public class Channel4ColorModel
	{
		public int RBrightness, GBrightness, BBrightness, WBrightness, RGamma, GGamma;
	}

	/// <summary>
	/// The vendor's look and language for tree nodes. This stand-in keeps the nodes as the designer made them.
	/// </summary>
	public static class TreeViewHelper
	{
		public static void ApplyStyle(TreeNodeCollection nodes)
		{
		}

		public static void Localize(TreeNodeCollection nodes)
		{
		}
	}

	public class ArpScanner
	{
	}

	/// <summary>
	/// The base of a timed control, whose FindNext chooses the next timed item.
	/// </summary>
	public abstract class TimedControlBase
	{
		protected abstract void FindNext();
	}
}

namespace AxPlaylistModel.UC.Platform
{
	/// <summary>
	/// A channel's platform control: a value the user can change, with ValueChanged; its text info names
	/// the sensor the channel is tied to.
	/// </summary>
	public class ChannelPlatform : UserControl
	{
		private readonly ChannelTextInfo textInfo = new ChannelTextInfo();
		private readonly NumericUpDown value = new NumericUpDown { Maximum = 255, Left = 4, Top = 4 };

		public ChannelPlatform()
		{
			value.ValueChanged += (sender, e) => { if (ValueChanged != null) ValueChanged(this, e); };
			Controls.Add(value);
		}

		public event EventHandler ValueChanged;

		public ChannelTextInfo GetTextInfo()
		{
			return textInfo;
		}
	}

	public class CustomChannel4Platform : ChannelPlatform
	{
	}

	public class ChannelTextInfo
	{
		public SensorInfo Sensor = new SensorInfo();
	}

	public class SensorInfo
	{
		public int Type;
	}
}
