/*
 * Keeps System.Drawing.Point values, boxed, in a CollectionBase list, with typed add helpers and a
 * typed indexer; the getter unboxes a copy, so changing a returned Point leaves the stored one as
 * it was.
 */
using System.Drawing.Drawing2D;
using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace App.Points.Collections
{
    public class PointCollection : System.Collections.CollectionBase
    {
        public Point this[int index] {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (System.Drawing.Point)List[index];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                List[index] = value;
            }
        }

        public void AddPoint(System.Drawing.Point value) {
            List.Add(value);
        }

        public void AddCoordinates(int x, int y) {
            List.Add(new System.Drawing.Point(x, y));
        }

        /// <summary>
        /// Adds the array's points in order and keeps duplicates.
        /// </summary>
        public void AddPoints(System.Drawing.Point[] value) {
            for (int i = 0; i < value.Length; i++) {
                List.Add(value[i]);
            }
        }
    }
}
