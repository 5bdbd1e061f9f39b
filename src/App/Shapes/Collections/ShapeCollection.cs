/*
 * Keeps Shape objects in a CollectionBase list and draws them all at one scale, in list order,
 * through each shape's own Draw(graphics, scale) overload.
 */
using System.Collections;
using System.Security;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace App.Shapes.Collections
{
    /// <summary>
    /// 绘制元素集合
    /// </summary>
    public class ShapeCollection : System.Collections.CollectionBase
    {
        private App.Shapes.Lists.ShapeList shapeList;

        /// <summary>
        /// Hides the base Count but returns the same value, read through List.
        /// </summary>
        public int Count
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.List.Count;
            }
        }

        /// <summary>
        /// CollectionBase rejects null with ArgumentNullException, so DrawAll never meets a null
        /// element added here.
        /// </summary>
        public void AddShape(App.Shapes.Shape value) {
            List.Add(value);
        }

        public void RemoveShapeAt(int value) {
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

        /// <summary>
        /// Each shape divides its own coordinates by scale, so scale 2 halves every coordinate.
        /// </summary>
        public void DrawAll(Graphics graphics, double scale) {
            for (int i = 0; i < List.Count; i++) {
                (List[i] as App.Shapes.Shape).Draw(graphics, scale);
            }
        }
    }
}
