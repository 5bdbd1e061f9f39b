/*
 * Keeps the red, green, blue and white bytes of a unit and moves them between a byte packet, an
 * XML attribute and the equality test. Write reads four consecutive bytes, WriteToXml packs them
 * as two hex digits each, and ReadFromXml unpacks the same layout, so a written element reads back
 * to the same colour. Equals adds the four channels to the base unit's comparison.
 */
using System.Xml;
using Audio.Codecs;
using Bootstrap2;

namespace Lighting.Rgbw
{
    public class RgbwColor : AudioChannel
    {
        ///红色通道
        private byte m_bRValue;
        public byte Red
        {
            get { return m_bRValue; }
            set { m_bRValue = value; }
        }
        ///绿色通道
        private byte m_bGValue;
        public byte Green
        {
            get { return m_bGValue; }
            set { m_bGValue = value; }
        }
        //蓝色通道
        private byte m_bBValue;
        public byte Blue
        {
            get { return m_bBValue; }
            set { m_bBValue = value; }
        }
        //Alpha通道
        private byte m_bWValue;
        public byte White
        {
            get { return m_bWValue; }
            set { m_bWValue = value; }
        }

        /// <summary>
        /// Reads 4 bytes at nbegin in R, G, B, W order, as RgbColor writes them.
        /// </summary>
        public override void Write(byte[] bValue, int nbegin, int len)
        {
            // len is not checked, so the four bytes from nbegin must lie inside bValue or indexing
            // throws.
            Red = bValue[nbegin];
            Green = bValue[nbegin + 1];
            Blue = bValue[nbegin + 2];
            White = bValue[nbegin + 3];
        }

        /// <summary>
        /// Writes the colour as the attribute "lineColor" of eight hex digits, RRGGBBWW, as
        /// RgbColor does.
        /// </summary>
        public override void WriteToXml(XmlDocument xmlParent, XmlElement xe)
        {
            // Example: Red 255, Green 16, Blue 0, White 128 give "FF100080"; X2 pads each value to
            // two digits, which keeps the offsets ReadFromXml uses fixed.
            xe.SetAttribute("lineColor", Red.ToString("X2") + Green.ToString("X2") + Blue.ToString("X2") + White.ToString("X2"));
        }

        public override void ReadFromXml(XmlElement xe)
        {
            string lineColor = xe.GetAttribute("lineColor");
            // Each pair is parsed in base 16 at offsets 0, 2, 4 and 6, so the attribute needs at
            // least eight hex digits; a missing attribute gives an empty string, and Substring
            // then throws.
            Red = System.Convert.ToByte(lineColor.Substring(0, 2), 0x10);
            Green = System.Convert.ToByte(lineColor.Substring(2, 2), 0x10);
            Blue = System.Convert.ToByte(lineColor.Substring(4, 2), 0x10);
            White = System.Convert.ToByte(lineColor.Substring(6, 2), 0x10);
        }

        /// <summary>
        /// 判定两个数据单元是否近似相等
        /// </summary>
        /// <param name="drCurrent">比较的数据单元</param>
        /// <returns>true是近似相等</returns>
        public override bool Equals(AudioChannel drCurrent)
        {
            // The channel reads on other run only when base.Equals returns true, since && stops at
            // the first false.
            RgbwColor other = drCurrent as RgbwColor;
            return base.Equals(drCurrent) && Red == other.Red && Green == other.Green && Blue == other.Blue && White == other.White;
        }

        protected class RgbwStrings
        {
            internal static string ConfigKeyA;
            internal static string ConfigKeyB;
            internal static string ConfigKeyC;
            internal static string ConfigKeyD;

            static RgbwStrings()
            {
                ConfigKeyA = RuntimeBootstrap.GetString(1512);
                ConfigKeyB = RuntimeBootstrap.GetString(1518);
                ConfigKeyC = RuntimeBootstrap.GetString(1524);
                ConfigKeyD = RuntimeBootstrap.GetString(1506);
            }
        }
    }
}
