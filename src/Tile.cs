/*
 * Builds a 16 by 16 tile from four 8 by 8 characters in a 2x2 layout, each with its own colour
 * index: 0 top-left, 1 top-right, 2 bottom-left, 3 bottom-right. The draw methods look up
 * character bitmaps in gameData.CharSet and colours in gameData.ColorSet, and offset each quadrant
 * by 8*pixelSize, so at pixelSize 3 quadrant 3 starts 24 pixels right and down. ShowCharTile draws
 * the bare characters, ShowColorTile draws flat colour blocks, and ShowTile draws the characters
 * in their colours over a shared background.
 */
using System.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.Runtime.Remoting.Channels;
using System.Security.Cryptography.X509Certificates;

namespace Plus4GameEditor
{
    public class Tile
    {
        /// <summary>
        /// Four indices into gameData.CharSet, in quadrant order; the draw methods read exactly
        /// entries 0 to 3.
        /// </summary>
        int[] _chars;
        /// <summary>
        /// Four indices into gameData.ColorSet, one per quadrant in the same order as the
        /// characters.
        /// </summary>
        int[] _colors;

        public int[] Chars { get => _chars; set => _chars = value; }
        public int[] Colors { get => _colors; set => _colors = value; }

        public Tile()
        {
            // A new tile uses character 32 and colour index 15 in every quadrant.
            _chars = new int[] { 32, 32, 32, 32 };
            _colors = new int[] { 15, 15, 15, 15 };
        }

        private void ShowChar(Graphics graphics, Character character, int x, int y, int pixelSize)
        {
            character.ShowChar(graphics, x, y, pixelSize);
        }
        /// <summary>
        /// Takes the fore colour before the back colour and passes them on in Character.ShowChar's
        /// order, back then fore, together with the character code and the show-type flag.
        /// </summary>
        private void ShowChar(Graphics graphics, Character character, int x, int y, int pixelSize, GameData gameData, Color foreColor, Color backColor, int charCode, bool showCharType)
        {
            character.ShowChar(graphics, x, y, pixelSize, backColor, foreColor, showCharType, charCode, gameData);
        }

        public void ShowCharTile(Graphics graphics, int x, int y, int pixelSize, GameData gameData)
        {
            ShowChar(graphics, gameData.CharSet[_chars[0]], x, y, pixelSize);
            ShowChar(graphics, gameData.CharSet[_chars[1]], x + 8 * pixelSize, y, pixelSize);
            ShowChar(graphics, gameData.CharSet[_chars[2]], x, y + 8 * pixelSize, pixelSize);
            ShowChar(graphics, gameData.CharSet[_chars[3]], x + 8 * pixelSize, y + 8 * pixelSize, pixelSize);
        }

        /// <summary>
        /// One SolidBrush takes each quadrant's colour in turn and is disposed at the end.
        /// </summary>
        public void ShowColorTile(Graphics graphics, int x, int y, int pixelSize, GameData gameData)
        {
            // Each quadrant is a solid square of 8*pixelSize pixels in that quadrant's colour.
            SolidBrush brush = new SolidBrush(gameData.ColorSet[_colors[0]].RgbColor);
            graphics.FillRectangle(brush, x, y, pixelSize * 8, pixelSize * 8);
            brush.Color = gameData.ColorSet[_colors[1]].RgbColor;
            graphics.FillRectangle(brush, x + 8 * pixelSize, y, pixelSize * 8, pixelSize * 8);
            brush.Color = gameData.ColorSet[_colors[2]].RgbColor;
            graphics.FillRectangle(brush, x, y + 8 * pixelSize, pixelSize * 8, pixelSize * 8);
            brush.Color = gameData.ColorSet[_colors[3]].RgbColor;
            graphics.FillRectangle(brush, x + 8 * pixelSize, y + 8 * pixelSize, pixelSize * 8, pixelSize * 8);
            brush.Dispose();
        }

        /// <summary>
        /// backColor is the same for all four quadrants, while each quadrant's foreground comes
        /// from its own colour index.
        /// </summary>
        public void ShowTile(Graphics graphics, int x, int y, int pixelSize, GameData gameData, Color backColor, bool showCharType)
        {
            ShowChar(graphics, gameData.CharSet[_chars[0]], x, y, pixelSize, gameData, gameData.ColorSet[_colors[0]].RgbColor, backColor, _chars[0], showCharType);
            ShowChar(graphics, gameData.CharSet[_chars[1]], x + 8 * pixelSize, y, pixelSize, gameData, gameData.ColorSet[_colors[1]].RgbColor, backColor, _chars[1], showCharType);
            ShowChar(graphics, gameData.CharSet[_chars[2]], x, y + 8 * pixelSize, pixelSize, gameData, gameData.ColorSet[_colors[2]].RgbColor, backColor, _chars[2], showCharType);
            ShowChar(graphics, gameData.CharSet[_chars[3]], x + 8 * pixelSize, y + 8 * pixelSize, pixelSize, gameData, gameData.ColorSet[_colors[3]].RgbColor, backColor, _chars[3], showCharType);
        }
    }
}
