// Stand-in for the vendor's channel-unit factory, which AudioChannel.Create calls. The vendor's type
// ids are not known: this stand-in numbers the program's unit classes from 0 in the order below, and
// any other id gives null.
using Audio.Codecs;

namespace TtpbNvLJkqttbIX
{
	public static class fKLU36cIhqOVXhLLx7p
	{
		public static AudioChannel uZqJMwMZqj(int typeId, FZi6GJgLHt25hLVBhb.AudioFormat product, int ver)
		{
			switch (typeId)
			{
				case 0: return new Lighting.Rgbw.RgbwColor();
				case 1: return new Lighting.Extended.ExtendedLight();
				case 2: return new Lighting.Gamma.GammaLight();
				case 3: return new Lighting.Addressed.AddressedLight();
				case 4: return new Lighting.Stepped.SteppedLight();
				case 5: return new Lighting.Dimming.Dimmer();
				case 6: return new Transport.Signals.SignalChannel();
				case 7: return new Transport.Channels.ChannelEndpoint(0);
				case 8: return new Transport.Frames.TransmitChannel(0);
				default: return null;
			}
		}
	}
}
