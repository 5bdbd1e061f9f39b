/*
 * Adds a one-byte step value to the addressed unit. Write reads the base layout and then the step
 * byte, and Equals also compares it. The XML methods only call the base, so the step value is not
 * kept in XML.
 */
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
            get { return m_bStepValue; }
            set { m_bStepValue = value; }
        }


        /// <summary>
        /// The base unit's bytes, then one byte for the step value.
        /// </summary>
        override public void Write(byte[] bValue, int nbegin, int len)
        {
            base.Write(bValue, nbegin, len);
            // Offset 5 follows the flag byte AddressedLight reads at nbegin + 4; e.g. with nbegin
            // 10 the step value comes from bValue[15]. len is not checked.
            StepValue = bValue[nbegin + 5];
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
            return base.Equals(drCurrent) && StepValue == ((SteppedLight)drCurrent).StepValue;
        }

        protected class SteppedStrings
        {
            internal static string SteppedKey;

            static SteppedStrings()
            {
                SteppedKey = RuntimeBootstrap.GetString(153428);
            }
        }
    }
}
