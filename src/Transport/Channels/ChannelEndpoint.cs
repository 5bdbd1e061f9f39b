/*
 * Holds the per-circuit settings of a dimming controller: a multiplier byte, a protocol-type byte
 * and a ChannelDevice handler that owns the remaining control-address bytes. Write parses a raw
 * byte block into these. WriteToXml and ReadFromXml save and restore them as attributes and a
 * child element, and the handler does its own part of each step. The handler starts null, so
 * SetHandler must run before Write, WriteToXml, or a ReadFromXml whose element has the child.
 */
using System;
using System.Xml;

using Audio.Codecs;
using Lighting.Extended;
using uOSe0vMrmoRYSioMxdu;
using Lighting.Channels;

namespace Transport.Channels
{
    /// <summary>
    /// 单灯回路控制器
    /// </summary>
    public class ChannelEndpoint : ExtendedLight, IRangeProcessor
    {
        // Fields
        // 当前测值倍频(乘1.5)
        private byte currentPlus;
        // 控制协议类型
        private byte protocolType; 
        //调光控制值地址 10000,0001,0000,0001
        private ChannelDevice controlCommandStructData =null;       

        
        public ChannelEndpoint(int index)
            : base(index)
        {
        }
        
        // Properties
        //串口转发给调光控制板的数据如下（共12个字节）
        //包头 源地址 目的地址 命令码 数据长度 数据块数据
        //命令块数据如下
        //1个字节 加1.5倍 0x00 0x01
        //1个字节 控制协议类型  0x01
        //10个字节 调光控制值地址 10000,0001,0000,0001
        //可能还会有命令块（未定义）
        //包尾 校验值,校验值等于源地址,目的地址,命令码,数据长度,数据内容的异或

        public byte CurrentPlus
        {
            
            get
            {
                return this.currentPlus;
            }
            
            set
            {
                this.currentPlus = value;
            }
        }

        public ChannelDevice GetHandler()
        {
            return this.controlCommandStructData;
        }

        public void SetHandler(ChannelDevice handler)
        {
            this.controlCommandStructData = handler;
        }

        public byte ProtocolType
        {
            
            get
            {
                return this.protocolType;
            }
            
            set
            {
                this.protocolType = value;
            }
        }

        // Methods
        public override void Write(byte[] aryLoop, int startPos, int len)
        {
            // The base class is given the block first. The parsing below then reads from index 0
            // of aryLoop, whatever startPos and len are.
            base.Write(aryLoop, startPos, len);
            try
            {
                // The block needs at least two bytes, and at least twice as many bytes as its
                // first value; for example, a first byte of 3 needs six bytes, so a five-byte
                // block is rejected.
                if ((aryLoop.Length < 2) || (aryLoop.Length < (aryLoop[0] * 2)))
                {
                    throw new Exception();
                }
                this.currentPlus = aryLoop[0];
                // The protocol type is byte 1, and the handler is given the address from offset 2.
                this.protocolType = aryLoop[1];
                controlCommandStructData.WriteFrom(aryLoop, 2);
            }
            catch
            {
                // Any failure in the try block, including the length check or a null handler, is
                // replaced by this exception with a fixed message, and the original exception is
                // not kept.
                throw new Exception("LoopProtocolType.O2CSDnyboBnero2b8Va");
            }
        }

        public override void WriteToXml(XmlDocument doc, XmlElement parent)
        {
            base.WriteToXml(doc, parent);
            parent.SetAttribute("CurrentPlus", Convert.ToString(this.currentPlus));
            parent.SetAttribute("ProtocolType", Convert.ToString(this.protocolType));
            controlCommandStructData.WriteXml(doc, (XmlElement)parent.AppendChild(doc.CreateElement("ControlCommandStructData")));
        }

        public override void ReadFromXml(XmlElement element)
        {
            base.ReadFromXml(element);
            this.currentPlus = Convert.ToByte(element.GetAttribute("CurrentPlus"));
            this.protocolType = Convert.ToByte(element.GetAttribute("ProtocolType"));
            // Without the child element the handler keeps its current contents, and only in that
            // case may the handler be null.
            if ((element.SelectSingleNode("ControlCommandStructData") as XmlElement) != null)
            {
                controlCommandStructData.ReadXml((XmlElement)element.SelectSingleNode("ControlCommandStructData"));
            }
        }

        public override bool Equals(AudioChannel other)
        {
            // The && stops before the casts unless base.Equals is true; the handler's contents are
            // not compared.
            return base.Equals(other) && this.currentPlus == ((ChannelEndpoint)other).currentPlus && this.protocolType == ((ChannelEndpoint)other).protocolType;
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
            return (int)this.currentPlus ;
        }

        public void GetBounds(out int first, out int second)
        {
            // Returns the two stored bytes, multiplier first and protocol type second.
            first = (int)currentPlus;
            second = (int)this.protocolType;

        }
    }
}
