/*
 * Stores one setting, the on/off state used when no signal is captured, and maps it onto raw
 * bytes, XML, equality and a stream-cursor interface. Write takes the state from the first byte,
 * and the XML methods keep it as the text of a StateWithoutSignal child element. Seek and
 * GetPosition set and read the same field.
 */
using System;

using System.Xml;

using Audio.Codecs;
using Lighting.Extended;
using Lighting.Rgbw;
using App.Streams;
using uOSe0vMrmoRYSioMxdu;
namespace Transport.Signals
{
    //信号头及数据
    public class SignalChannel : RgbwColor, IStreamCursor
    {
        // Fields
        private int stateWithoutSignal;//未捕获到信号时的状态


         // Methods
        public SignalChannel()
        {

        }
        // Properties
        // 未捕获到信号时的状态 0关1开
        public int StateWithoutSignal
        {

            get
            {
                return this.stateWithoutSignal;
            }

            set
            {
                this.stateWithoutSignal = value;
            }
        }

        // Methods
        public override void Write(byte[] data, int startPos, int len)
        {
            // Only data[0] is read, whatever startPos and len are; a null or empty array ends in
            // the exception below.
            try
            {   //0、未捕获信号时的状态
                this.StateWithoutSignal = data[0];

            }
            catch
            {
                throw new Exception("ControllerCommandStructDataType_DmxTongdao.O2CSDnyboBnero2b8Va");
            }
        }

        public override void WriteToXml(XmlDocument doc, XmlElement parent)
        {
            XmlElement element;
            // This writes a child element holding the state as decimal text. ReadFromXml reads the
            // same element back.
            element = (XmlElement)parent.AppendChild(doc.CreateElement("StateWithoutSignal"));
            element.InnerText = Convert.ToString(this.StateWithoutSignal);
        }

        public override void ReadFromXml(XmlElement element)
        {
            // A missing StateWithoutSignal child makes SelectSingleNode return null, and this line
            // then throws.
            this.StateWithoutSignal = Convert.ToInt32(element.SelectSingleNode("StateWithoutSignal").InnerText);
        }

        public override bool Equals(AudioChannel other)
        {
            // A null argument or any other type compares unequal, and no base state is checked.
            SignalChannel da = other as SignalChannel;
            if (da == null)
            {
                return false;
            }
            if (this.StateWithoutSignal != da.StateWithoutSignal)
            {
                return false;
            }

            return true;
        }

        public void Seek(int T)
        {
            // The cursor position is the state itself, so Seek(1) makes GetPosition return 1.
            this.StateWithoutSignal = T ;
        }

        public int GetPosition()
        {
            return this.StateWithoutSignal;
        }
    }
}
