using System.Drawing;

namespace Plus4GameEditor
{
    /// <summary>
    /// Pairs the colour the editor draws with the colour number used on the target machine; the two
    /// are stored separately and are not kept in sync here.
    /// </summary>
    public class GameColor
    {
        /// <summary>
        /// Color in RGB format.
        /// </summary>
        private Color _rgbColor;

        /// <summary>
        /// Color in plus4 format.
        /// </summary>
        private int _plus4Color;

        /// <summary>
        /// Color in RGB format.
        /// </summary>
        public Color RgbColor
        {
            get { return _rgbColor; }
            set { _rgbColor = value; }
        }

        /// <summary>
        /// Color in plus4 format.
        /// </summary>
        public int Plus4Color
        {
            get { return _plus4Color; }
            set { _plus4Color = value; }
        }
    }
}
