using System.Windows.Forms;
using System.Security.Cryptography;


namespace Lookup.Tables
{
    class LookupTables
    {
        /// <summary>
        /// 4 rows of 32769 bytes each, with column indices 0..32768.
        /// </summary>
        public static byte[,] LookupGrid = new byte[4, 32769];


    }
}
