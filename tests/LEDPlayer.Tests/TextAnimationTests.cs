using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using LT13cD9St0EGyKr32rk;
using Startup.Configuration;
using TextAnimationPresentation;
using Xunit;

namespace LEDPlayer.Tests
{
	public class TextAnimationTests
	{
		const int Header = 16, Pixels = 384 * 192 * 4, Tail = 12;

		// Opens the text window from the menu, types the text, closes it and gives what the group got,
		// what was recorded, and the two buffers.
		static List<object> Close(string text, out string recorded, out byte[] send, out byte[] local)
		{
			List<object> contents = new List<object>();
			byte[] sent = null, kept = null;
			recorded = Run.Recorded(() =>
			{
				using (PlayerShell.MainForm main = AppBootstrap.Start())
				{
					main.Show();
					Run.Menu(main, "Text animation");
					TextAnimationPresenter presenter = AppSettings.TextAnimationPresenter;
					presenter.AxGroupObjectChanged += (sender, e) => contents.Add(e.Param);
					Form window = presenter.GetView();
					foreach (char typed in text)
						ListControlTests.Raise(window, "OnKeyPress", new KeyPressEventArgs(typed));
					window.Close();
					presenter.SwapBuffers(ref sent, ref kept);
				}
			});
			send = sent;
			local = kept;
			return contents;
		}

		static byte[] Without(byte[] data, int offset, int size)
		{
			return data.Take(offset).Concat(data.Skip(offset + size)).ToArray();
		}

		[Fact]
		public void ClosingSavesTheTextAndMakesPlainBuffersWithLengthBodyAndCrc()
		{
			AppSettings.IsEncryptionEnabled = false;
			string recorded;
			byte[] send, local;
			List<object> contents = Close("HELLO", out recorded, out send, out local);

			// The text animation's XML went to the group, then the local buffer.
			XElement item = XDocument.Load(new MemoryStream(((MemoryStream)contents[0]).ToArray())).Root.Element("Item");
			Assert.Equal("Plain 384 192 32", string.Join(" ", item.Attribute("Format").Value, item.Attribute("Width").Value, item.Attribute("Height").Value, item.Attribute("ColorDepth").Value));
			Assert.Same(local, contents[1]);

			// Length prefix, two header and body pairs, the merged body (second body, then the
			// frame), the editor data, the tail; the local buffer has the frame again after the
			// editor data.
			Assert.Equal(4 + 3 * (Header + Pixels) + Tail, send.Length);
			Assert.Equal(send.Length + Pixels, local.Length);
			Assert.Equal(send.Length, BitConverter.ToInt32(send, 0));
			byte[] body = send.Skip(4 + Header).Take(Pixels).ToArray();
			// The typed text is drawn in the frame.
			Assert.Contains(body.Where((b, i) => i % 4 == 0), b => b < 128);
			byte[] frame = local.Skip(local.Length - Tail - Pixels).Take(Pixels).ToArray();
			Assert.Equal(body, frame);
			Assert.Equal(body, send.Skip(4 + 2 * Header + 2 * Pixels).Take(Pixels).ToArray());
			Assert.Equal(send.Take(send.Length - Tail).Skip(8), local.Take(send.Length - Tail).Skip(8));
			Assert.Equal(BitConverter.GetBytes(384), send.Skip(8).Take(4));

			// The CRC32 after the length prefix covers the rest.
			Assert.Equal(System.IO.Hashing.Crc32.Hash(Without(send, 4, 4)), send.Skip(4).Take(4));
			Assert.Equal(System.IO.Hashing.Crc32.Hash(Without(local, 4, 4)), local.Skip(4).Take(4));
		}

		[Fact]
		public void ClosingSavesTheTextAndMakesEncryptedBuffersWithTokenKeyHeaderAndCrc()
		{
			AppSettings.IsEncryptionEnabled = true;
			string recorded;
			byte[] send, local;
			List<object> contents;
			try
			{
				contents = Close("HELLO", out recorded, out send, out local);
			}
			finally
			{
				AppSettings.IsEncryptionEnabled = false;
			}

			// The encrypted animation is saved to the resource folder, not handed to the group.
			Assert.Same(local, contents.Single());
			string saved = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "Text")).OrderBy(File.GetLastWriteTime).Last();
			Assert.Equal("Encrypted", XDocument.Load(saved).Root.Attribute("Format").Value);

			// No length prefix; the second body starts with a 22-character base64 token.
			Assert.Equal(3 * (Header + Pixels) + Tail, send.Length);
			Assert.Equal(send.Length + Pixels, local.Length);
			Assert.Equal(BitConverter.GetBytes(384), send.Skip(4).Take(4));
			Assert.All(send.Skip(2 * Header + Pixels).Take(22), b => Assert.True(char.IsLetterOrDigit((char)b) || b == '+' || b == '/'));

			// The cipher gets body length, total length; the CRC32 is written at the tail's start.
			Assert.Contains("PacketCipher: encrypt " + send.Length + " bytes with header " + BitConverter.ToString(BitConverter.GetBytes(send.Length).Concat(BitConverter.GetBytes(send.Length)).ToArray()), recorded);
			Assert.Equal(System.IO.Hashing.Crc32.Hash(Without(send, send.Length - Tail, 4)), send.Skip(send.Length - Tail).Take(4));
			Assert.Equal(System.IO.Hashing.Crc32.Hash(Without(local, local.Length - Tail, 4)), local.Skip(local.Length - Tail).Take(4));
		}
	}
}
