/*
 * A base channel that can write itself into a byte buffer and into XML, and holds a format object
 * and a settable channel count. The write and XML methods are virtual and empty here, so this
 * class on its own emits nothing. Building a channel by type id, and testing equality, are both
 * handed to outside helpers.
 */
using System.Xml;
using App.Buffers;
using Domain;
using FZi6GJgLHt25hLVBhb;

namespace Audio.Codecs
{
    public class AudioChannel : IBufferWriter
    {
        protected byte channelKind = 0;

        protected AudioFormat format;

        private int channelCount;

        protected AudioChannel()
        {
        }

        public AudioChannel(AudioFormat product)
        {
            this.format = product;
        }

        /// <summary>
        /// Passes its three arguments unchanged to an outside factory and returns whatever channel
        /// that factory gives back.
        /// </summary>
        public static AudioChannel Create(int typeId, AudioFormat product, int ver)
        {
            return TtpbNvLJkqttbIX.fKLU36cIhqOVXhLLx7p.uZqJMwMZqj(typeId, product, ver);
        }

        public virtual void Write(byte[] data, int pos, int sz_chdef)
        {
        }

        public virtual bool Equals(AudioChannel other)
        {
            return ColorSpace.uqi3dsvFkc01fh7FIjU(this, other);
        }

        public virtual void WriteToXml(XmlDocument xmlDoc, XmlElement chdef)
        {
        }

        public virtual void ReadFromXml(XmlElement chdef)
        {
        }

        public int ChannelCount
        {
            get
            {
                return this.channelCount;
            }
            set
            {
                this.channelCount = value;
            }
        }

        public void SetSampleSource(ColorSpace value)
        {
        }
    }
}
