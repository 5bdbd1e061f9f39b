using System;
using System.Xml;
using App.Streams;
using Audio.Codecs;
using Imaging.ColorPalette;
using Lighting.Channels;
using Lighting.Dimming;
using Lighting.Extended;
using Lighting.Gamma;
using Lighting.Rgbw;
using Lighting.Stepped;
using Transport.Channels;
using Transport.Frames;
using Transport.Signals;
using uOSe0vMrmoRYSioMxdu;
using Xunit;

namespace LEDPlayer.Tests
{
	public class ChannelUnitTests
	{
		static byte[] Bytes(params int[] values)
		{
			// The cast keeps only the low 8 bits; every value passed here lies in 0 to 255.
			return Array.ConvertAll(values, v => (byte)v);
		}

		[Fact]
		public void EachUnitReadsItsFieldsFromBytes()
		{
			RgbwColor rgbw = new RgbwColor();
			// The read starts at offset 1, so the leading 9 is skipped.
			rgbw.Write(Bytes(9, 1, 2, 3, 4), 1, 4);
			Assert.Equal(new[] { 1, 2, 3, 4 }, new int[] { rgbw.Red, rgbw.Green, rgbw.Blue, rgbw.White });

			SteppedLight stepped = new SteppedLight();
			stepped.Write(Bytes(1, 2, 3, 4, 1, 7), 0, 6);
			Assert.True(stepped.AutoAddressing);
			Assert.Equal(7, stepped.StepValue);

			Dimmer dimmer = new Dimmer();
			// Four bytes of a 32-bit int in the machine's byte order read back as 300.
			dimmer.Write(BitConverter.GetBytes(300), 0, 4);
			Assert.Equal(300, dimmer.GetLevel());

			GammaLight gamma = new GammaLight();
			gamma.Write(Bytes(1), 0, 1);
			Assert.Equal(1, gamma.GammaType);

			SignalChannel signal = new SignalChannel();
			signal.Write(Bytes(1), 0, 1);
			Assert.Equal(1, ((IStreamCursor)signal).GetPosition());

			// The command block: multiplier, protocol type, then a 10-byte address for the handler.
			ChannelEndpoint endpoint = new ChannelEndpoint(0);
			endpoint.SetHandler(new ChannelDevice(default, 10, 10, 1));
			// 12 bytes: multiplier 1, protocol type 2, then the ten address bytes 10 to 19.
			endpoint.Write(Bytes(1, 2, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19), 0, 12);
			((IRangeProcessor)endpoint).GetBounds(out int multiplier, out int protocol);
			Assert.Equal(new[] { 1, 2 }, new[] { multiplier, protocol });
			Assert.Equal(new[] { 10, 11, 12, 13, 14, 15, 16, 17, 18, 19 }, endpoint.GetHandler().SelfChannelCount);

			// Byte 0 is the transmit mode; the data area from byte 2 goes to the handler.
			TransmitChannel transmit = new TransmitChannel(0);
			transmit.SetOutputHandler(new ChannelDevice(default, 3, 3, 1));
			// Byte 1 (the 0) is skipped; the three data bytes start at byte 2.
			transmit.Write(Bytes(2, 0, 5, 6, 7), 0, 5);
			Assert.Equal(2, ((IRangeProcessor)transmit).GetValue(0));
			Assert.Equal(new[] { 5, 6, 7 }, transmit.GetOutputHandler().SelfChannelCount);
		}

		// Writes made to XML, reads it into fresh, and checks that the two compare equal, and that
		// changing made afterwards makes them differ.
		static void RoundTrip(AudioChannel made, AudioChannel fresh, Action change)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement element = (XmlElement)doc.AppendChild(doc.CreateElement("Unit"));
			made.WriteToXml(doc, element);
			fresh.ReadFromXml(element);
			Assert.True(made.Equals(fresh));
			change();
			Assert.False(made.Equals(fresh));
		}

		[Fact]
		public void UnitsWrittenToXmlReadBackEqual()
		{
			RgbwColor rgbw = new RgbwColor { Red = 1, Green = 2, Blue = 3, White = 4 };
			RoundTrip(rgbw, new RgbwColor(), () => rgbw.White = 5);

			ExtendedLight light = new ExtendedLight { Red = 7, StateWithoutSignal = 1 };
			RoundTrip(light, new ExtendedLight(), () => light.StateWithoutSignal = 0);

			SignalChannel signal = new SignalChannel { StateWithoutSignal = 1 };
			RoundTrip(signal, new SignalChannel(), () => signal.StateWithoutSignal = 0);

			ChannelEndpoint endpoint = new ChannelEndpoint(0) { CurrentPlus = 1, ProtocolType = 2, Blue = 3 };
			endpoint.SetHandler(new ChannelDevice(default, 1, 1, 1));
			ChannelEndpoint readEndpoint = new ChannelEndpoint(0);
			readEndpoint.SetHandler(new ChannelDevice(default, 1, 1, 1));
			RoundTrip(endpoint, readEndpoint, () => endpoint.ProtocolType = 3);

			TransmitChannel transmit = new TransmitChannel(0) { TransmitMode = 2 };
			transmit.SetOutputHandler(new ChannelDevice(default, 1, 1, 1));
			TransmitChannel readTransmit = new TransmitChannel(0);
			readTransmit.SetOutputHandler(new ChannelDevice(default, 1, 1, 1));
			RoundTrip(transmit, readTransmit, () => transmit.TransmitMode = 1);

			// RgbColor keeps its bytes to itself: read it from XML, then have it write them out.
			XmlDocument doc = new XmlDocument();
			XmlElement element = doc.CreateElement("Colour");
			// The hex text is read as the bytes FF, 10, 20, 30 in that order, as the write below
			// shows.
			element.SetAttribute("lineColor", "FF102030");
			RgbColor colour = new RgbColor(2, 3);
			colour.ReadFromXml(element);
			byte[] written = new byte[4];
			colour.Write(written, 0, 4);
			Assert.Equal(Bytes(0xFF, 0x10, 0x20, 0x30), written);
			XmlElement copy = doc.CreateElement("Colour");
			colour.WriteToXml(doc, copy);
			RgbColor read = new RgbColor(2, 3);
			read.ReadFromXml(copy);
			Assert.True(colour.Equals(read));
			// The two RgbColors differ only in a constructor argument, so those arguments take
			// part in equality.
			Assert.False(colour.Equals(new RgbColor(2, 4)));
		}

		[Fact]
		public void UnitsCompareByTypeAndFields()
		{
			Dimmer low = new Dimmer();
			Dimmer high = new Dimmer();
			high.SetLevel(1);
			Assert.False(low.Equals(high));
			// These devices differ only in their last constructor argument.
			Assert.False(new ChannelDevice(default, 1, 2, 1).Equals(new ChannelDevice(default, 1, 2, 2)));
		}

		[Fact]
		public void TheShortestAcceptedPacketsReadAndMalformedOnesGiveTheUnitsOwnError()
		{
			// Two bytes, the first 1, pass the transport units' check and read with nothing for a
			// handler without rows.
			ChannelEndpoint shortest = new ChannelEndpoint(0);
			shortest.SetHandler(new ChannelDevice(default, 1, 0, 1));
			shortest.Write(Bytes(1, 2), 0, 2);
			Assert.Equal(2, shortest.ProtocolType);
			TransmitChannel shortestTransmit = new TransmitChannel(0);
			shortestTransmit.SetOutputHandler(new ChannelDevice(default, 1, 0, 1));
			shortestTransmit.Write(Bytes(1, 0), 0, 2);
			Assert.Equal(1, shortestTransmit.TransmitMode);

			// The first byte asks for at least 2 * 9 bytes.
			ChannelEndpoint endpoint = new ChannelEndpoint(0);
			endpoint.SetHandler(new ChannelDevice(default, 1, 1, 1));
			// Assert.Throws needs exactly Exception here, not a type derived from it. A first byte
			// of 9 asks for 18 bytes, and only 4 are given.
			Assert.Equal("LoopProtocolType.O2CSDnyboBnero2b8Va", Assert.Throws<Exception>(() => endpoint.Write(Bytes(9, 1, 0, 0), 0, 4)).Message);
			// Without a handler the address has nowhere to go.
			Assert.Equal("LoopProtocolType.O2CSDnyboBnero2b8Va", Assert.Throws<Exception>(() => new TransmitChannel(0).Write(Bytes(0, 0, 0, 0), 0, 4)).Message);
			// An empty buffer must give the signal channel's own error.
			Assert.Equal("ControllerCommandStructDataType_DmxTongdao.O2CSDnyboBnero2b8Va", Assert.Throws<Exception>(() => new SignalChannel().Write(new byte[0], 0, 0)).Message);
		}
	}
}
