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
        {
        }

		public bool AutoAddressing
		{
            // Always true. Only code in the same assembly may assign it, and assigning has no
            // effect; m_bAutoAddressing is not used.
            get { return true; }
			internal set {}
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
            // Returns true for any argument, null included, the same result as ExtendedLight.
            return true;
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
