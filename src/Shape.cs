/*
 * Draws a monochrome bitmap shape from its byte rows, one bit per pixel, painting each pixel as a
 * pixelSize square in the fore or back colour. The shape type sets the size: 8 by 8 for 1x1 and
 * animated character shapes, 8 wide by 16 high for 1x2, and 16 wide by 8 high for 2x1.
 */
using System;
using System.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.Runtime.Remoting.Channels;
using System.Security.Cryptography.X509Certificates;

namespace Plus4GameEditor
{
    public class Shape
    {
        private Guid _id;
        private int[] _bytes;
        private ShapeType _type;


        public Guid ID { get => _id; set => _id = value; }
        public int[] Bytes { get => _bytes; set => _bytes = value; }
        public ShapeType Type { get => _type; set => _type = value; }

        public void ShowShape(Graphics graphics, int x, int y, int pixelSize, Color backColor, Color foreColor)
        {
            // Types not handled in the switch keep a 0 by 0 size, so nothing is drawn for them.
            Size bitmapSize = new Size();

            switch (_type)
            {
                case ShapeType.Shape1x1:
                case ShapeType.AnimCharShape:
                    bitmapSize = new Size(8, 8);
                    break;
                case ShapeType.Shape1x2:
                    bitmapSize = new Size(8, 16);
                    break;
                case ShapeType.Shape2x1:
                    bitmapSize = new Size(16, 8);
                    break;
            }

            SolidBrush brush = new SolidBrush(Color.Black);
            for (int i = 0; i < bitmapSize.Height; i++)
            {
                int byteNr = 0;
                if (_type == ShapeType.Shape2x1)
                {
                    // A 2x1 row joins byte i as the left half and byte i+8 as the right half. For
                    // example, bytes[0] = 1 and bytes[8] = 128 give 384, which lights columns 7
                    // and 8.
                    byteNr = (_bytes[i] << 8) + _bytes[i + 8];
                }
                else
                {
                    // Only the low 8 bits of each entry are used.
                    byteNr = (byte)_bytes[i];
                }

                for (int j = 0; j < bitmapSize.Width; j++)
                {
                    if (_type == ShapeType.Shape2x1)
                    {
                        // The mask starts at the top bit of 16 and moves right one column per
                        // step.
                        brush.Color = (byteNr & (32768 >> j)) > 0 ? foreColor : backColor;
                    }
                    else
                    {
                        // Bit 7-j puts the highest bit in the leftmost column, so a row value of
                        // 129 lights columns 0 and 7.
                        brush.Color = ((byteNr >> 7 - j) & 1) == 1 ? foreColor : backColor;
                    }
                    graphics.FillRectangle(brush, x + j * pixelSize, y + i * pixelSize, pixelSize, pixelSize);
                }
            }

            brush.Dispose();
        }
        /// <summary>
        /// Draws black on white.
        /// </summary>
        public void ShowShape(Graphics graphics, int x, int y, int pixelSize)
        {
            ShowShape(graphics, x, y, pixelSize, Color.White, Color.Black);
        }

    }

}
