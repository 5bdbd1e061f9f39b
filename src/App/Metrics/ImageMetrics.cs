/*
 * Holds thirty-two numeric fields in one value type: twenty-three ints and nine doubles.
 */
namespace App.Metrics
{
    /// <summary>
    /// Because this is a struct, assigning it or passing it by value copies all thirty-two fields,
    /// so changes to a copy never reach the original.
    /// </summary>
    public struct ImageMetrics
    {
        public int Value1;
        public int Value2;
        public int Value3;
        public int Value4;
        public int Value5;
        public int Value6;
        public int Value7;
        public int Value8;
        public int Value9;
        public int Value10;
        public int Value11;
        /// <summary>
        /// This is the only double among Value1 to Value24.
        /// </summary>
        public double Value12;
        public int Value13;
        public int Value14;
        public int Value15;
        public int Value16;
        public int Value17;
        public int Value18;
        public int Value19;
        public int Value20;
        public int Value21;
        public int Value22;
        public int Value23;
        public int Value24;
        /// <summary>
        /// Every field from here through Value32 is a double.
        /// </summary>
        public double Value25;
        public double Value26;
        public double Value27;
        public double Value28;
        public double Value29;
        public double Value30;
        public double Value31;
        public double Value32;
    }
}
