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
    /// Takes the RGBW channels from RgbwColor and adds pixel and stream-cursor access.
    /// </summary>
    public class ExtendedLight : RgbwColor, IPixelBuffer, IStreamCursor
    {
        private int m_nStateWithoutSignal;
        private RgbColor m_Currrent = new RgbColor(0, 0);

        public ExtendedLight()
        {
        }

        public ExtendedLight(int index)
        {
        }

        /// <summary>
        /// Protected, so only derived units pass a format and sizes: the current pixel spans
        /// nChannelCount cells in each of nRowCount rows.
        /// </summary>
        protected ExtendedLight(FZi6GJgLHt25hLVBhb.AudioFormat enumDatatype, int nChannelCount, int nRowCount)
        {
            format = enumDatatype;
            ChannelCount = nChannelCount;
            m_Currrent = new RgbColor(nChannelCount, nRowCount);
        }

        /// <summary>
        /// 无信号状态
        /// </summary>
         public int StateWithoutSignal
         {
             get { return m_nStateWithoutSignal; }
             set { m_nStateWithoutSignal = value; }
         }

         public RgbColor Current
         {
             // Only this class and derived types may assign it.
             get { return m_Currrent; }
             protected set { m_Currrent = value; }
         }

        /// <summary>
        /// Reads no bytes of its own, so the transport units built on it read only their own
        /// packets.
        /// </summary>
        override public void Write(byte[] bValue, int nbegin, int len)
        {
        }
        /// <summary>
        /// The colour as RgbwColor writes it, and the no-signal state in a StateWithoutSignal
        /// child, as SignalChannel writes it.
        /// </summary>
        override public void WriteToXml(XmlDocument xmlParent, XmlElement xe)
        {
            base.WriteToXml(xmlParent, xe);
            xe.AppendChild(xmlParent.CreateElement("StateWithoutSignal")).InnerText = System.Convert.ToString(StateWithoutSignal);
        }
        override public void ReadFromXml(XmlElement xe)
        {
            base.ReadFromXml(xe);
            StateWithoutSignal = System.Convert.ToInt32(xe.SelectSingleNode("StateWithoutSignal").InnerText);
        }
        /// <summary>
        /// 判定两个数据单元是否近似相等
        /// </summary>
        /// <param name="drCurrent">比较的数据单元</param>
        /// <returns>true是近似相等</returns>
        override public bool Equals(AudioChannel drCurrent)
        {
            return base.Equals(drCurrent) && StateWithoutSignal == ((ExtendedLight)drCurrent).StateWithoutSignal;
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
			r=Current.RCurrent;
			g=Current.GCurrent;
			b=Current.BCurrent;
			w=Current.WCurrent;
        }
				
        public void Seek(int body)
        {
            // Seek and GetPosition map onto the no-signal state, as in SignalChannel.
            StateWithoutSignal = body;
        }
		
		public int GetPosition()
        {
            return StateWithoutSignal;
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
