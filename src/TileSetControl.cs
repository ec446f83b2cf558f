/*
 * Shows the game's tile set as a scrolling grid of 8 columns of 48-pixel cells (16-pixel tiles at
 * pixelSize 3) and lets the user pick, copy, paste and reorder tiles. Mouse clicks and the arrow,
 * Home, End and Page keys change _selectedTile; Alt with an arrow calls MoveTile, which swaps
 * tiles and rewrites every level's tile indices to match. Each change calls picTileSet.Refresh,
 * which paints at once through ShowTileSet; that paint records _selectedTileYPos, which the key
 * handler then reads to scroll, and raises Changed. GameData and a valid SelectedLevel must be set
 * before tiles are painted or edited.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Plus4GameEditor
{
    public partial class TileSetControl : UserControl
    {
        private GameData _gameData;
        /// <summary>
        /// Index into GameData.Levels; that level's BackColor is the backdrop behind every tile in
        /// the grid.
        /// </summary>
        private int _selectedLevel;
        /// <summary>
        /// Raised at the end of every paint, not only when a tile changes.
        /// </summary>
        public event EventHandler Changed;
        public GameData GameData { get => _gameData; set => _gameData = value; }
        public int SelectedTile { get => _selectedTile; }
        public int SelectedLevel { get => _selectedLevel; set => _selectedLevel = value; }

        /// <summary>
        /// Index into GameData.Tiles. Keyboard moves keep it between 0 and 255.
        /// </summary>
        private int _selectedTile = 0;
        /// <summary>
        /// -1 means nothing has been copied, so a paste does nothing.
        /// </summary>
        private int _clipboardTile = -1;
        /// <summary>
        /// Top y of the selected cell, written during each paint and read afterwards by the scroll
        /// logic in KeyDown.
        /// </summary>
        private int _selectedTileYPos = 0;

        public TileSetControl()
        {
            InitializeComponent();

            // Without this handler, arrow keys would move focus to another control instead of
            // reaching KeyDown.
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(TileSetControl_PreviewKeyDown);
            this.GotFocus += TileSetControl_GotFocus;
            this.LostFocus += TileSetControl_LostFocus;
            this.KeyDown += TileSetControl_KeyDown;
        }

        private void TileSetControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up ||
                e.KeyCode == Keys.Down) //regular keys
            {
                // Marking the key as input sends it to KeyDown.
                e.IsInputKey = true;
            }
        }

        private void TileSetControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Used both as the distance the Page keys jump and as the number of rows the selection
            // may sit below the top before the view scrolls.
            int pageSize = 17;
            switch (e.KeyCode)
            {
                case Keys.Right:
                    if (e.Alt)
                    {
                        MoveTileRight();
                    }
                    else
                    {
                        // Stays inside the current row of 8. From 13 the row runs 8 to 15, so the
                        // selection moves to 14; at 15 it stays put.
                        if (_selectedTile < ((_selectedTile / 8) * 8) + 7)
                        {
                            _selectedTile++;
                        }
                    }
                    break;
                case Keys.Left:
                    if (e.Alt)
                    {
                        MoveTileLeft();
                    }
                    else
                    {
                        // Stops at the first tile of the row.
                        if (_selectedTile > (_selectedTile / 8) * 8)
                        {
                            _selectedTile--;
                        }
                    }
                    break;
                case Keys.Down:
                    // Ctrl+Down does nothing; the same holds for Ctrl+Up below.
                    if (e.Control)
                    {
                    }
                    else
                    {
                        if (e.Alt)
                        {
                            MoveTileDown();
                        }
                        else
                        {
                            // The bound is 255, that is 32 rows of 8, independent of
                            // GameData.Tiles.Count.
                            if (_selectedTile + 8 <= 255)
                            {
                                _selectedTile += 8;
                            }
                        }
                    }
                    break;
                case Keys.Up:
                    if (e.Control)
                    {
                    }
                    else
                    {
                        if (e.Alt)
                        {
                            MoveTileUp();
                        }
                        else { 
                            if (_selectedTile - 8 >= 0)
                            {
                                _selectedTile -= 8;
                            }
                        }
                    }
                    break;
                case Keys.Home:
                    if (e.Control)
                    {
                        _selectedTile = 0;
                    }
                    else
                    {
                        // Home goes to the start of the row; Ctrl+Home goes to tile 0.
                        _selectedTile = (_selectedTile / 8) * 8;
                    }
                    break;
                case Keys.End:
                    if (e.Control)
                    {
                        _selectedTile = 255;
                    }
                    else
                    {
                        // End goes to the end of the row; Ctrl+End goes to tile 255.
                        _selectedTile = ((_selectedTile / 8) * 8) + 7;
                    }
                    break;
                case Keys.C:
                    if (e.Control)
                    {
                        // Only the index is stored. The tile is read at paste time, so edits to
                        // the source before pasting are carried over.
                        _clipboardTile = _selectedTile;
                    }
                    break;
                case Keys.V:
                    if (e.Control)
                    {
                        PasteClipboard();
                    }
                    break;
                case Keys.Insert:
                    // Ctrl+Insert copies and Shift+Insert pastes, the same as Ctrl+C and Ctrl+V.
                    if (e.Control)
                    {
                        _clipboardTile = _selectedTile;
                    }
                    else if (e.Shift)
                    {
                        PasteClipboard();
                    }
                    break;
                case Keys.PageDown:
                    // Jumps 17 rows, that is 136 tiles.
                    if (_selectedTile + pageSize*8 <= 255)
                    {
                        _selectedTile += pageSize * 8;
                    }
                    else
                    {
                        // Otherwise the selection lands on the last row in the same column. From
                        // 130 (column 2), 130+136 = 266 is past 255, so the selection becomes
                        // 256-(8-2) = 250.
                        _selectedTile = 256 - (8 - (_selectedTile - ((_selectedTile / 8) * 8)));
                    }
                    break;
                case Keys.PageUp:
                    if (_selectedTile - pageSize*8 >= 0)
                    {
                        _selectedTile -= pageSize * 8;
                    }
                    else
                    {
                        // Otherwise the selection lands on the top row in the same column: 100 -
                        // 96 = 4.
                        _selectedTile -= (_selectedTile / 8) * 8;
                    }
                    break;
                case Keys.Select:
                    // These keys are accepted but do nothing.
                    break;
                case Keys.Print:
                    break;
                case Keys.Execute:
                    break;
                case Keys.Snapshot:
                    break;
            }

            // The paint must run before the scroll check so that _selectedTileYPos already holds
            // the new selection's row.
            picTileSet.Refresh();

            // Rows are 48 pixels. If the selected row sits above the top visible row, or more than
            // a page below it, the view is scrolled back to it.
            int selectedRow = _selectedTileYPos / 48;
            int topRow = this.VerticalScroll.Value / 48;
            // With _selectedTileYPos 1200 and scroll 240, the selected row is 25 and the top row
            // is 5. That is 20 rows below, more than 17, so the scroll becomes 1200 - 816 = 384.
            int rowsBelowTop = selectedRow - topRow;

            if (rowsBelowTop < 0)
            {
                // Puts the selected row at the top of the view.
                this.VerticalScroll.Value = _selectedTileYPos;
                // Brings the scrollbars in line with the new scroll value.
                this.AdjustFormScrollbars(true);
            }
            else if (rowsBelowTop > pageSize)
            {
                // A page of 48-pixel rows up puts the selection at the bottom of the view.
                this.VerticalScroll.Value = _selectedTileYPos - pageSize * 48;
                this.AdjustFormScrollbars(true);
            }
        }

        /// <summary>
        /// A JSON round trip creates a new Tile with its own arrays, so later edits to either slot
        /// do not affect the other. The paste does not change any level's tile indices.
        /// </summary>
        private void PasteClipboard()
        {
            if (_clipboardTile > -1)
            {
                string json = JsonConvert.SerializeObject(_gameData.Tiles[_clipboardTile]);
                _gameData.Tiles[_selectedTile] = JsonConvert.DeserializeObject<Tile>(json);
                picTileSet.Refresh();
            }
        }


        private void TileSetControl_LostFocus(object sender, EventArgs e)
        {
            // The repaint turns the border from red back to black, because ShowTileSet picks the
            // colour from Focused.
            this.Refresh();
        }
        private void TileSetControl_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lays out tiles 8 per row in index order, records the selected cell, then draws the grid,
        /// the border and the selection outline.
        /// </summary>
        private void ShowTileSet(Graphics graphics)
        {
            int pixelSize = 3;
            Rectangle selectRect = new Rectangle();
            if (_gameData != null)
            {
                int row = 0;
                int col = 0;

                for (int i = 0; i < _gameData.Tiles.Count; i++)
                {
                    int x = col * pixelSize * 16;
                    int y = row * pixelSize * 16;
                    Tile tile = _gameData.Tiles[i];
                    // Reads Levels[_selectedLevel], so that level must exist whenever GameData is
                    // set.
                    tile.ShowTile(graphics, x, y, pixelSize, _gameData, _gameData.ColorSet[_gameData.Levels[_selectedLevel].BackColor].RgbColor, false);

                    if (i == _selectedTile)
                    {
                        // Inset by 1 pixel on each side so the red outline sits inside the grey
                        // grid lines.
                        selectRect = new Rectangle(col * pixelSize * 16 + 1, row * pixelSize * 16 + 1, pixelSize * 16 - 2, pixelSize * 16 - 2);
                        // Stored for the scroll check in KeyDown.
                        _selectedTileYPos = row * pixelSize * 16;
                    }

                    col++;
                    if (col == 8)
                    {
                        row++;
                        col = 0;
                    }
                }
            }

            Pen pen = new Pen(Color.LightGray);
            // The grid is always 8 by 32 cells, 384 by 1536 pixels, whatever the tile count; the
            // picture box is sized one pixel larger each way.
            for (int i = 1; i < 8; i++)
            {
                graphics.DrawLine(pen, pixelSize * 16 * i, 0, pixelSize * 16 * i, pixelSize * 16 * 32);
            }

            for (int i = 1; i < 32; i++)
            {
                graphics.DrawLine(pen, 0, pixelSize * 16 * i, pixelSize * 16 * 8, pixelSize * 16 * i);
            }

            pen.Width = 1;
            // A red border shows that the control has keyboard focus.
            pen.Color = this.Focused ? Color.Red : Color.Black;
            graphics.DrawLine(pen, 0, 0, pixelSize * 16 * 8, 0);
            graphics.DrawLine(pen, 0, 0, 0, pixelSize * 16 * 32);
            // The extra pixel fills the bottom-right corner.
            graphics.DrawLine(pen, 0, pixelSize * 16 * 32, pixelSize * 16 * 8 + 1, pixelSize * 16 * 32);
            graphics.DrawLine(pen, pixelSize * 16 * 8, 0, pixelSize * 16 * 8, pixelSize * 16 * 32);

            if (_gameData != null)
            {
                pen.Color = Color.Red;
                pen.Width = 1;
                graphics.DrawRectangle(pen, selectRect);
            }
            // Runs on every paint, including repaints after scrolling or focus changes.
            if (Changed != null)
            {
                Changed(this, new EventArgs());
            }
            pen.Dispose();
        }

        private void picTileSet_Paint(object sender, PaintEventArgs e)
        {
            ShowTileSet(e.Graphics);
        }
        private void picTileSet_MouseDown(object sender, MouseEventArgs e)
        {
            // Taking focus sends the following key presses to this control.
            this.Focus();
            // Cells are 48 pixels (16*3). A click on the box's last pixel column or below the last
            // tile names no tile and keeps the selection.
            int row = e.Y / (16 * 3);
            int col = e.X / (16 * 3);
            int tile = row * 8 + col;
            // Reads _gameData.Tiles, so GameData must be set before the user clicks.
            if (col < 8 && tile < _gameData.Tiles.Count)
            {
                _selectedTile = tile;
                picTileSet.Refresh();
            }
        }

        /// <summary>
        /// Moves the selected tile count steps in the given direction, one swap with its neighbour
        /// per step. After each swap, every level's references to the two indices are exchanged, so
        /// levels still look the same. The selection follows the tile, and the grid is repainted
        /// once at the end.
        /// </summary>
        private void MoveTile(int direction, int count)
        {
            for (int i = 0; i < count; i++)
            {
                // Stops at either end of the tile list, so a move near an edge can end after fewer
                // steps.
                if (_selectedTile + direction < 0 || _selectedTile + direction >= _gameData.Tiles.Count)
                {
                    break;
                }

                Tile tempTile = _gameData.Tiles[_selectedTile + direction];
                _gameData.Tiles[_selectedTile + direction] = _gameData.Tiles[_selectedTile];
                _gameData.Tiles[_selectedTile] = tempTile;

                // Index of the neighbour that has just taken the moved tile.
                int oldTile = _selectedTile + direction;
                foreach (Level level in _gameData.Levels)
                {
                    // 220 is the 20 by 11 tile count of every Level.
                    for (int j = 0; j < 220; j++)
                    {
                        if (level.Tiles[j] == _selectedTile)
                        { 
                            level.Tiles[j] = oldTile;
                        }
                        else if (level.Tiles[j] == oldTile)
                        {
                            level.Tiles[j] = _selectedTile;
                        }
                    }
                }
                // The selection moves to the tile's new slot.
                _selectedTile += direction;
            }
            picTileSet.Refresh();
        }

        public void MoveTileRight()
        {
            MoveTile(1, 1);
        }

        public void MoveTileLeft()
        {
            MoveTile(-1, 1);
        }

        public void MoveTileDown()
        {
            // A move down is 8 single swaps. From tile 3, the tile ends at 11 and tiles 4 to 11
            // each shift back one place to 3 to 10.
            MoveTile(1, 8);
        }

        public void MoveTileUp()
        {
            MoveTile(-1, 8);
        }
    }
}
