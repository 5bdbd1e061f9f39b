using Bootstrap2;

namespace Lighting.Channels {
	/// <summary>
	/// 单元数据
	/// </summary>
	public class ChannelDevice {
		#region 数据成员
		protected FZi6GJgLHt25hLVBhb.AudioFormat Owner;
		public int StartChannel;

		public int ChannelSpan;
		#endregion

		#region 公有方法
		//点分布列数数组
		private int[] m_arrPixelRow;
		/// <summary>
		/// Reads always yield null and assignments are discarded. m_arrPixelRow is not used by this
		/// property.
		/// </summary>
		public int[] SelfChannelCount {
			get { return null; }
			set { }
		}

	public ChannelDevice(FZi6GJgLHt25hLVBhb.AudioFormat enumDatatype, int nChannelCount, int nRowCount, int nColCount)
    {}

public void Write(byte[] bValue, int nbegin, int len)
    {}

               public void LoadXml(System.Xml.XmlDocument xmlParent, System.Xml.XmlElement xe)
      {}

       public void SaveXml(System.Xml.XmlElement xe)
    {}



		/// <summary>
		/// Returns true for any argument, null included, so any two units compare as equal. Only
		/// this method is virtual here; Write, LoadXml and SaveXml are not.
		/// </summary>
		public virtual bool Equals(ChannelDevice drCurrent){
			return true;
		}
        #endregion

		protected class ChannelStrings {
			internal static string ResourceKey;
			internal static string[] ResourceKeys;

			static ChannelStrings() {
				// The keys are fetched once, the first time ChannelStrings is used. The array
				// holds eight keys in a fixed order.
				ResourceKey = RuntimeBootstrap.GetString(153330);
				ResourceKeys = new string[] {
					RuntimeBootstrap.GetString(7398),
					RuntimeBootstrap.GetString(7432),
					RuntimeBootstrap.GetString(7594),
					RuntimeBootstrap.GetString(7756),
					RuntimeBootstrap.GetString(7918),
					RuntimeBootstrap.GetString(8080),
					RuntimeBootstrap.GetString(8242),
					RuntimeBootstrap.GetString(8404)
				};
			}
		}
	}
}
