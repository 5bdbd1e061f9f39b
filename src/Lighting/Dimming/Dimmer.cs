using System.Xml;
using Audio.Codecs;
using Bootstrap2;

namespace Lighting.Dimming
{
    public class Dimmer : AudioChannel
    {
        ///水平偏移
        private int m_xoffset;

        /// <summary>
        /// Always returns 0, whatever SetLevel was given. Neither GetLevel nor SetLevel touches
        /// m_xoffset.
        /// </summary>
        public int GetLevel()
        {
            return 0;
        }

        public void SetLevel(int value)
        {
        }

        public override void Write(byte[] bValue, int nbegin, int len)
        {
        }

        public override void LoadFromXml(XmlDocument xmlParent, XmlElement xe)
        {
        }

        public override void SaveToXml(XmlElement xe)
        {
        }

        /// <summary>
        /// 判定两个数据单元是否近似相等
        /// </summary>
        /// <param name="drCurrent">比较的数据单元</param>
        /// <returns>true是近似相等</returns>
        public override bool Equals(AudioChannel drCurrent)
        {
            // Reports approximate equality for every argument, null included.
            return true;
        }

        protected class DimmerStrings
        {
            internal static string DimmerKey;

            static DimmerStrings()
            {
                // Resolved once, the first time DimmerStrings is used.
                DimmerKey = RuntimeBootstrap.GetString(35024);
            }
        }
    }
}
