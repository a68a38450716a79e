using System.Runtime.InteropServices;

namespace Okra.View
{
    /// <summary>
    /// Where the mouse pointer is on the screen at the moment this is created.
    /// </summary>
    public class CurrentMousePosition
    {
        public CurrentMousePosition()
        {
            System.Drawing.Point point;
            GetCursorPos(out point);
            this.X = point.X;
            this.Y = point.Y;
        }

        /// <summary>
        /// The pointer's horizontal position in screen pixels.
        /// </summary>
        public int X { get; private set; }

        /// <summary>
        /// The pointer's vertical position in screen pixels.
        /// </summary>
        public int Y { get; private set; }

        [DllImport("user32.dll")]
        private static extern bool GetCursorPos(out System.Drawing.Point point);
    }
}
