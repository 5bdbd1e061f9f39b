using System.Xml;
using Audio.Codecs;
using Bootstrap2;
using Lighting.Rgbw;
using App.Pixels;
using App.Streams;
using Imaging.ColorPalette;
namespace Lighting.Extended
{
    /// <summary>
    /// Takes the RGBW channels from RgbwColor and adds pixel and stream-cursor access. The
    /// overrides below do not call the base versions.
    /// </summary>
    public class ExtendedLight : RgbwColor, IPixelBuffer, IStreamCursor
    {
        private int m_nStateWithoutSignal;
        private RgbColor m_Currrent;

        public ExtendedLight()
        {
        }

        /// <summary>
        /// Protected, so only derived units pass a format and sizes. None of the values is stored.
        /// </summary>
        protected ExtendedLight(FZi6GJgLHt25hLVBhb.AudioFormat enumDatatype, int nChannelCount, int nRowCount)
        {
        }

        /// <summary>
        /// 无信号状态
        /// </summary>
         public int StateWithoutSignal
         {
             // Always reads 0 whatever was set; m_nStateWithoutSignal is not used.
             get { return 0; }
             set { }
         }

         public RgbColor Current
         {
             // Always null here, so callers must handle null. Only this class and derived types
             // may assign it.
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
            return true;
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
			// Out parameters must be assigned before returning, so every channel reports 0
			// whatever SetPixel received.
			r=0;
			g=0;
			b=0;
			w=0;
        }
				
        public void Seek(int body)
        {
        }
		
		/// <summary>
		/// Returns 0 after any Seek, so the position never reflects the argument given.
		/// </summary>
		public int GetPosition()
        {
            return 0;
        }

        /// <summary>
        /// 象素点位置
        /// </summary>
        /// <param name="row">行</param>
		/// <param name="col">列</param>
        public void GetPixelPosition(out int row, out int col)
        {
            // Both coordinates are always 0.
            row = 0;
            col=0;
        }

        protected class ExtendedStrings
        {
            internal static string ExtendedKey;

            static ExtendedStrings()
            {
                ExtendedKey = RuntimeBootstrap.GetString(153366);
            }
        }
 }
}
