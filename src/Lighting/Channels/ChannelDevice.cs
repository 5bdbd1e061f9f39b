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
		/// The column count of each row.
		/// </summary>
		public int[] SelfChannelCount {
			get { return m_arrPixelRow; }
			set { m_arrPixelRow = value; }
		}

	/// <summary>
	/// nRowCount rows of nColCount columns each, spanning nChannelCount channels.
	/// </summary>
	public ChannelDevice(FZi6GJgLHt25hLVBhb.AudioFormat enumDatatype, int nChannelCount, int nRowCount, int nColCount)
    {
		Owner = enumDatatype;
		ChannelSpan = nChannelCount;
		m_arrPixelRow = new int[nRowCount];
		for (int i = 0; i < nRowCount; i++)
			m_arrPixelRow[i] = nColCount;
	}

	/// <summary>
	/// Reads the column count of each row, one byte a row, from nbegin.
	/// </summary>
public void Write(byte[] bValue, int nbegin, int len)
    {
		for (int i = 0; i < m_arrPixelRow.Length; i++)
			m_arrPixelRow[i] = bValue[nbegin + i];
	}

	public void WriteFrom(byte[] bValue, int nbegin)
	{
		Write(bValue, nbegin, bValue.Length - nbegin);
	}

               public void WriteXml(System.Xml.XmlDocument xmlParent, System.Xml.XmlElement xe)
      {}

       public void ReadXml(System.Xml.XmlElement xe)
    {}



		/// <summary>
		/// Units with the same channels and rows compare equal. Only this method is virtual here;
		/// Write, WriteXml and ReadXml are not.
		/// </summary>
		public virtual bool Equals(ChannelDevice drCurrent){
			return drCurrent != null && StartChannel == drCurrent.StartChannel && ChannelSpan == drCurrent.ChannelSpan && System.Linq.Enumerable.SequenceEqual(m_arrPixelRow, drCurrent.m_arrPixelRow);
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
