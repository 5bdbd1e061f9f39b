using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Xml.Schema;

namespace App.Regions.Batches
{
    /// <summary>
    /// 绘制区域元素集合
    /// </summary>
    public class RegionBatchCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Each entry is one batch of regions, stored as an array reference.
        /// </summary>
        public System.Drawing.Region[] this[int index] {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return (System.Drawing.Region[])List[index];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                List[index]=value;
            }
        }

        public void AddRegions(System.Drawing.Region[] value) {
            List.Add(value);
        }

        /// <summary>
        /// Removes the first occurrence of the batch value; a batch that is not in the list throws
        /// ArgumentException.
        /// </summary>
        public void RemoveRegions(System.Drawing.Region[] value) {
            List.Remove(value);
        }

        public void RemoveBatchAt(int value) {
            List.RemoveAt(value);
        }
    }
}
