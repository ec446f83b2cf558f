/*
 * A WinForms user control for laying out the game's levels on a 20 by 20 grid map, where each cell
 * holds an index into GameData.Levels or -1 for an empty cell. The map combo lists
 * GameData.LevelMaps, and the chosen map is painted as tiled level screenshots with grid lines and
 * a red box around the selected cell. A mouse click picks a cell and syncs the level combo to it;
 * buttons place or clear a level there, shift the whole map by one cell, or add, rename and delete
 * maps. The handlers share _gameData, _selectedLevel and the two combos' selections, and
 * SetGameData fills both lists before any of them can act.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Plus4GameEditor
{
    public partial class MapEditor : UserControl
    {
        /// <summary>
        /// Grid size in cells; Levels[x][y] is read for x and y from 0 to 19, so each LevelMap must
        /// hold at least 20 columns of 20 entries.
        /// </summary>
        private const int MapGridCountX = 20;
        private const int MapGridCountY = 20;
        /// <summary>
        /// Pixel size of one cell, so cell (x, y) is drawn at (x * 320, y * 176); for example cell
        /// (2, 1) starts at (640, 176).
        /// </summary>
        private const int LevelImageSizeX = 320;
        private const int LevelImageSizeY = 176;

        private GameData _gameData;

        /// <summary>
        /// Selected cell in grid coordinates, not pixels; it is read by painting, Set Level and
        /// Clear.
        /// </summary>
        private Point _selectedLevel;

        public MapEditor(GameData gameData)
        {
            InitializeComponent();

            SetGameData(gameData);
        }

        public void SetGameData(GameData gameData)
        {
            _gameData = gameData;

            // Selection goes back to the top-left cell because the previous one belonged to the
            // old data.
            _selectedLevel = new Point(0, 0);

            ShowMapList(0);
            ShowLevelList();
        }

        /// <summary>
        /// The argument is cmbLevel.SelectedIndex, which is -1 when no level is chosen.
        /// </summary>
        public event EventHandler<int> LevelSelected;

        /// <summary>
        /// Rebuilds both lists while keeping the current map selected, so maps or levels changed
        /// elsewhere show up here.
        /// </summary>
        public void RefreshControl()
        {
            ShowMapList(cmbMaps.SelectedIndex);
            ShowLevelList();
        }

        private void MapEditor_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Items are the LevelMap objects themselves, shown through ToString. Clearing resets the
        /// selection to -1; the selection is set again only when maps exist, and that fires
        /// cmbMaps_SelectedIndexChanged, which fills the name box and repaints.
        /// </summary>
        private void ShowMapList(int selectedIndex)
        {
            cmbMaps.Items.Clear();

            if (_gameData.LevelMaps != null &&
                _gameData.LevelMaps.Count > 0)
            {
                for (var levelMapIndex = 0;
                     levelMapIndex < _gameData.LevelMaps.Count;
                     levelMapIndex++)
                {
                    cmbMaps.Items.Add(_gameData.LevelMaps[levelMapIndex]);
                }

                cmbMaps.SelectedIndex = selectedIndex;
            }
        }

        /// <summary>
        /// Combo positions match indexes in GameData.Levels, which is why cmbLevel.SelectedIndex
        /// can be stored in a map cell as is.
        /// </summary>
        private void ShowLevelList()
        {
            cmbLevel.Items.Clear();

            for (var levelIndex = 0;
                 levelIndex < _gameData.Levels.Count;
                 levelIndex++)
            {
                cmbLevel.Items.Add(_gameData.Levels[levelIndex]);
            }
        }

        /// <summary>
        /// Draws in layers: screenshots first, then grid lines over them, then the red selection
        /// box on top.
        /// </summary>
        private void picLevelMap_Paint(object sender, PaintEventArgs e)
        {
            if (cmbMaps.SelectedIndex > -1)
            {
                var levelMap = _gameData.LevelMaps[cmbMaps.SelectedIndex];

                for (var x = 0;
                     x < MapGridCountX;
                     x++)
                {
                    for (var y = 0;
                         y < MapGridCountY;
                         y++)
                    {
                        // -1 marks an empty cell, which is left unpainted.
                        if (levelMap.Levels[x][y] > -1)
                        {
                            var levelIndex = levelMap.Levels[x][y];

                            e.Graphics.DrawImage(_gameData.Levels[levelIndex].GetScreenShot(),
                                x * LevelImageSizeX, y * LevelImageSizeY);
                        }
                    }
                }

                var newPen = new Pen(Color.LightGray);

                // Lines run from 1 to 19 only, so the outer edges of the grid get no line.
                for (var x = 1;
                     x < MapGridCountX;
                     x++)
                {
                    e.Graphics.DrawLine(newPen, LevelImageSizeX * x,
                        0,
                        LevelImageSizeX * x,
                        LevelImageSizeY * MapGridCountY);
                }

                for (var y = 1;
                     y < MapGridCountY;
                     y++)
                {
                    e.Graphics.DrawLine(newPen, 0,
                        LevelImageSizeY * y,
                        LevelImageSizeX * MapGridCountX,
                        LevelImageSizeY * y);
                }

                newPen.Color = Color.Red;
                // Width 319 keeps the outline inside one cell, because DrawRectangle covers width
                // + 1 pixels; selecting (1, 0) outlines x from 320 to 639.
                e.Graphics.DrawRectangle(newPen, LevelImageSizeX * _selectedLevel.X,
                    LevelImageSizeY * _selectedLevel.Y,
                    LevelImageSizeX - 1,
                    LevelImageSizeY - 1);
                newPen.Dispose();
            }
        }

        private void btnNewMap_Click(object sender, EventArgs e)
        {
            var newLevelMap = new LevelMap();

            newLevelMap.Init("New Map");

            _gameData.LevelMaps.Add(newLevelMap);

            // The new map is last in the list, so this selects it.
            ShowMapList(_gameData.LevelMaps.Count - 1);
        }

        private void picLevelMap_MouseDown(object sender, MouseEventArgs e)
        {
            SelectLevel(e.X, e.Y);
        }

        private void SelectLevel(int mouseX, int mouseY)
        {
            if (cmbMaps.SelectedIndex < 0)
            {
                return;
            }

            // Integer division turns pixels into a cell: a click at (700, 200) gives cell (2, 1).
            var x = mouseX / LevelImageSizeX;
            var y = mouseY / LevelImageSizeY;

            _selectedLevel = new Point(x, y);

            var levelIndex = _gameData.LevelMaps[cmbMaps.SelectedIndex].Levels[_selectedLevel.X][_selectedLevel.Y];
            // An empty cell sets -1, which clears the level combo and, through
            // cmbLevel_SelectedIndexChanged, disables Set Level.
            cmbLevel.SelectedIndex = levelIndex;

            // Refresh repaints at once so the red box moves to the new cell.
            picLevelMap.Refresh();
        }

        private void picLevelMap_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (LevelSelected != null)
            {
                LevelSelected(this, cmbLevel.SelectedIndex);
            }
        }

        private void btnSetLevel_Click(object sender, EventArgs e)
        {
            if (cmbMaps.SelectedIndex < 0)
            {
                return;
            }

            // Nothing happens when the cell already holds the chosen level. Otherwise every cell
            // of every map is scanned, so a level can be placed at most once across all maps.
            if (_gameData.LevelMaps[cmbMaps.SelectedIndex].Levels[_selectedLevel.X][_selectedLevel.Y] !=
                cmbLevel.SelectedIndex)
            {
                var levelAlreadyPlaced = false;

                foreach (var levelMap in _gameData.LevelMaps)
                {
                    for (var x = 0; x < levelMap.Levels.Count; x++)
                    {
                        for (var y = 0; y < levelMap.Levels[x].Count; y++)
                        {
                            if (levelMap.Levels[x][y] == cmbLevel.SelectedIndex)
                            {
                                levelAlreadyPlaced = true;
                                break;
                            }
                        }

                        // Each loop level breaks separately so the scan stops as soon as one match
                        // is found.
                        if (levelAlreadyPlaced)
                        {
                            break;
                        }
                    }

                    if (levelAlreadyPlaced)
                    {
                        break;
                    }
                }

                if (levelAlreadyPlaced)
                {
                    MessageBox.Show("Level is already selected!", "Warning", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
                else
                {
                    _gameData.LevelMaps[cmbMaps.SelectedIndex].Levels[_selectedLevel.X][_selectedLevel.Y] =
                        cmbLevel.SelectedIndex;

                    picLevelMap.Refresh();
                }
            }
        }

        /// <summary>
        /// Shifts each row one cell right. Copying runs from the right end backward (first step:
        /// Levels[19][y] = Levels[18][y]) so every source is read before it is overwritten; column
        /// 19's old contents are dropped and column 0 becomes empty.
        /// </summary>
        private void btnMoveMapRight_Click(object sender, EventArgs e)
        {
            if (cmbMaps.SelectedIndex < 0)
            {
                return;
            }

            var levelMap = _gameData.LevelMaps[cmbMaps.SelectedIndex];

            for (var y = 0;
                 y < MapGridCountY;
                 y++)
            {
                for (var x = 0;
                     x < MapGridCountX - 1;
                     x++)
                {
                    levelMap.Levels[MapGridCountX - 1 - x][y] =
                        levelMap.Levels[MapGridCountX - 2 - x][y];
                }

                levelMap.Levels[0][y] = -1;
            }

            picLevelMap.Refresh();
        }

        private void btnMoveMapLeft_Click(object sender, EventArgs e)
        {
            if (cmbMaps.SelectedIndex < 0)
            {
                return;
            }

            var levelMap = _gameData.LevelMaps[cmbMaps.SelectedIndex];

            // Shifts left by copying forward from column 0, which is safe because each source lies
            // to the right of the target; column 0 is dropped and the last column becomes empty.
            for (var y = 0;
                 y < MapGridCountY;
                 y++)
            {
                for (var x = 0;
                     x < MapGridCountX - 1;
                     x++)
                {
                    levelMap.Levels[x][y] = levelMap.Levels[x + 1][y];
                }

                levelMap.Levels[MapGridCountX - 1][y] = -1;
            }

            picLevelMap.Refresh();
        }

        private void btnMoveMapDown_Click(object sender, EventArgs e)
        {
            if (cmbMaps.SelectedIndex < 0)
            {
                return;
            }

            var levelMap = _gameData.LevelMaps[cmbMaps.SelectedIndex];

            // Same as the right shift, applied to rows: copying runs bottom-up, row 19 is dropped
            // and row 0 becomes empty.
            for (var x = 0;
                 x < MapGridCountX;
                 x++)
            {
                for (var y = 0;
                     y < MapGridCountY - 1;
                     y++)
                {
                    levelMap.Levels[x][MapGridCountY - 1 - y] =
                        levelMap.Levels[x][MapGridCountY - 2 - y];
                }

                levelMap.Levels[x][0] = -1;
            }

            picLevelMap.Refresh();
        }

        private void btnMoveMapUp_Click(object sender, EventArgs e)
        {
            if (cmbMaps.SelectedIndex < 0)
            {
                return;
            }

            var levelMap = _gameData.LevelMaps[cmbMaps.SelectedIndex];

            // Same as the left shift, applied to rows: row 0 is dropped and row 19 becomes empty.
            for (var x = 0;
                 x < MapGridCountX;
                 x++)
            {
                for (var y = 0;
                     y < MapGridCountY - 1;
                     y++)
                {
                    levelMap.Levels[x][y] = levelMap.Levels[x][y + 1];
                }

                levelMap.Levels[x][MapGridCountY - 1] = -1;
            }

            picLevelMap.Refresh();
        }

        private void btnClearLevel_Click(object sender, EventArgs e)
        {
            if (cmbMaps.SelectedIndex < 0)
            {
                return;
            }

            // Emptying the cell also frees that level to be placed elsewhere, since Set Level
            // searches for it.
            _gameData.LevelMaps[cmbMaps.SelectedIndex].Levels[_selectedLevel.X][_selectedLevel.Y] = -1;

            picLevelMap.Refresh();
        }

        private void cmbLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set Level stays enabled only while a level is chosen.
            btnSetLevel.Enabled = cmbLevel.SelectedIndex >= 0;
        }

        private void cmbMaps_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 occurs while ShowMapList clears the items; the name box keeps its text
            // then.
            if (cmbMaps.SelectedIndex > -1)
            {
                txtMapName.Text = cmbMaps.SelectedItem.ToString();
                picLevelMap.Refresh();
            }
        }

        private void btnRenameMap_Click(object sender, EventArgs e)
        {
            if (cmbMaps.SelectedIndex < 0)
            {
                return;
            }

            _gameData.LevelMaps[cmbMaps.SelectedIndex].Name = txtMapName.Text;

            // The combo is rebuilt so it shows the new name from ToString.
            ShowMapList(cmbMaps.SelectedIndex);
        }

        private void btnDeleteMap_Click(object sender, EventArgs e)
        {
            if (cmbMaps.SelectedIndex < 0)
            {
                return;
            }

            if (MessageBox.Show("Are you sure?", "Delete map", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                DialogResult.OK)
            {
                _gameData.LevelMaps.RemoveAt(cmbMaps.SelectedIndex);

                // Selects the first remaining map; with no maps left ShowMapList sets no
                // selection.
                ShowMapList(0);
            }
        }

        private void txtMapName_Enter(object sender, EventArgs e)
        {
            // While the name box has focus the Rename button is passed to Utils.SetAcceptButton;
            // Leave undoes this.
            Utils.SetAcceptButton(btnRenameMap);
        }

        private void txtMapName_Leave(object sender, EventArgs e)
        {
            // Leaving the box applies the rename, so a typed name is stored even when Rename is
            // not clicked.
            btnRenameMap.PerformClick();
            Utils.ClearAcceptButton();
        }
    }
}
