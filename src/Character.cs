/*
 * Stores one 8×8 character as eight row values and paints it into a GDI+ Graphics as a grid of
 * filled squares. The full ShowChar is the only method that draws; the two shorter overloads fill
 * in defaults and call it. When showCharType is set, it also looks up the character's type in
 * gameData.CharTypes, tints the cell by type, outlines it, and for type 7 draws a direction arrow
 * chosen by gameData.SubTypes.
 */
using System.Drawing;

namespace Plus4GameEditor
{
    public class Character
    {
        /// <summary>
        /// Image bytes of a character
        /// </summary>
        private int[] _bytes;

        /// <summary>
        /// Image bytes of a character
        /// </summary>
        public int[] Bytes
        {
            get
            {
                return _bytes;
            }
            set
            {
                _bytes = value;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Character()
        {
            // Starts as eight zeros, so a new character draws entirely in the background color.
            _bytes = new int[8];
        }

        /// <summary>
        /// Show the character at the specified position
        /// </summary>
        /// <param name="graphics">Drawing context</param>
        /// <param name="x">Left position</param>
        /// <param name="y">Top position</param>
        /// <param name="pixelSize">Zoom factor</param>
        /// <param name="backColor">Background color</param>
        /// <param name="foreColor">Foreground color</param>
        public void ShowChar(Graphics graphics, int x, int y, int pixelSize, Color backColor, Color foreColor, bool showCharType, int charCode, GameData gameData)
        {
            SolidBrush brush = new SolidBrush(Color.Black);
            Pen pen = new Pen(Color.Black);
            // Bytes must hold at least eight entries, because rows 0 through 7 are read by index.
            // Only the low eight bits of each entry are used, because of the cast to byte.
            for (int line = 0; line < 8; line++)
            {
                byte data = (byte)_bytes[line];
                for (int co = 0; co < 8; co++)
                {
                    // Bit 7 is the leftmost column. For example, with a row value of 0x81 and
                    // pixelSize 3, columns 0 and 7 are foreground, and column 7's square starts at
                    // x + 21.
                    switch ((data >> (7 - co)) & 1)
                    {
                        case 0:
                            brush.Color = backColor;
                            break;
                        case 1:
                            brush.Color = foreColor;
                            break;
                    }
                    graphics.FillRectangle(brush, x + (co * pixelSize), y + (line * pixelSize), pixelSize, pixelSize);
                } 
            }

            // gameData is read only inside this branch, so callers passing false may pass null.
            if (showCharType)
            {
                // show cookie types
                Color chartypeColor = Color.Black;
                // charCode must be a valid index into both CharTypes and SubTypes.
                int charValue = gameData.CharTypes[charCode];
                switch (charValue)
                {
                    case 0:
                        chartypeColor = Color.Black;        // inactive
                        break;
                    case 1:
                        chartypeColor = Color.Gray;         // transparent
                        break;
                    case 3:
                        chartypeColor = Color.Red;          // protective
                        break;
                    case 2:
                    case 5:
                        chartypeColor = Color.Green;        // collectible, complex collectible
                        break;
                    case 7:
                        chartypeColor = Color.Blue;        // Two ways elevator
                        break;
                    default:
                        chartypeColor = Color.Black;
                        break;
                }
                // Type 0 and every unlisted type map to black, so they get no tint, outline or
                // arrow.
                if (chartypeColor != Color.Black)
                {
                    // Alpha 150 keeps the character's pixels visible under the tint.
                    brush.Color = Color.FromArgb(150, chartypeColor);
                    graphics.FillRectangle(brush, x, y,  pixelSize * 8, pixelSize * 8);
                    pen.Width = 1f;
                    pen.Color = Color.Cyan;
                    // The width and height are reduced by one because DrawRectangle covers width +
                    // 1 pixels, which keeps the outline inside the 8 × pixelSize cell.
                    graphics.DrawRectangle(pen, x , y, pixelSize * 8 - 1, pixelSize * 8 - 1);
                    if (charValue == 7)
                    {
                        // two ways elevator type, show direction
                        int subType = gameData.SubTypes[charCode];
                        pen.Color = Color.White;
                        switch (subType) 
                        {
                            case 1:
                                // show left arrow subtype 1
                                graphics.DrawLine(pen, x + pixelSize , y + pixelSize * 4, x + (pixelSize * 3), y + (pixelSize * 3));
                                graphics.DrawLine(pen, x + pixelSize, y + pixelSize * 4, x + (pixelSize * 3), y + (pixelSize * 5));
                                break;
                            case 2:
                                // show right arrow subtype 2
                                graphics.DrawLine(pen, x + (pixelSize * 6), y + pixelSize * 4, x + (pixelSize * 4), y + pixelSize * 3);
                                graphics.DrawLine(pen, x + (pixelSize * 6), y + pixelSize * 4, x + (pixelSize * 4), y + pixelSize * 5);
                                break;
                        }
                        // The shaft runs from column 1 to column 6 along row 4 for every subtype.
                        // Subtypes other than 1 and 2 get only the shaft. With pixelSize 4, it
                        // spans from x + 4 to x + 24 at y + 16.
                        graphics.DrawLine(pen, x + pixelSize, y + pixelSize * 4, x + (pixelSize * 6), y + pixelSize * 4);
                    }
                }
            }

            pen.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// Show a character at the specified position.
        /// </summary>
        public void ShowChar(Graphics graphics, int x, int y, int pixelSize, Color backColor, Color foreColor)
        {
            // Passing false skips the type overlay, so the null gameData and charCode 0 are never
            // used.
            ShowChar(graphics, x, y, pixelSize, backColor, foreColor, false, 0, null);
        }

        public void ShowChar(Graphics graphics, int x, int y, int pixelSize)
        {
            // Draws with a white background and black foreground.
            ShowChar(graphics, x, y, pixelSize, Color.White, Color.Black);
        }
    }
}
