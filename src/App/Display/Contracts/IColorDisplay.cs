/*
 * Contract for painting a fill and getting or setting its color.
 */
using System.Drawing;

namespace App.Display.Contracts
{
    public interface IColorDisplay
    {
        void DrawFill(Graphics graphics);
        Color GetFillColor();
        void SetFillColor(Color color);
    }
}
