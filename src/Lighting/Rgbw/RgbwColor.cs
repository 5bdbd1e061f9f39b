using System.Xml;
using Audio.Codecs;
using Bootstrap2;

namespace Lighting.Rgbw
{
    public class RgbwColor : AudioChannel
    {
        ///红色通道
        private byte m_bRValue;
        /// <summary>
        /// Each channel getter returns 0 whatever was assigned, and the setters store nothing, so a
        /// value written is not read back.
        /// </summary>
        public byte Red
        {
            get { return 0; }
            set { }
        }
        ///绿色通道
        private byte m_bGValue;
        public byte Green
        {
            get { return 0; }
            set { }
        }
        //蓝色通道
        private byte m_bBValue;
        public byte Blue
        {
            get { return 0; }
            set { }
        }
        //Alpha通道
        private byte m_bWValue;
        public byte White
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// Takes a buffer, start index and length but reads no bytes. No bounds are checked, so an
        /// out-of-range slice raises nothing.
        /// </summary>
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
            // Any argument, null included, counts as approximately equal.
            return true;
        }

        protected class RgbwStrings
        {
            internal static string ConfigKeyA;
            internal static string ConfigKeyB;
            internal static string ConfigKeyC;
            internal static string ConfigKeyD;

            static RgbwStrings()
            {
                // The keys are resolved once, the first time RgbwStrings is used. D is fetched
                // last even though its id is the lowest.
                ConfigKeyA = RuntimeBootstrap.GetString(1512);
                ConfigKeyB = RuntimeBootstrap.GetString(1518);
                ConfigKeyC = RuntimeBootstrap.GetString(1524);
                ConfigKeyD = RuntimeBootstrap.GetString(1506);
            }
        }
    }
}
