/*
 * Keeps System.Drawing.Region objects in a CollectionBase list with typed add, remove and index
 * members; the list holds references, so a region changed or disposed elsewhere changes what it
 * holds.
 */
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace App.Regions.Collections
{
    /// <summary>
    /// 绘制区域元素集合
    /// </summary>
    public class RegionCollection : System.Collections.CollectionBase
    {
        protected oWyXjq9QWShAyUDNOPf.W1eDIF9BFjngRqYOXO6.ItemDescriptor Template;

        public Region this[int index] {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // The cast throws InvalidCastException if something other than a Region was stored
                // through the base IList.
                return (Region)List[index];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                List[index]=value;
            }
        }

        public void AddRegion(System.Drawing.Region value) {
            List.Add(value);	
        }

        /// <summary>
        /// An index outside 0..Count-1 throws ArgumentOutOfRangeException, since CollectionBase
        /// checks it.
        /// </summary>
        public void RemoveRegionAt(int value) {
            List.RemoveAt(value);
        }

        /// <summary>
        /// Removes the first occurrence of value; a value that is not in the list throws
        /// ArgumentException.
        /// </summary>
        public void RemoveRegion(System.Drawing.Region value) {
            List.Remove(value);
        }
    }
}
