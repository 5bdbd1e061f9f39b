/*
 * Holds one integer level for a unit. Write fills it from a byte packet, and Equals adds it to the
 * base unit's comparison. The XML methods store and read nothing, so the level is not kept in XML.
 */
using System.Xml;
using Audio.Codecs;
using Bootstrap2;

namespace Lighting.Dimming
{
    public class Dimmer : AudioChannel
    {
        ///水平偏移
        private int m_xoffset;

        public int GetLevel()
        {
            return m_xoffset;
        }

        public void SetLevel(int value)
        {
            m_xoffset = value;
        }

        /// <summary>
        /// Reads the level as a 4-byte int at nbegin, low byte first.
        /// </summary>
        public override void Write(byte[] bValue, int nbegin, int len)
        {
            // len is not read. Four bytes from nbegin must exist, or BitConverter throws; e.g.
            // bytes 10 00 00 00 give level 16 on a little-endian machine.
            SetLevel(System.BitConverter.ToInt32(bValue, nbegin));
        }

        public override void WriteToXml(XmlDocument xmlParent, XmlElement xe)
        {
        }

        public override void ReadFromXml(XmlElement xe)
        {
        }

        /// <summary>
        /// 判定两个数据单元是否近似相等
        /// </summary>
        /// <param name="drCurrent">比较的数据单元</param>
        /// <returns>true是近似相等</returns>
        public override bool Equals(AudioChannel drCurrent)
        {
            // The cast runs only when base.Equals returns true; drCurrent must then be a Dimmer.
            return base.Equals(drCurrent) && GetLevel() == ((Dimmer)drCurrent).GetLevel();
        }

        protected class DimmerStrings
        {
            internal static string DimmerKey;

            static DimmerStrings()
            {
                DimmerKey = RuntimeBootstrap.GetString(35024);
            }
        }
    }
}
