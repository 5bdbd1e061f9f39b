using System.Drawing;

namespace App.Display.Contracts
{
    public interface IColorDisplay
    {
        /// <summary>
        /// The Graphics object belongs to the caller, which creates and disposes it.
        /// </summary>
        void Draw2(Graphics g);
        Color TintColor();
        /// <summary>
        /// Despite the accessor-style name, this is a plain interface method that callers invoke
        /// directly.
        /// </summary>
        void set_FillColor(Color p0);
    }
}
