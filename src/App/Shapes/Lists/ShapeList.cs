/*
 * Keeps Shape objects in a CollectionBase list with a typed append, removal by index, and an
 * indexer that casts each element back to App.Shapes.Shape.
 */
using System.Security.Cryptography;
using System.Collections;
using System.Runtime.CompilerServices;

namespace App.Shapes.Lists
{
    /// <summary>
    /// 绘制元素集合
    /// </summary>
    public class ShapeList : System.Collections.CollectionBase
    {
        public void AppendShape(App.Shapes.Shape value) {
            List.Add(value);
        }

        public void RemoveAtIndex(int value) {
            // An index outside 0..Count-1 throws ArgumentOutOfRangeException.
            List.RemoveAt(value);
        }

        public App.Shapes.Shape this[int index] {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return (App.Shapes.Shape)List[index];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                List[index] = value;
            }
        }
    }
}
