/*
 * Holds the column and row of one tile cell, which Level.ShowGrid outlines in red at 48 pixels per
 * cell.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.Runtime.Remoting.Channels;
using System.Security.Cryptography.X509Certificates;

namespace Plus4GameEditor
{
    public class TileSelection
    {
        private int _col;
        private int _row;

        public TileSelection(int col, int row)
        {
            _col = col;
            _row = row;
        }

        public int Col { get => _col; set => _col = value; }
        public int Row { get => _row; set => _row = value; }
    }
}
