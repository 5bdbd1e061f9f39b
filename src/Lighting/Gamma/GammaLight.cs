using System.Xml;
using Audio.Codecs;
using Bootstrap2;
using App.Pixels;
using Imaging.ColorPalette;


namespace Lighting.Gamma
{
    /// <summary>
    /// Derives directly from AudioChannel rather than from RgbwColor, so it has no Red, Green, Blue
    /// or White properties of its own.
    /// </summary>
    public class GammaLight : AudioChannel, IPixelBuffer
    {
        /// <summary>
        /// 47红/1绿46蓝(线性灰度0),灰度校正方式（线性方式为0，伽玛2.2方式为1）
        /// </summary>
        private byte m_bGammaType;
        /// <summary>
        /// Per the field's own note, 0 selects linear grey and 1 selects gamma 2.2.
        /// </summary>
        public byte GammaType
        {
            get { return m_bGammaType; }
            set { m_bGammaType = value; }
        }

        private RgbColor m_Currrent = new RgbColor(0, 0);
        public RgbColor Current
        {
            // Only this class and derived types may set it.
            get { return m_Currrent; }
            protected set { m_Currrent = value; }
        }

        /// <summary>
        /// Reads the correction type from the byte at nbegin.
        /// </summary>
        override public void Write(byte[] bValue, int nbegin, int len)
        {
            GammaType = bValue[nbegin];
        }

        override public void WriteToXml(XmlDocument xmlParent, XmlElement xe)
        {
        }

        override public void ReadFromXml(XmlElement xe)
        {
        }

        /// <summary>
        /// 判定两个数据单元是否近似相等
        /// </summary>
        /// <param name="drCurrent">比较的数据单元</param>
        /// <returns>true是近似相等</returns>
        override public bool Equals(AudioChannel drCurrent)
        {
            return (base.Equals(drCurrent) && GammaType == ((GammaLight)drCurrent).GammaType);
        }


        /// <summary>
        /// 设置亮度数据
        /// </summary>
        /// <param name="r">红</param>
        /// <param name="g">绿</param>
        /// <param name="b">兰</param>
        /// <param name="w">亮度</param>
        public void SetPixel(byte r, byte g, byte b, byte w)
        {
            Current.RCurrent = r;
            Current.GCurrent = g;
            Current.BCurrent = b;
            Current.WCurrent = w;
        }

        /// <summary>
        /// 获取亮度数据
        /// </summary>
        /// <param name="r">红</param>
        /// <param name="g">绿</param>
        /// <param name="b">兰</param>
        /// <param name="w">亮度</param>
        public void GetPixel(out byte r, out byte g, out byte b, out byte w)
        {
            r = Current.RCurrent;
            g = Current.GCurrent;
            b = Current.BCurrent;
            w = Current.WCurrent;
        }

        /// <summary>
        /// 象素点位置
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        public void GetPixelPosition(out int row, out int col)
        {
            row = Current.PositionY;
            col = Current.PositionX;
        }

        protected class GammaStrings
        {
            internal static string GammaKey;

            static GammaStrings()
            {
                GammaKey = RuntimeBootstrap.GetString(153406);
            }
        }

    }
}
