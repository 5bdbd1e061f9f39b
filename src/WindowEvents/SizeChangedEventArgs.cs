/*
 * Carries an overlay area's top-left screen position and its size to ResizeRequested listeners.
 * The private setters fix the values at construction.
 */
using System;
using System.Drawing;

namespace WindowEvents
{
    public class SizeChangedEventArgs : EventArgs
    {
        public SizeChangedEventArgs(Point location, int width, int height)
        {
            Location = location;
            Width = width;
            Height = height;
        }

        /// <summary>
        /// In screen coordinates, excluding the overlay's frame, as OptionsForm writes it straight
        /// into its X and Y fields.
        /// </summary>
        public Point Location { get { return location; } private set { location = value; } }
        public int Width { get { return width; } private set { width = value; } }
        public int Height { get { return height; } private set { height = value; } }

        private Point location;
        private int width;
        private int height;
    }
}
