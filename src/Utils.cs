using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Plus4GameEditor
{
    public enum ShapeType
    {
        Shape1x1 = 0,
        Shape1x2 = 1,
        Shape2x1 = 2,
        AnimCharShape = 3
    }

    public enum GridType
    {
        Tile = 0,
        Character = 1,
    }

    public enum DirectionType
    {
        Horizontal = 0,
        Vertical = 1
    }

    public enum BobType
    {
        Horizontal1x1 = 0,
        Horizontal2x1 = 1,
        Vertical1x1 = 2,
        Vertical2x1 = 3
    }

    public enum BobSize
    {
        Size1x1 = 0,
        Size2x1 = 1
    }

    public static class Utils
    {
        private static MainForm _mainForm;

        public static T[] SubArray<T>(this T[] array, int offset, int length)
        {
            return new ArraySegment<T>(array, offset, length).ToArray();
        }

        public static void Init(MainForm mainForm)
        {
            _mainForm = mainForm;
        }

        /// <summary>
        /// Init must have run first, or _mainForm is null.
        /// </summary>
        public static void SetAcceptButton(Button button)
        {
            _mainForm.AcceptButton = button;
        }

        public static void ClearAcceptButton()
        {
            _mainForm.AcceptButton = null;
        }

        /// <summary>
        /// The whole number in text, or value when text holds none, so a box left empty or holding
        /// other text keeps the stored value instead of throwing as Convert.ToInt32 does.
        /// </summary>
        public static int ToInt32(string text, int value)
        {
            int number;
            return int.TryParse(text, out number) ? number : value;
        }
        
        public static byte[] CompressArray(byte[] arrayToCompress)
        {
            var compressedArray = new List<byte>();
            // Starts at -1, which no byte equals, so the first byte always opens a new chunk.
            int lastValue = -1;
            var chunk = new List<byte>();
            // Runs one step past the end so the final chunk is flushed on the extra pass. Empty
            // input returns an empty array.
            for (int i = 0; i < arrayToCompress.Length + 1; i++)
            {
                // A run is capped at 255 so its length fits in one byte. A longer run continues as
                // a new chunk.
                if (i < arrayToCompress.Length && arrayToCompress[i] == lastValue && chunk.Count < 255)
                {
                    chunk.Add(arrayToCompress[i]);
                    continue;
                }
                if (chunk.Count > 0)
                {
                    // Runs longer than 3 become the triple 255, count, value, so five zeros become
                    // 255, 5, 0. Shorter runs are copied as they stand, because the triple would
                    // not be shorter, except runs of 255, the triple's marker: one 255 becomes
                    // 255, 1, 255.
                    if (chunk.Count > 3 || chunk[0] == 255)
                    {
                        compressedArray.Add(255);
                        compressedArray.Add((byte)chunk.Count);
                        compressedArray.Add(chunk[0]);
                    }
                    else
                    {
                        compressedArray.AddRange(chunk);
                    }
                    chunk = new List<byte>();
                }
                if (i < arrayToCompress.Length)
                {
                    lastValue = arrayToCompress[i];
                    chunk.Add(arrayToCompress[i]);
                }
            }
            return compressedArray.ToArray();
        }
    }
}
