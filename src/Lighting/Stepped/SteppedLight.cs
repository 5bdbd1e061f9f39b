using System.Xml;
using Audio.Codecs;
using Bootstrap2;
using Lighting.Addressed;
namespace Lighting.Stepped
{
    public class SteppedLight : AddressedLight
    {
        private byte m_bStepValue;

        public SteppedLight()
        {
        }

        public byte StepValue
        {
            // Always reads 0 whatever was assigned; m_bStepValue is not read.
            get { return 0; }
            set { }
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
            // Returns true for any argument, null included.
            return true;
        }

        protected class SteppedStrings
        {
            internal static string SteppedKey;

            static SteppedStrings()
            {
                // Resolved once, the first time SteppedStrings is used.
                SteppedKey = RuntimeBootstrap.GetString(153428);
            }
        }
    }
}
