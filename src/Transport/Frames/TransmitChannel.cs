/*
 * Holds a transmitter's transmission-mode byte and a ChannelDevice handler that takes the mode's
 * settings data. Write takes the mode from the first byte of a raw block and hands the handler a
 * copy of the bytes from offset 2 on. WriteToXml and ReadFromXml store the mode as an attribute
 * and let the handler write and read its own child element. The handler field starts null, so
 * SetOutputHandler must be called before those methods use it.
 */
using System;
using System.Collections .Generic ;
using System.IO;
using System.Xml;

using Audio.Codecs;
using Lighting.Extended;
using uOSe0vMrmoRYSioMxdu;
using Lighting.Channels;


namespace Transport.Frames
{
    /// <summary>
    /// 手动回路
    /// </summary>
    public class TransmitChannel : ExtendedLight, IRangeProcessor
    {
        // Fields
        private byte transmitMode; // [0,0]发射控制器传输模式
        private ChannelDevice controlCommandStructData;        // [1-18]发射控制器传输模式设置数据区地址信息
    

        // Methods
        public TransmitChannel(int index)
            : base(index)
        {
        }

        // Properties
        //传输模式 0定时模式 1智能模式 2即时模式
        public byte TransmitMode
        {

            get
            {
                return this.transmitMode;
            }

            set
            {
                this.transmitMode = value;
            }
        }

        public ChannelDevice GetOutputHandler()
        {
            return this.controlCommandStructData;
        }

        public void SetOutputHandler(ChannelDevice handler)
        {
            this.controlCommandStructData = handler;
        }

        // Methods
        public override void Write(byte[] aryLoop, int startPos, int len)
        {
            base.Write(aryLoop, startPos, len);
            try
            {
                // The first byte also sets the length rule: a mode of 2 needs at least four bytes,
                // and any block shorter than two bytes is rejected.
                if ((aryLoop.Length < 2) || (aryLoop.Length < (aryLoop[0] * 2)))
                {
                    throw new Exception();
                }
                this.transmitMode = aryLoop[0]; 
                // The stream covers byte 2 to the end, so byte 1 is not read here. ToArray copies
                // these bytes into a new array, which is why the handler starts at offset 0; a
                // 10-byte block gives the handler 8 bytes.
                MemoryStream memorystm= new MemoryStream(aryLoop,2,(aryLoop.Length-2));
                this.controlCommandStructData.WriteFrom(memorystm.ToArray(), 0);
            }
            catch
            {
                // Every failure inside the try, whether a failed check or a null handler, surfaces
                // as this same message.
                throw new Exception("LoopProtocolType.O2CSDnyboBnero2b8Va");
            }
        }

        public override void WriteToXml(XmlDocument doc, XmlElement parent)
        {
            base.WriteToXml(doc, parent);
            parent.SetAttribute("TransmitMode", Convert.ToString(this.transmitMode));
            controlCommandStructData.WriteXml(doc, (XmlElement)parent.AppendChild(doc.CreateElement("ControlCommandStructData")));
        }

        public override void ReadFromXml(XmlElement element)
        {
            base.ReadFromXml(element);
            this.transmitMode = Convert.ToByte(element.GetAttribute("TransmitMode"));
            if ((element.SelectSingleNode("ControlCommandStructData") as XmlElement) != null)
            {
                controlCommandStructData.ReadXml((XmlElement)element.SelectSingleNode("ControlCommandStructData"));
            }


        }

        public override bool Equals(AudioChannel other)
        {
            // Besides the base comparison, only the mode is compared; the handler's data is not.
            return base.Equals(other) && this.transmitMode == ((TransmitChannel)other).transmitMode;
        }
        
        public void SetRange(int W, int H)
        {
            try
            {
            }
            catch
            {
            }
        }

        public int GetValue(int index)
        {
            return (int)this.transmitMode  ;
        }

        public void GetBounds(out int first, out int second)
        {
            first = (int)transmitMode;
            // Only the mode is reported, and the second bound is always zero.
            second = 0 ;

        }
    }
}
