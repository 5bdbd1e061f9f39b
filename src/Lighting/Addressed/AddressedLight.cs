using System.Xml;
using Audio.Codecs;
using Bootstrap2;
using Lighting.Extended;
namespace Lighting.Addressed
{
    public class AddressedLight : ExtendedLight
	{
		private bool m_bAutoAddressing;

        public AddressedLight()
        {
        }

        protected AddressedLight(FZi6GJgLHt25hLVBhb.AudioFormat enumDatatype, int nChannelCount, int nRowCount)
            : base(enumDatatype, nChannelCount, nRowCount)
        {
        }

		public bool AutoAddressing
		{
            // Only code in the same assembly may assign it.
            get { return m_bAutoAddressing; }
			internal set { m_bAutoAddressing = value; }
		}

		
 
        /// <summary>
        /// The base unit's bytes, then one byte for the flag: any value but 0 turns it on.
        /// </summary>
        override public void Write(byte[] bValue, int nbegin, int len)
        {
            base.Write(bValue, nbegin, len);
            AutoAddressing = bValue[nbegin + 4] != 0;
        }
        override public void WriteToXml(XmlDocument xmlParent, XmlElement xe)
        {
            base.WriteToXml(xmlParent, xe);
        }
        override public void ReadFromXml(XmlElement xe)
        {
            base.ReadFromXml(xe);
        }

     	/// <summary>
        /// 判定两个数据单元是否近似相等
        /// </summary>
        /// <param name="drCurrent">比较的数据单元</param>
        /// <returns>true是近似相等</returns>
        override public bool Equals(AudioChannel drCurrent)
        {
            return base.Equals(drCurrent) && AutoAddressing == ((AddressedLight)drCurrent).AutoAddressing;
        }

        protected class AddressedStrings
        {
            internal static string AddressKey;

            static AddressedStrings()
            {
                // Fetched once, the first time AddressedStrings is used.
                AddressKey = RuntimeBootstrap.GetString(56506);
            }
        }
	}
}
