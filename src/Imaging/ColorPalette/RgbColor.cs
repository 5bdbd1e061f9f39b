/*
 * A colour with a grid position. It writes its four channel bytes into a buffer in red, green,
 * blue, white order and stores them in XML as one hex attribute. The private channel bytes are set
 * only by ReadFromXml; the RCurrent to WCurrent properties are separate storage that Write,
 * WriteToXml and Equals never read.
 */
using System;
using System.Linq;
using System.Xml;
using App.Buffers;

namespace Imaging.ColorPalette
{
    public class RgbColor : IBufferWriter
    {
        public int PositionY;
        public int PositionX;
        private byte red = 0;
        private byte white = 0;
        private byte blue = 0;
        private byte green = 0;

        public RgbColor(int cellsPerRow, int rowCount)
        {
            // The first argument becomes PositionX and the second becomes PositionY.
            this.PositionX = cellsPerRow;
            this.PositionY = rowCount;
        }

        public byte RCurrent { get; set; }

        public byte GCurrent { get; set; }

        public byte BCurrent { get; set; }

        public byte WCurrent { get; set; }

        /// <summary>
        /// Fills data[pos] through data[pos + 3] in red, green, blue, white order, so the array
        /// needs at least pos + 4 elements or this throws.
        /// </summary>
        public void Write(byte[] data, int pos, int sz_chdef)
        {
            data[pos] = this.red;
            data[pos + 1] = this.green;
            data[pos + 2] = this.blue;
            data[pos + 3] = this.white;
        }

        /// <summary>
        /// Writes the colour out as an attribute of eight uppercase hex digits, RRGGBBWW. For
        /// example red 255 with the rest 0 gives "FF000000".
        /// </summary>
        public void WriteToXml(XmlDocument xmlDoc, XmlElement chdef)
        {
            XmlAttribute node = xmlDoc.CreateAttribute("lineColor");
            string str = this.red.ToString("X2") + this.green.ToString("X2") + this.blue.ToString("X2") + this.white.ToString("X2");
            XmlNode newChild = xmlDoc.CreateTextNode(str);
            node.AppendChild(newChild);
            chdef.Attributes.Append(node);
        }

        /// <summary>
        /// Reads the attribute back. It needs "lineColor" with at least 8 hex chars, or it throws.
        /// </summary>
        public void ReadFromXml(XmlElement chdef)
        {
            // Pairs are read in the same RRGGBBWW order that WriteToXml writes, so a round trip
            // restores all four bytes. Lowercase hex also parses, and characters after the eighth
            // are ignored.
            this.red = Convert.ToByte(chdef.Attributes["lineColor"].Value.Substring(0, 2), 0x10);
            this.green = Convert.ToByte(chdef.Attributes["lineColor"].Value.Substring(2, 2), 0x10);
            this.blue = Convert.ToByte(chdef.Attributes["lineColor"].Value.Substring(4, 2), 0x10);
            this.white = Convert.ToByte(chdef.Attributes["lineColor"].Value.Substring(6, 2), 0x10);
        }

        public virtual bool Equals(RgbColor other)
        {
            // Both positions and all four private channel bytes must match. The RCurrent to
            // WCurrent properties play no part, and a null argument gives false.
            return ((other != null) && (((this.PositionY == other.PositionY) && ((this.PositionX == other.PositionX) && (this.red == other.red))) && ((this.green == other.green) && (this.blue == other.blue) && (this.white == other.white))));
        }

        protected class StringTable
        {
            internal static string FourthString = Bootstrap2.RuntimeBootstrap.d29oqcSGRmh(0x256de);
            internal static string ThirdString = Bootstrap2.RuntimeBootstrap.d29oqcSGRmh(0x256ca);
            internal static string FirstString = Bootstrap2.RuntimeBootstrap.d29oqcSGRmh(0x256a2);
            internal static string SecondString = Bootstrap2.RuntimeBootstrap.d29oqcSGRmh(0x256b6);
        }
    }
}
