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
        /// Per the field's own note, 0 selects linear grey and 1 selects gamma 2.2. The getter
        /// always returns 0, so reads always report linear.
        /// </summary>
        public byte GammaType
        {
            get { return 0; }
            set { }
        }

        private RgbColor m_Currrent;
        public RgbColor Current
        {
            // Always returns null. Only this class and derived types may set it.
            get { return null; }
            protected set { }
        }

        override public void Write(byte[] bValue, int nbegin, int len)
        {
        }

        override public void LoadFromXml(XmlDocument xmlParent, XmlElement xe)
        {
        }

        override public void SaveToXml(XmlElement xe)
        {
        }

        /// <summary>
        /// 判定两个数据单元是否近似相等
        /// </summary>
        /// <param name="drCurrent">比较的数据单元</param>
        /// <returns>true是近似相等</returns>
        override public bool Equals(AudioChannel drCurrent)
        {
            // Every comparison succeeds, null argument included.
            return (true);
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
            // All four outputs are set to 0 because out parameters must be assigned. Values passed
            // to SetPixel are not returned.
            r = 0;
            g = 0;
            b = 0;
            w = 0;
        }

        /// <summary>
        /// 象素点位置
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        public void GetPixelPosition(out int row, out int col)
        {
            // The position always reads as row 0, column 0.
            row = 0;
            col = 0;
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
