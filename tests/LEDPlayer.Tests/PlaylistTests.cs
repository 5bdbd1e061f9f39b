using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using LT13cD9St0EGyKr32rk;
using Playlists;
using Xunit;

namespace LEDPlayer.Tests
{
	public class PlaylistTests
	{
		static string Import(string path)
		{
			// The pause keeps the recording open long enough to capture the replies sent while
			// loading.
			return Run.Recorded(() =>
			{
				PlaylistLoader loader = new PlaylistLoader(AppBootstrap.PacketSender, Path.GetFileName(path), false);
				if (!loader.TryOpen(path))
					loader.StartLoad();
				Thread.Sleep(300);
			});
		}

		[Fact]
		public void ImportRetypesTheBackgroundsWritesThePlaylistAndReplies()
		{
			AppBootstrap.Start().Dispose();
			string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Playlists");
			string source = Path.Combine(Path.GetTempPath(), "two-groups.xml");
			// The settings' device model is 3: the first template has no table for it, the second has one.
			File.WriteAllText(source, "<Playlist><Group><Background Name='Menu' Type='Template' FileName='menu.tpl'/><Table Key='5'><Row Line='Tea'/></Table></Group>"
				+ "<Group><Background Name='Board' Type='Template' FileName='board.tpl'/><Table Key='3'><Row Line='Tea'/></Table></Group>"
				+ "<Group><Background Name='Logo' Type='Image' FileName='logo.rdm'/><Table Key='.rdm'><Row Frame='0'/></Table><Value Key='FrameCount' Type='int'>1</Value>"
				+ "<Table Key='RdmLayout'><Row X='0'/></Table><Value Key='RdmLoop' Type='bool'>true</Value><List Key='TextItems'><Text>Logo</Text></List></Group>"
				+ "<Group><Background Name='Clip' Type='Video' FileName='clip.rdm'/><Table Key='.rdm'><Row Frame='0'/></Table><Value Key='FrameCount' Type='int'>1</Value>"
				+ "<Table Key='RdmLayout'><Row X='0'/></Table><Value Key='RdmLoop' Type='bool'>false</Value></Group></Playlist>");
			// Model 3 has a table only in the second group, so only board.tpl stays a Template;
			// every .rdm becomes a .inf.
			string sent = Import(source);

			XElement[] backgrounds = XDocument.Load(Path.Combine(folder, "two-groups.xml")).Descendants("Background").ToArray();
			Assert.Equal(new[] { "InfoWindow menu.inf", "Template board.tpl", "ImageInfoWindow logo.inf", "VideoInfoWindow clip.inf" }, backgrounds.Select(b => (string)b.Attribute("Type") + " " + (string)b.Attribute("FileName")));
			// The playlist sent is the one written, with its groups retyped.
			Assert.Contains("PacketSender -> peer 17: Playlist " + new FileInfo(Path.Combine(folder, "two-groups.xml")).Length + " bytes", sent);
			Assert.Contains("PacketSender -> controller port 8080: file TXT3_17_.rdm", sent);
			// The file sent to the controller is not left in the folder.
			Assert.False(File.Exists(Path.Combine(folder, "TXT3_17_.rdm")));
			Assert.Contains("PacketSender -> peer 17: Playlist", sent);
			Assert.EndsWith("PacketSender -> peer 17 on reply: 17 200 SizeConfigured", Run.Lines(sent, "PacketSender -> peer 17 on reply").Single());

			// A missing file gives the two information messages; a file that does not parse, the
			// error reply; neither is written.
			string missing = Import(Path.Combine(Path.GetTempPath(), "no-such-playlist.xml"));
			Assert.Equal(2, Run.Lines(missing, "PacketSender -> peer 17: Information").Length);
			File.WriteAllText(source, "<Playlist><Group>");
			// The written playlist is deleted, so the check below passes only if the broken import
			// writes nothing.
			File.Delete(Path.Combine(folder, "two-groups.xml"));
			string broken = Import(source);
			Assert.Contains("PacketSender -> peer 17 on reply: error 播放序列解析失败", broken);
			Assert.False(File.Exists(Path.Combine(folder, "two-groups.xml")));
			Assert.False(File.Exists(Path.Combine(folder, "no-such-playlist.xml")));
			File.Delete(source);
		}
	}
}
