/*
 * A WinForms user control that edits one shared GameData object in place: character bitmaps, 2x2
 * tiles, level tile maps, enemies (bobs), elevators, door links, respawn point characters,
 * animated characters and the level list with its map references. Each handler changes _gameData
 * directly and then calls Refresh on the picture boxes that draw from it, so every view repaints
 * from current data. Some paint handlers also change state. picBobSet_Paint sets _selectedBobInSet
 * and _bobSetCount, picLevel_Paint may add Door records and refills the hero text boxes, and
 * picLevelBobs_Paint refills the enemy fields. Most text boxes share one pattern: Enter makes a
 * Store or Set button the accept button, and Leave clicks it, so leaving a field writes its value.
 * SetGameData must run before any paint, because every handler indexes into _gameData with the
 * current selections.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Plus4GameEditor
{
    public partial class LevelEditor : UserControl
    {
        /// <summary>
        /// The game data that every handler reads and writes in place; only SetGameData replaces
        /// it.
        /// </summary>
        private GameData _gameData;
        /// <summary>
        /// Wraps _selectedChar. Setting it refreshes nothing and does not move the selection in
        /// charSetControl. btnAddRespawnPointChar_Click reads it.
        /// </summary>
        public int SelectedChar
        {
            get { return _selectedChar; }
            set { _selectedChar = value; }
        }
        /// <summary>
        /// Reads the list box directly, so it is -1 while the level list has no selection.
        /// </summary>
        public int SelectedLevel
        {
            get { return lstLevels.SelectedIndex; }
        }
        /// <summary>
        /// Index into _gameData.Levels that nearly every handler uses.
        /// lstLevels_SelectedIndexChanged and ListLevels set it.
        /// </summary>
        private int _selectedLevel = 0;
        private int _selectedChar = 0;
        private int _selectedTile = 0;
        private int _selectedColor = 0;
        private int _mouseOverColor = 0;
        /// <summary>
        /// Row number within the direction-filtered list drawn in picBobSet, not an index into
        /// BobSet. picBobSet_Paint turns it into _selectedBobInSet.
        /// </summary>
        private int _selectedBobInFilteredSet = 0;
        /// <summary>
        /// BobSet index of the highlighted row. It is assigned only while picBobSet paints, so it
        /// reflects the last painted filter and selection.
        /// </summary>
        private int _selectedBobInSet = 0;
        /// <summary>
        /// Index into the current level's Bobs. It is reset to 0 when the level changes and after a
        /// deletion, because the old value may point past the end of the new list.
        /// </summary>
        private int _selectedBobInLevel = 0;
        /// <summary>
        /// Palette index picked on the Shapes tab. It is kept apart from _selectedColor, which the
        /// Tiles tab palette sets.
        /// </summary>
        private int _selectedColorToShapes = 0;
        private int _selectedShapeInSet = 0;
        private int _selectedAnimCharInSet = 0;
        private int _selectedAnimChar = 0;
        /// <summary>
        /// Number of rows drawn in the last picBobSet paint. picBobSet_MouseDown uses it to ignore
        /// clicks below the last row.
        /// </summary>
        private int _bobSetCount = 0;
        /// <summary>
        /// Level cell picked in selection mode, or null. It drives the grid highlight and the door
        /// panel filled by ShowObjectProperties.
        /// </summary>
        private TileSelection _selectedTileInLevel = null;
        private Form _messageWindow;
        /// <summary>
        /// InitializeComponent has to come first, because SetGameData fills combo boxes and list
        /// boxes that it creates.
        /// </summary>
        public LevelEditor(GameData gameData)
        {
            InitializeComponent();
            SetGameData(gameData);
            
            _messageWindow = new Form();
            _messageWindow.Width = 100;
            _messageWindow.Height = 100;
        }

        /// <summary>
        /// Swaps in a new GameData and rebuilds every list and field from it: it resets list
        /// selections, refills the char type combo, lists the levels with the first one selected,
        /// lists that level's elevators, shows the type of the selected char and the bob fields,
        /// then gives the same data object to both child controls and redraws.
        /// </summary>
        public void SetGameData(GameData gameData)
        {
            _gameData = gameData;
            // The selections in the shape, bob and anim char lists start again at the first item,
            // because the new lists may be shorter than the old ones.
            _selectedShapeInSet = 0;
            _selectedBobInFilteredSet = 0;
            _selectedAnimCharInSet = 0;
            _selectedAnimChar = 0;

            // In each ItemType the second argument is a power-of-two value and the third is the
            // item's list position. Only the position is stored. picCrumblingFloorCharacters_Paint
            // tests for 5 (Crumbling floor) and ShowObjectProperties for 8 (Door), so reordering
            // these items breaks those checks.
            cmbCharTypes.Items.Clear();
            cmbCharTypes.Items.Add(new ItemType("[None]", 0, 0));
            cmbCharTypes.Items.Add(new ItemType("Wall", 1, 1));
            cmbCharTypes.Items.Add(new ItemType("Branch", 2, 2));
            cmbCharTypes.Items.Add(new ItemType("Demage", 4, 3));
            cmbCharTypes.Items.Add(new ItemType("Ladder", 8, 4));
            cmbCharTypes.Items.Add(new ItemType("Crumbling floor", 16, 5));
            cmbCharTypes.Items.Add(new ItemType("Collecting object", 32, 6));
            cmbCharTypes.Items.Add(new ItemType("Moving floor", 64, 7));
            cmbCharTypes.Items.Add(new ItemType("Door", 128, 8));

            // Setting the list's selection inside ListLevels runs lstLevels_SelectedIndexChanged.
            // The calls that follow then run again with _selectedLevel already set to 0.
            ListLevels(0);
            ListElevators();
            ShowCharType();
            ShowBobData();
            
            // The respawn speed box is filled only here; btnSetRespawnPointAnimSpeed_Click writes
            // it back.
            txtRespawnPointAnimSpeed.Text = _gameData.RespawnPointAnimSpeed.ToString();
            
            // Both child controls get the same GameData object, so their edits land in the data
            // this editor draws.
            charSetControl.GameData = _gameData;
            tileSetControl.GameData = _gameData;
            picForeColor.Refresh();
            RefreshControls();
        }

        /// <summary>
        /// A disabled picLevel ignores mouse input, and picLevel_Paint draws a red cross over it.
        /// The Refresh makes that cross appear or disappear at once.
        /// </summary>
        public void DisableEditor()
        {
            picLevel.Enabled = false;
            picLevel.Refresh();
        }
        public void EnableEditor()
        {
            picLevel.Enabled = true;
            picLevel.Refresh();
        }

        private void LevelEditor_Load(object sender, EventArgs e)
        {
        }
        
        private void ShowCharType()
        {
            // CharTypes and SubTypes hold combo positions, not the flag values shown in ItemType;
            // the Index stored on change must match the item's position in the list. The sub type
            // is read first, because a changed type resets it to [None].
            int subType = _gameData.SubTypes[_selectedChar];
            // Setting SelectedIndex raises cmbCharTypes_SelectedIndexChanged only when the index
            // actually changes. That handler refills the sub types and stores 0, so the saved
            // subType is put back on the next line. Example: moving from a Wall char to a Door
            // char with sub type 2 changes the index from 1 to 8. The sub types list is refilled
            // and 0 is stored, then index 2 (Locked with key) is selected and 2 is written back.
            cmbCharTypes.SelectedIndex = _gameData.CharTypes[_selectedChar];
            cmbSubTypes.SelectedIndex = subType;
        }

        /// <summary>
        /// Runs on user choice and also from ShowCharType. It writes the chosen type's list
        /// position for the selected char, then rebuilds the sub type list for that type. Types 0
        /// to 5 get only [None].
        /// </summary>
        private void cmbCharTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sub-type list is refilled below and starts at [None], so a changed type never
            // keeps a sub type that was chosen for another type.
            _gameData.CharTypes[_selectedChar] = ((ItemType)cmbCharTypes.SelectedItem).Index;
            // The crumbling floor strip lists every char whose type is 5, so it must redraw
            // whenever a char type changes.
            picCrumblingFloorCharacters.Refresh();

            cmbSubTypes.Items.Clear();
            cmbSubTypes.Items.Add(new ItemType("[None]", 0, 0));
            switch (((ItemType)cmbCharTypes.SelectedItem).Index)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    break;
                case 6:
                    // As in the type list, the third argument is the list position, and that is
                    // what SubTypes stores. For example, Door key is stored as 6, not 5.
                    cmbSubTypes.Items.Add(new ItemType("Respawn point bell", 0, 1));
                    cmbSubTypes.Items.Add(new ItemType("Respawn point string", 1, 2));
                    cmbSubTypes.Items.Add(new ItemType("Treasure 10", 2, 3));
                    cmbSubTypes.Items.Add(new ItemType("Treasure 50", 3, 4));
                    cmbSubTypes.Items.Add(new ItemType("Treasure 100", 4, 5));
                    cmbSubTypes.Items.Add(new ItemType("Door key", 5, 6));
                    cmbSubTypes.Items.Add(new ItemType("Main key part", 6, 7));
                    break;
                case 7:
                    cmbSubTypes.Items.Add(new ItemType("Moving left", 2, 1));
                    cmbSubTypes.Items.Add(new ItemType("Moving right", 3, 2));
                    break;
                case 8:
                    cmbSubTypes.Items.Add(new ItemType("Simple", 0, 1));
                    cmbSubTypes.Items.Add(new ItemType("Locked with key", 1, 2));
                    cmbSubTypes.Items.Add(new ItemType("Main exit", 2, 3));
                    break;
            }
            // Selecting [None] runs cmbSubTypes_SelectedIndexChanged, which stores 0 as the
            // selected char's sub type.
            cmbSubTypes.SelectedIndex = 0;

        }

        private void cmbSubTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the list position (third ItemType argument) of the chosen sub type for the
            // selected char.
            _gameData.SubTypes[_selectedChar] = ((ItemType)cmbSubTypes.SelectedItem).Index;
        }

        /// <summary>
        /// The selected tab decides the grid type and whether bobs and elevators are drawn in
        /// picLevel_Paint, so the level must repaint.
        /// </summary>
        private void tabTileAndShapes_SelectedIndexChanged(object sender, EventArgs e)
        {
            picLevel.Refresh();
        }

        /// <summary>
        /// Opens a new modeless screenshot window each time the button is clicked.
        /// </summary>
        private void btnOpenScreenShotWindow_Click(object sender, EventArgs e)
        {
            ScreenShotForm screenShotForm = new ScreenShotForm();
            screenShotForm.Show(this);
        }

        #region Chars
        /// <summary>
        /// Follows the selection made in the char set control. The label shows the code in decimal
        /// and as two hex digits; for example, char 65 gives "Char code: 65, 0x41".
        /// </summary>
        private void charSetControl_Changed(object sender, EventArgs e)
        {
            _selectedChar = charSetControl.SelectedChar;
            ShowCharType();
            lblCharCode.Text = "Char code: " + _selectedChar.ToString() + ", 0x" + _selectedChar.ToString("X2");
            picCharacter.Refresh();
            picLevel.Refresh();
            tileSetControl.Refresh();
        }
        
        /// <summary>
        /// The editor shows each char pixel as a 24 px cell, and each row is one byte with bit 7 in
        /// the leftmost column. Example: x=50, y=30 gives col 2, row 1 and mask 128&gt;&gt;2 =
        /// 0x20. The left button ORs the bit in and the right button clears it; any other button
        /// changes nothing. Only picCharacter redraws here; other views wait for MouseUp.
        /// </summary>
        private void SetCharacterPixel(int x, int y, MouseButtons mouseButton)
        {
            int row = y / 24;
            int col = x / 24;
            Character character = _gameData.CharSet[_selectedChar];
            byte b = (byte)(128 >> col);
            if (mouseButton == MouseButtons.Left)
            {
                character.Bytes[row] = (byte)(character.Bytes[row] | b);
            }
            else if (mouseButton == MouseButtons.Right)
            {
                character.Bytes[row] = (byte)(character.Bytes[row] & ~b);
            }
            picCharacter.Refresh();
        }

        /// <summary>
        /// Redraws every view that shows character pixels or the level, after a change to char
        /// data.
        /// </summary>
        private void RefreshControls()
        {
            picCharacter.Refresh();
            tileSetControl.Refresh();
            charSetControl.Refresh();
            picTileChar.Refresh();
            picLevel.Refresh();
            picCrumblingFloorCharacters.Refresh();
        }

        /// <summary>
        /// Draws the selected char at 24 px per pixel, then light grid lines at 0 to 168 px. The
        /// control's border forms the outer edge.
        /// </summary>
        private void picCharacter_Paint(object sender, PaintEventArgs e)
        {
            int cellWidth = 24;
            _gameData.CharSet[_selectedChar].ShowChar(e.Graphics, 0, 0, cellWidth);

            Pen gridPen = new Pen(Color.LightGray);
            for (int i = 0; i < 8; i++)
            {
                e.Graphics.DrawLine(gridPen, i * cellWidth, 0, i * cellWidth, cellWidth * 8);
            }

            for (int i = 0; i < 8; i++)
            {
                e.Graphics.DrawLine(gridPen, 0, i * cellWidth, cellWidth * 8, i * cellWidth);
            }

            gridPen.Dispose();
        }

        /// <summary>
        /// One click sets or clears a single pixel; dragging is handled by MouseMove.
        /// </summary>
        private void picCharacter_MouseDown(object sender, MouseEventArgs e)
        {
            SetCharacterPixel(e.X, e.Y, e.Button);
        }

        /// <summary>
        /// All views redraw once when the button is released, instead of on every mouse move during
        /// a drag.
        /// </summary>
        private void picCharacter_MouseUp(object sender, MouseEventArgs e)
        {
            RefreshControls();
        }

        /// <summary>
        /// MouseMove keeps firing outside the box while a button is held. The 192 px limit (8 x 24)
        /// keeps row and col within 0 to 7. With no button held, SetCharacterPixel changes nothing.
        /// </summary>
        private void picCharacter_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.X >= 0 && e.X < 192 && e.Y >= 0 && e.Y < 192)
            {
                SetCharacterPixel(e.X, e.Y, e.Button);
            }
        }

        private void btnCharCopy_Click(object sender, EventArgs e)
        {
            charSetControl.CopyToClipboard();
        }

        /// <summary>
        /// Zeroes all eight row bytes of the selected char.
        /// </summary>
        private void btnCharClear_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 8; i++)
            {
                _gameData.CharSet[_selectedChar].Bytes[i] = 0;
            }
            RefreshControls();
        }

        private void btnCharPaste_Click(object sender, EventArgs e)
        {
            charSetControl.PasteFromClipboard();
        }

        /// <summary>
        /// Each row takes the one below it, so the top row is lost and row 7 becomes empty.
        /// </summary>
        private void btnCharUp_Click(object sender, EventArgs e)
        {
            Character character = _gameData.CharSet[_selectedChar];
            for (int i = 0; i < 7; i++)
            {
                character.Bytes[i] = character.Bytes[i + 1];
            }
            character.Bytes[7] = 0;
            RefreshControls();
        }

        /// <summary>
        /// The loop runs from the bottom up, so each row is copied before it is overwritten; row 0
        /// ends up empty.
        /// </summary>
        private void btnCharDown_Click(object sender, EventArgs e)
        {
            Character character = _gameData.CharSet[_selectedChar];
            for (int i = 7; i > 0; i--)
            {
                character.Bytes[i] = character.Bytes[i - 1];
            }
            character.Bytes[0] = 0;
            RefreshControls();
        }

        /// <summary>
        /// The byte cast drops the bit shifted out of bit 7. For example, 0x81 becomes 0x102, which
        /// truncates to 0x02.
        /// </summary>
        private void btnCharLeft_Click(object sender, EventArgs e)
        {
            Character character = _gameData.CharSet[_selectedChar];
            for (int i = 0; i < 8; i++)
            {
                character.Bytes[i] = (byte)(character.Bytes[i] << 1);
            }

            RefreshControls();
        }

        /// <summary>
        /// Bit 0 falls off the right edge; for example, 0x81 becomes 0x40.
        /// </summary>
        private void btnCharRight_Click(object sender, EventArgs e)
        {
            Character character = _gameData.CharSet[_selectedChar];
            for (int i = 0; i < 8; i++)
            {
                character.Bytes[i] = (byte)(character.Bytes[i] >> 1);
            }
            RefreshControls();
        }
        #endregion Chars

        #region Tiles
        /// <summary>
        /// Follows the tile chosen in the tile set control and redraws both tile editors.
        /// </summary>
        private void tileSetControl_Changed(object sender, EventArgs e)
        {
            _selectedTile = tileSetControl.SelectedTile;
            picTileChar.Refresh();
            picTileColor.Refresh();
        }

        /// <summary>
        /// Draws the selected tile's four chars at scale 12, so each char fills a 96 px square of
        /// the 192 px box.
        /// </summary>
        private void picTileChar_Paint(object sender, PaintEventArgs e)
        {
            _gameData.Tiles[_selectedTile].ShowCharTile(e.Graphics, 0, 0, 12, _gameData);
        }

        /// <summary>
        /// A tile is 2x2 chars, each 96 px here, and pos = row*2 + col ranges from 0 to 3. Example:
        /// a click at (120, 30) gives col 1, row 0, pos 1. The left button stores the selected char
        /// and the right button stores char 32.
        /// </summary>
        private void picTileChar_MouseDown(object sender, MouseEventArgs e)
        {
            int row = e.Y / (12 * 8);
            int col = e.X / (12 * 8);
            int pos = row * 2 + col;
            if (e.Button == MouseButtons.Left)
            {
                _gameData.Tiles[_selectedTile].Chars[pos] = _selectedChar;
            }
            else if (e.Button == MouseButtons.Right)
            {
                _gameData.Tiles[_selectedTile].Chars[pos] = 32;
            }

            tileSetControl.Refresh();
            picTileChar.Refresh();
            picLevel.Refresh();
        }

        private void picTileColor_Paint(object sender, PaintEventArgs e)
        {
            _gameData.Tiles[_selectedTile].ShowColorTile(e.Graphics, 0, 0, 12, _gameData);
        }

        /// <summary>
        /// Same 2x2 layout as picTileChar_MouseDown. The left button stores the palette color
        /// chosen on the Tiles tab and the right button stores 15.
        /// </summary>
        private void picTileColor_MouseDown(object sender, MouseEventArgs e)
        {
            int row = e.Y / (12 * 8);
            int col = e.X / (12 * 8);
            int pos = row * 2 + col;
            if (e.Button == MouseButtons.Left)
            {
                _gameData.Tiles[_selectedTile].Colors[pos] = _selectedColor;
            }
            else if (e.Button == MouseButtons.Right)
            {
                _gameData.Tiles[_selectedTile].Colors[pos] = 15;
            }
            tileSetControl.Refresh();
            picTileColor.Refresh();
            picLevel.Refresh();
        }

        private void picTileColor_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove keeps firing outside the 192 x 192 box while a button is held, so those
            // positions are dropped, as in picLevel_MouseMove.
            if (e.X >= 0 && e.X < 192 && e.Y >= 0 && e.Y < 192)
            {
                // Records the color under the cursor so the palette marks it with a small red
                // square.
                int row = e.Y / (12 * 8);
                int col = e.X / (12 * 8);
                int pos = row * 2 + col;
                _mouseOverColor = _gameData.Tiles[_selectedTile].Colors[pos];
                picPlus4Colors.Refresh();
            }
        }

        /// <summary>
        /// This palette shows both the selected color and the hover marker from picTileColor.
        /// </summary>
        private void picPlus4Colors_Paint(object sender, PaintEventArgs e)
        {
            ShowPlus4Colors(e.Graphics, _selectedColor, true);
        }

        /// <summary>
        /// The palette is 8 columns of 32 px by 16 rows of 20 px, giving index row*8 + col.
        /// Example: a click at (70, 45) gives col 2, row 2, color 18.
        /// </summary>
        private void picPlus4Colors_MouseDown(object sender, MouseEventArgs e)
        {
            int row = e.Y / 20;
            int col = e.X / 32;
            _selectedColor = row * 8 + col;
            picPlus4Colors.Refresh();
        }

        /// <summary>
        /// Draws all 128 swatches from ColorSet in the 8x16 layout. The selected index gets a red
        /// outline, and when showMouseOverColor is true the color under the cursor in picTileColor
        /// gets a red 7x7 dot.
        /// </summary>
        private void ShowPlus4Colors(Graphics graphics, int selectedColor, bool showMouseOverColor)
        {
            Pen pen = new Pen(Color.Red);
            SolidBrush brush = new SolidBrush(Color.Gray);
            for (int r = 0; r < 16; r++)
            {
                for (int c = 0; c < 8; c++)
                {
                    brush.Color = _gameData.ColorSet[r * 8 + c].RgbColor;
                    graphics.FillRectangle(brush, c * 32, r * 20, 32, 20);

                    if ((r * 8 + c) == selectedColor)
                    {
                        // The outline is one pixel smaller than the 32x20 cell so its right and
                        // bottom edges stay inside the cell.
                        graphics.DrawRectangle(pen, c * 32, r * 20, 32 - 1, 20 - 1);
                        picCharacter.Refresh();
                    }

                    if (showMouseOverColor && (r * 8 + c) == _mouseOverColor)
                    {
                        brush.Color = Color.Red;
                        // The dot spans x 13 to 19 and y 6 to 12 inside the cell, which places it
                        // near the centre.
                        graphics.FillRectangle(brush, c * 32 + 13, r * 20 + 6, 7, 7);
                    }
                }
            }
            brush.Dispose();
            pen.Dispose();
        }

        /// <summary>
        /// All four move buttons pass straight to the tile set control, which rearranges the tiles.
        /// </summary>
        private void btnMoveTileRight_Click(object sender, EventArgs e)
        {
            tileSetControl.MoveTileRight();
        }

        private void btnMoveTileUp_Click(object sender, EventArgs e)
        {
            tileSetControl.MoveTileUp();
        }

        private void btnMoveTileDown_Click(object sender, EventArgs e)
        {
            tileSetControl.MoveTileDown();

        }

        private void btnMoveTileLeft_Click(object sender, EventArgs e)
        {
            tileSetControl.MoveTileLeft();
        }

        /// <summary>
        /// Switching radio buttons raises CheckedChanged on both of them. Leaving selection mode
        /// drops the picked cell, so the highlight and door panel clear on the next paint.
        /// </summary>
        private void rbtDrawMode_CheckedChanged(object sender, EventArgs e)
        {
            _selectedTileInLevel = null;
            picLevel.Refresh();
        }

        private void rbtSelectionMode_CheckedChanged(object sender, EventArgs e)
        {
            picLevel.Refresh();
        }

        private void picLevel_Paint(object sender, PaintEventArgs e)
        {
            // Tab 0 (Tiles) draws the tile grid; any other tab uses the character grid.
            GridType gridType = tabTileAndShapes.SelectedIndex == 0 ? GridType.Tile : GridType.Character;

            // Drawing order: level tiles first, then bobs and elevators only on the Shapes tab
            // (index 1), then the hero, then the grid on top.
            _gameData.Levels[_selectedLevel].ShowLevel(e.Graphics, _gameData, chbShowCharType.Checked);
            if (tabTileAndShapes.SelectedIndex == 1)
            {
                _gameData.Levels[_selectedLevel].ShowBobs(e.Graphics, _gameData, chbShowMotion.Checked);
                _gameData.Levels[_selectedLevel].ShowElevators(e.Graphics, _gameData, chbShowMotion.Checked);
            }

            if (chbShowHero.Checked)
            {
                // The hero is drawn with the level's own colors at scale 3. Start positions are in
                // 8 px units; for example, HeroStartXPos 5 puts it at 5 * 8 * 3 = 120 px.
                Color backColor = _gameData.ColorSet[_gameData.Levels[_selectedLevel].BackColor].RgbColor;
                Color foreColor = _gameData.ColorSet[_gameData.Levels[_selectedLevel].ForeColor].RgbColor;
                int heroScaleFactor = 3;
                int xPos = _gameData.Levels[_selectedLevel].HeroStartXPos * 8 * heroScaleFactor;
                int yPos = _gameData.Levels[_selectedLevel].HeroStartYPos * 8 * heroScaleFactor;
                _gameData.HeroAnimPhases[0].ShowShape(e.Graphics, xPos, yPos, heroScaleFactor, backColor, foreColor);
            }

            _gameData.Levels[_selectedLevel].ShowGrid(e.Graphics, chbShowGrid.Checked, gridType, _selectedTileInLevel);

            // The door panel is rebuilt on every paint, so it always matches the picked cell.
            ShowObjectProperties();

            // These boxes are refilled on every repaint, so text not yet stored is replaced. Their
            // Leave handlers store the text before that can happen.
            txtHeroStartXPos.Text = _gameData.Levels[_selectedLevel].HeroStartXPos.ToString();
            txtHeroStartYPos.Text = _gameData.Levels[_selectedLevel].HeroStartYPos.ToString();

            if (!picLevel.Enabled)
            {
                Pen pen = new Pen(Color.Red);
                e.Graphics.DrawLine(pen, 0, 0, picLevel.Width, picLevel.Height);
                e.Graphics.DrawLine(pen, picLevel.Width, 0, 0, picLevel.Height);
                pen.Dispose();
            }
        }

        /// <summary>
        /// Looks for a door char in the picked tile and shows its address as "level,offset" in the
        /// Self box and its link in the Jump box. If no Door record exists yet for that offset, one
        /// is added with no link. Both boxes are empty when no cell is picked or the tile has no
        /// door.
        /// </summary>
        private void ShowObjectProperties()
        {
            int doorTypeIndex = 8;

            string selfData = "";
            string jumpData = "";
            if (_selectedTileInLevel != null)
            {
                int row = _selectedTileInLevel.Row;
                int col = _selectedTileInLevel.Col;
                // Level tiles form a grid 20 tiles wide; for example, row 2, col 3 gives tilePos
                // 43.
                int tilePos = row * 20 + col;
                int tileIndex = _gameData.Levels[_selectedLevel].Tiles[tilePos];

                Tile tile = _gameData.Tiles[tileIndex];
                // The tile's chars are stored top-left, top-right, bottom-left, bottom-right
                // (row*2 + col). Only the first door char found is used, because of the break.
                for (int i = 0; i < 4; i++)
                {
                    if (_gameData.CharTypes[tile.Chars[i]] == doorTypeIndex) // Door in level data
                    {
                        // Converts the tile cell to an offset in a 40-char-wide character grid.
                        // One tile row is two char rows (80), one tile column is two chars, and
                        // the lower chars add 40. Example: row 1, col 3, i=3 gives 80 + 6 + 40 + 1
                        // = 127.
                        int offset = row * 80 + col * 2 + (i > 1 ? 40 : 0) + (i > 1 ? i - 2 : i);
                        var door = _gameData.Levels[_selectedLevel].Doors.Where(doors => doors.SelfOffset == offset).FirstOrDefault();
                        // Door records are created here during paint, so picking any door tile
                        // registers it with JumpLevelNum and JumpOffset of -1.
                        if (door == null) // Not in world data
                        {
                            door = new Door();
                            door.SelfOffset = offset;
                            door.JumpLevelNum = -1;
                            door.JumpOffset = -1;
                            _gameData.Levels[_selectedLevel].Doors.Add(door);
                        }
                        // This "level,offset" text is the format btnFromTempToJump_Click parses,
                        // with the level written as the current list index.
                        selfData = _selectedLevel.ToString() + "," + offset.ToString();
                        if (door.JumpLevelNum > -1)
                        {
                            jumpData = door.JumpLevelNum.ToString() + "," + door.JumpOffset.ToString();
                        }

                        break;
                    }
                }
            }
            txtDoorSelfData.Text = selfData;
            txtDoorJumpData.Text = jumpData;
        }

        private void chbShowHero_CheckedChanged(object sender, EventArgs e)
        {
            picLevel.Refresh();
        }

        private void btnSetStartPosition_Click(object sender, EventArgs e)
        {
            // Each coordinate is parsed by Utils.ToInt32, with the stored value passed as the
            // second argument.
            _gameData.Levels[_selectedLevel].HeroStartXPos = Utils.ToInt32(txtHeroStartXPos.Text, _gameData.Levels[_selectedLevel].HeroStartXPos);
            _gameData.Levels[_selectedLevel].HeroStartYPos = Utils.ToInt32(txtHeroStartYPos.Text, _gameData.Levels[_selectedLevel].HeroStartYPos);
            picLevel.Refresh();
        }

        /// <summary>
        /// Makes the Set button the accept button while this box has focus, so the Enter key stores
        /// the position.
        /// </summary>
        private void txtHeroStartXPos_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetStartPosition);
        }

        private void txtHeroStartXPos_Leave(object sender, EventArgs e)
        {
            // Leaving the box clicks Set, so a typed value is stored before the next repaint
            // refills the box.
            btnSetStartPosition.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtHeroStartYPos_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetStartPosition);
        }

        private void txtHeroStartYPos_Leave(object sender, EventArgs e)
        {
            btnSetStartPosition.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void picLevel_MouseDown(object sender, MouseEventArgs e)
        {
            // A click edits or picks one cell; dragging is handled by picLevel_MouseMove.
            SetTile(e.X, e.Y, e.Button);
        }

        /// <summary>
        /// Tiles are 48 px on screen, and the level is 20 tiles wide. Example: (100, 60) gives col
        /// 2, row 1, pos 22. In draw mode the left button writes the selected tile and the right
        /// button writes tile 0. In selection mode the left button picks the cell and the right
        /// button does nothing.
        /// </summary>
        private void SetTile(int x, int y, MouseButtons mouseButton)
        {
            int row = y / 48;
            int col = x / 48;
            int pos = row * 20 + col;
            bool drawMode = rbtDrawMode.Checked;
            bool selectionMode = rbtSelectionMode.Checked;
            if (mouseButton == MouseButtons.Left)
            {
                if (drawMode)
                {
                    _gameData.Levels[_selectedLevel].Tiles[pos] = _selectedTile;
                }
                // In draw mode this else branch clears any picked cell on every left click.
                if (selectionMode)
                {
                    _selectedTileInLevel = new TileSelection(col, row);
                }
                else
                {
                    _selectedTileInLevel = null;
                }
            }
            else if (mouseButton == MouseButtons.Right)
            {
                if (drawMode)
                {
                    _gameData.Levels[_selectedLevel].Tiles[pos] = 0;
                }
            }
            picLevel.Refresh();
        }

        private void picLevel_MouseMove(object sender, MouseEventArgs e)
        {
            // 960 x 528 px is 20 x 11 tiles of 48 px, so drags outside the map never produce an
            // out-of-grid pos. Moves with no button held reach SetTile, but only repaint.
            if (e.X >= 0 && e.X < 960 && e.Y >= 0 && e.Y < 528)
            {
                SetTile(e.X, e.Y, e.Button);
            }
        }

        private void chbShowGrid_CheckedChanged(object sender, EventArgs e)
        {
            picLevel.Refresh();
        }

        private void chbShowCharType_CheckedChanged(object sender, EventArgs e)
        {
            picLevel.Refresh();
        }

        /// <summary>
        /// Stores the palette color chosen on the Tiles tab as the level background, then redraws
        /// the tile set control and the level.
        /// </summary>
        private void btnBackColor_Click(object sender, EventArgs e)
        {
            _gameData.Levels[_selectedLevel].BackColor = _selectedColor;
            tileSetControl.Refresh();
            picLevel.Refresh();
        }

        /// <summary>
        /// Same palette color, stored as the level's foreground. The swatch next to the button
        /// redraws as well.
        /// </summary>
        private void btnSetForeColor_Click(object sender, EventArgs e)
        {
            _gameData.Levels[_selectedLevel].ForeColor = _selectedColor;
            picForeColor.Refresh();
            picLevel.Refresh();
        }

        /// <summary>
        /// The swatch takes its color from the current level's ForeColor each time it paints.
        /// </summary>
        private void picForeColor_Paint(object sender, PaintEventArgs e)
        {
            picForeColor.BackColor = _gameData.ColorSet[_gameData.Levels[_selectedLevel].ForeColor].RgbColor;
        }
        #endregion Tiles

        #region Levels
        /// <summary>
        /// Rebuilds the list with entries labelled "n-Name" (1-based) and selects selectedIndex.
        /// That selection raises lstLevels_SelectedIndexChanged. When there are no levels, nothing
        /// is selected, but _selectedLevel is still set below.
        /// </summary>
        private void ListLevels(int selectedIndex)
        {
            lstLevels.Items.Clear();
            if (_gameData.Levels.Count > 0)
            {
                for (int i = 0; i < _gameData.Levels.Count; i++)
                {
                    lstLevels.Items.Add(((i + 1).ToString() + "-" + _gameData.Levels[i].Name));
                }
                lstLevels.SelectedIndex = selectedIndex;

                txtLevelName.Text = _gameData.Levels[selectedIndex].Name;
            }
            // Set again here so it holds even when the list is empty or the selection event did
            // not run.
            _selectedLevel = selectedIndex;
            
            SetLevelButtonsEnabled();
        }

        /// <summary>
        /// Rename needs at least one level. Delete, Copy and Paste need at least two. The move
        /// buttons depend on position; for example, with 3 levels and index 2 selected, Down is
        /// disabled and Up is enabled.
        /// </summary>
        private void SetLevelButtonsEnabled()
        {
            btnRename.Enabled = _gameData.Levels.Count > 0;
            btnDeleteLevel.Enabled = _gameData.Levels.Count > 1;
            btnCopyLevel.Enabled = _gameData.Levels.Count > 1;
            btnPasteLevel.Enabled = _gameData.Levels.Count > 1;
            btnMoveLevelDown.Enabled = _selectedLevel < (_gameData.Levels.Count - 1);
            btnMoveLevelUp.Enabled = _selectedLevel > 0;
        }

        /// <summary>
        /// Writes the name, then relists at the same index so the "n-Name" label updates.
        /// </summary>
        private void btnRename_Click(object sender, EventArgs e)
        {
            _gameData.Levels[lstLevels.SelectedIndex].Name = txtLevelName.Text;
            ListLevels(lstLevels.SelectedIndex);
        }

        private void txtLevelName_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnRename);
        }

        private void txtLevelName_Leave(object sender, EventArgs e)
        {
            // Leaving the name box renames the selected level, so a typed name is kept.
            btnRename.PerformClick();
            Utils.ClearAcceptButton();
        }

        /// <summary>
        /// Each new level gets a fresh Guid so level maps can find it by ID after deletions. It is
        /// added at the end and selected.
        /// </summary>
        private void btnAddNewLevel_Click(object sender, EventArgs e)
        {
            Level level = new Level();
            level.ID = Guid.NewGuid();
            level.Name = "New level";
            _gameData.Levels.Add(level);
            ListLevels(_gameData.Levels.Count - 1);
        }
        
        /// <summary>
        /// Before the removal, each map's index grid is translated into level IDs in Levels2.
        /// RepairLevelMaps then turns the IDs back into indexes against the shortened list. Example
        /// with levels A, B, C when B is deleted: cells holding 2 (C) become 1, and cells holding 1
        /// (B) become -1.
        /// </summary>
        private void btnDeleteLevel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure?", "Delete level", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                foreach (var levelMap in _gameData.LevelMaps)
                {
                    // Cells of -1 become Guid.Empty. Any other value becomes that level's ID,
                    // taken before the removal shifts the indexes.
                    levelMap.Levels2 = levelMap.Levels.Select(column => column.Select(index => index > -1 ? _gameData.Levels[index].ID : Guid.Empty).ToList()).ToList();
                }
                _gameData.Levels.RemoveAt(_selectedLevel);

                RepairLevelMaps();

                // If the last level was deleted, the selection moves to the new last level.
                ListLevels(Math.Min(_selectedLevel, _gameData.Levels.Count - 1));
                picLevel.Refresh();
            }
        }

        /// <summary>
        /// Rebuilds every map's index grid from the IDs saved in Levels2. An ID that matches no
        /// level gives FirstOrDefault null, and IndexOf(null) returns -1, so cells of deleted
        /// levels become -1.
        /// </summary>
        private void RepairLevelMaps()
        {
            foreach (var levelMap in _gameData.LevelMaps)
            {
                // Fill level indexes by level IDs
                for (int row = 0; row < levelMap.Levels2.Count; row++)
                {
                    for (int col = 0; col < levelMap.Levels2[row].Count; col++)
                    {
                        int levelIndex = -1;
                        var levelID = levelMap.Levels2[row][col];
                        if (levelID != Guid.Empty)
                        {
                            var level = _gameData.Levels.Where(l => l.ID == levelID).FirstOrDefault();
                            levelIndex = _gameData.Levels.IndexOf(level);
                        }
                        levelMap.Levels[row][col] = levelIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Selecting through the list runs the same handler as a user click.
        /// </summary>
        public void SelectLevel(int levelIndex)
        {
            this.lstLevels.SelectedIndex = levelIndex;
        }
        /// <summary>
        /// Switches every view to the chosen level. The bob selection returns to 0 because the old
        /// index may be past the end of the new level's list. The level index is also passed to the
        /// tile set control.
        /// </summary>
        private void lstLevels_SelectedIndexChanged(object sender, EventArgs e)
        {
            _selectedLevel = lstLevels.SelectedIndex;
            _selectedBobInLevel = 0;
            picLevel.Refresh();
            picForeColor.Refresh();
            picLevelBobs.Refresh();
            txtLevelName.Text = _gameData.Levels[_selectedLevel].Name;
            ListElevators();
            ShowCharType();
            ShowBobData();
            SetLevelButtonsEnabled();
            tileSetControl.SelectedLevel = _selectedLevel;
            tileSetControl.Refresh();
        }
        #endregion Levels

        #region Tracking
        /// <summary>
        /// The Temp box keeps its text when the level or the picked cell changes, since
        /// ShowObjectProperties does not touch it. To link two doors: pick a door in level A and
        /// click Self to Temp, then pick a door in level B and click Temp to Jump.
        /// </summary>
        private void btnFromSelfToTemp_Click(object sender, EventArgs e)
        {
            txtDoorTempData.Text = txtDoorSelfData.Text;
        }

        private void btnFromTempToJump_Click(object sender, EventArgs e)
        {
            // Both texts are in the "level,offset" form written by ShowObjectProperties.
            txtDoorJumpData.Text = txtDoorTempData.Text;
            // A door is linked only while a door tile is selected, which fills the self text.
            if (txtDoorJumpData.Text != "" && txtDoorSelfData.Text != "")
            {
                string[] jumpLevelOffset = txtDoorJumpData.Text.Split(',');
                int jumpLevelNum = Convert.ToInt32(jumpLevelOffset[0]);
                int jumpOffset = Convert.ToInt32(jumpLevelOffset[1]);

                string[] currentLevelOffset = txtDoorSelfData.Text.Split(',');
                int currentLevelNum = Convert.ToInt32(currentLevelOffset[0]);
                int offset = Convert.ToInt32(currentLevelOffset[1]);

                // The door is looked up by offset in the current level. ShowObjectProperties
                // created it when the tile was picked, so it is found here.
                var door = _gameData.Levels[_selectedLevel].Doors.Where(doors => doors.SelfOffset == offset).FirstOrDefault();
                door.JumpLevelNum = jumpLevelNum;
                door.JumpOffset = jumpOffset;
            }
        }
        #endregion Tracking

        #region Move levels
        /// <summary>
        /// Swaps the level with the next one in the list and in every level map, then relists so
        /// the moved level stays selected. The button is disabled on the last level, so index + 1
        /// is in range.
        /// </summary>
        private void btnMoveLevelDown_Click(object sender, EventArgs e)
        {
            Level level = _gameData.Levels[_selectedLevel];
            _gameData.Levels[_selectedLevel] = _gameData.Levels[_selectedLevel + 1];
            _gameData.Levels[_selectedLevel + 1] = level;
            SwapMapLevels(_selectedLevel, _selectedLevel + 1);
            ListLevels(_selectedLevel + 1);
        }

        /// <summary>
        /// Mirror of moving down; the button is disabled on the first level, so index - 1 is in
        /// range.
        /// </summary>
        private void btnMoveLevelUp_Click(object sender, EventArgs e)
        {
            Level level = _gameData.Levels[_selectedLevel];
            _gameData.Levels[_selectedLevel] = _gameData.Levels[_selectedLevel - 1];
            _gameData.Levels[_selectedLevel - 1] = level;
            SwapMapLevels(_selectedLevel, _selectedLevel - 1);
            ListLevels(_selectedLevel - 1);
        }

        /// <summary>
        /// Map cells hold level indexes, so the cells of two swapped levels swap too.
        /// </summary>
        private void SwapMapLevels(int level1, int level2)
        {
            // The else-if stops a cell that was just changed from level1 to level2 from being
            // swapped back. Example: swapping 1 and 2 turns cells 1 into 2 and 2 into 1, and
            // leaves every other cell as it was.
            foreach (var levelMap in _gameData.LevelMaps)
            {
                foreach (var column in levelMap.Levels)
                {
                    for (int i = 0; i < column.Count; i++)
                    {
                        if (column[i] == level1)
                        {
                            column[i] = level2;
                        }
                        else if (column[i] == level2)
                        {
                            column[i] = level1;
                        }
                    }
                }
            }
        }
        #endregion

        #region Copy/Paste level
        /// <summary>
        /// Holds the index of the copied level, not a copy of it; -1 means nothing is copied. Paste
        /// reads that index at paste time, so edits made after Copy are included, and moving or
        /// deleting levels changes which level the index points to.
        /// </summary>
        private int _clipboardLevel = -1;
        private void btnCopyLevel_Click(object sender, EventArgs e)
        {
            _clipboardLevel = _selectedLevel;
        }

        private void btnPasteLevel_Click(object sender, EventArgs e)
        {
            if (_clipboardLevel >= 0 && _clipboardLevel < _gameData.Levels.Count)
            {
                // The JSON round trip makes a deep copy, so the pasted level shares no objects
                // with the source level.
                Level pasteLevel = JsonConvert.DeserializeObject<Level>(JsonConvert.SerializeObject(_gameData.Levels[_clipboardLevel]));
                Level currentLevel = _gameData.Levels[_selectedLevel];
                // The target keeps its own name and ID, so the level maps keep pointing at it. The
                // copy's door links are cleared because they pointed to the source's targets.
                pasteLevel.Name = currentLevel.Name;
                pasteLevel.ID = currentLevel.ID;
                foreach (var door in pasteLevel.Doors)
                {
                    door.JumpLevelNum = -1;
                    door.JumpOffset = -1;
                }

                // The old level object is replaced in the list, not merged with the copy.
                _gameData.Levels[_selectedLevel] = pasteLevel;

                picLevel.Refresh();
            }
        }
        #endregion
        #region Enemies
        /// <summary>
        /// Vertical enemies are edited as X, Y1 and Y2, so the X2 field is hidden.
        /// </summary>
        private void SetVerticalBob()
        {
            lblBobX1.Text = "X:";
            lblBobY1.Text = "Y1:";
            lblBobY2.Visible = true;
            txtBobY2.Visible = true;

            lblBobX2.Visible = false;
            txtBobX2.Visible = false;
        }

        /// <summary>
        /// Horizontal enemies are edited as X1, X2 and Y, so the Y2 field is hidden.
        /// </summary>
        private void SetHorizontalBob()
        {
            lblBobX1.Text = "X1:";
            lblBobY1.Text = "Y:";
            lblBobY2.Visible = false;
            txtBobY2.Visible = false;

            lblBobX2.Visible = true;
            txtBobX2.Visible = true;
        }

        private void rbtListEnemyHorizontal_CheckedChanged(object sender, EventArgs e)
        {
            // The row numbers change with the filter, so the selection returns to the first row.
            _selectedBobInFilteredSet = 0;
            picBobSet.Refresh();
        }

        private void rbtListEnemyVertical_CheckedChanged(object sender, EventArgs e)
        {
            _selectedBobInFilteredSet = 0;
            picBobSet.Refresh();
        }

        /// <summary>
        /// Lists only the BobSet entries whose index is in the chosen direction's 1x1 or 2x1 shape
        /// lists. Each entry is drawn from its first shape index at scale 4, in rows 32 px tall.
        /// The loop also maps the selected filtered row to its BobSet index and counts the rows
        /// drawn.
        /// </summary>
        private void picBobSet_Paint(object sender, PaintEventArgs e)
        {
            Rectangle selectedRectangle = new Rectangle();
            int row = 0;
            for (int i = 0; i < _gameData.BobSet.Count; i++)
            {
                if ((rbtListEnemyHorizontal.Checked && 
                     (_gameData.Horizontal1x1Shapes.Contains(i) || _gameData.Horizontal2x1Shapes.Contains(i))) ||
                     (rbtListEnemyVertical.Checked && 
                      (_gameData.Vertical1x1Shapes.Contains(i) || _gameData.Vertical2x1Shapes.Contains(i))))
                { 
                    Shape shape = _gameData.ShapeSet[_gameData.BobSet[i][0]];
                    shape.ShowShape(e.Graphics, 0, row * 4 * 8, 4);

                    if (row == _selectedBobInFilteredSet)
                    {
                        selectedRectangle = new Rectangle(0, row * 8 * 4, 64, 32);
                        // This is the only place the filtered row is turned into a BobSet index,
                        // so Add uses what was last painted.
                        _selectedBobInSet = i;
                    }
                    row++;
                }
            }
            _bobSetCount = row;

            Pen gridPen = new Pen(Color.LightGray);
            for (int i = 0; i < row; i++)
            {
                // A separator line under each row, at y = 32 * (i + 1).
                e.Graphics.DrawLine(gridPen, 0, i * 8 * 4 + 32, 64, i * 8 * 4 + 32);
            }

            gridPen.Color = Color.Red;
            e.Graphics.DrawRectangle(gridPen, selectedRectangle);

            gridPen.Dispose();
        }

        private void picBobSet_MouseDown(object sender, MouseEventArgs e)
        {
            // Rows are 32 px tall; clicks below the last drawn row are ignored.
            int row = e.Y / 32;
            if (row < _bobSetCount)
            {
                _selectedBobInFilteredSet = row;
                picBobSet.Refresh();
            }
        }

        /// <summary>
        /// Each level allows at most four enemies of each BobType. Existing enemies are counted by
        /// the type computed from their own set index and direction. Example: with three
        /// Horizontal2x1 enemies, a fourth is added and a fifth is refused.
        /// </summary>
        private void btnAddBobToLevel_Click(object sender, EventArgs e)
        {
            DirectionType directionType = (rbtListEnemyHorizontal.Checked ? DirectionType.Horizontal : DirectionType.Vertical);
            BobType bobType = GetBobType(_selectedBobInSet, directionType);
            int count = 0;
            foreach (var bob in _gameData.Levels[_selectedLevel].Bobs)
            {
                if (GetBobType(bob.BobSetIndex, bob.DirectionType) == bobType)
                {
                    count++;
                }
            }

            if (count == 4)
            {
                MessageBox.Show("Enemy type " + bobType.ToString() + " reached max (4) count", 
                    "Warning",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            } else { 
                Bob bob = new Bob();
                // A new enemy starts with all coordinates at 0 and color index 20.
                bob.X1 = 0;
                bob.Y1 = 0;
                bob.X2 = 0;
                bob.Y2 = 0;
                bob.Color = 20;
                bob.BobSetIndex = _selectedBobInSet;
                bob.DirectionType = directionType;
                _gameData.Levels[_selectedLevel].Bobs.Add(bob);
                // The new enemy becomes the selected one, so its fields show at once.
                _selectedBobInLevel = _gameData.Levels[_selectedLevel].Bobs.Count - 1;
                picLevelBobs.Refresh();
                picLevel.Refresh();
                SetEnemyButtonsEnabled();
            }
        }

        /// <summary>
        /// The size comes from the shape lists: an index in neither 1x1 list counts as 2x1. The
        /// direction comes from the argument. Example: an index in Horizontal1x1Shapes passed with
        /// Vertical gives Vertical1x1.
        /// </summary>
        private BobType GetBobType(int bobSetIndex, DirectionType bobDirectionType)
        {
            BobType bobType = BobType.Horizontal1x1;
            BobSize bobSize = BobSize.Size1x1;
            if (_gameData.Horizontal1x1Shapes.Contains(bobSetIndex) ||
                _gameData.Vertical1x1Shapes.Contains(bobSetIndex))
            {
                bobSize = BobSize.Size1x1;
            }
            else
            {
                bobSize = BobSize.Size2x1;
            }

            if (bobSize == BobSize.Size1x1 && bobDirectionType == DirectionType.Horizontal)
            {
                bobType = BobType.Horizontal1x1;
            }
            else if (bobSize == BobSize.Size2x1 && bobDirectionType == DirectionType.Horizontal)
            {
                bobType = BobType.Horizontal2x1;
            }
            else if (bobSize == BobSize.Size1x1 && bobDirectionType == DirectionType.Vertical)
            {
                bobType = BobType.Vertical1x1;
            }
            else if (bobSize == BobSize.Size2x1 && bobDirectionType == DirectionType.Vertical)
            {
                bobType = BobType.Vertical2x1;
            }

            return bobType;
        }

        /// <summary>
        /// Color, Store and Delete need at least one enemy in the level.
        /// </summary>
        private void SetEnemyButtonsEnabled()
        {
            bool enabled = _gameData.Levels[_selectedLevel].Bobs.Count > 0;
            btnSetBobColor.Enabled = enabled;
            btnStoreBobData.Enabled = enabled;
            btnDeleteBobFromLevel.Enabled = enabled;
        }
        /// <summary>
        /// Draws the level's enemies in 32 px rows with the selected one outlined, then updates the
        /// buttons and refills the fields. Every repaint therefore replaces unsaved field text with
        /// stored values.
        /// </summary>
        private void picLevelBobs_Paint(object sender, PaintEventArgs e)
        {
            Rectangle selectedRectangle = new Rectangle();

            for (int i = 0; i < _gameData.Levels[_selectedLevel].Bobs.Count; i++)
            {
                Bob bob = _gameData.Levels[_selectedLevel].Bobs[i];
                Shape shape = _gameData.ShapeSet[_gameData.BobSet[bob.BobSetIndex][0]];
                shape.ShowShape(e.Graphics, 0, i * 8 * 4, 4);

                if (i == _selectedBobInLevel)
                {
                    selectedRectangle = new Rectangle(0, i * 8 * 4, 64, 32);
                }
            }

            Pen gridPen = new Pen(Color.LightGray);
            for (int i = 0; i < _gameData.Levels[_selectedLevel].Bobs.Count; i++)
            {
                e.Graphics.DrawLine(gridPen, 0, i * 8 * 4 + 32, 64, i * 8 * 4 + 32);
            }

            gridPen.Color = Color.Red;
            e.Graphics.DrawRectangle(gridPen, selectedRectangle);

            gridPen.Dispose();

            SetEnemyButtonsEnabled();
            ShowBobData();
        }

        private void picLevelBobs_MouseDown(object sender, MouseEventArgs e)
        {
            // Same 32 px rows; clicks below the last enemy are ignored.
            int row = e.Y / 32;
            if (row < _gameData.Levels[_selectedLevel].Bobs.Count)
            {
                _selectedBobInLevel = row;
                picLevelBobs.Refresh();
            }
        }

        /// <summary>
        /// Fills the enemy fields from the selected enemy, or clears them when the level has none.
        /// _selectedBobInLevel must be a valid index into Bobs.
        /// </summary>
        private void ShowBobData()
        {
            if (_gameData.Levels[_selectedLevel].Bobs.Count > 0)
            {
                Bob bob = _gameData.Levels[_selectedLevel].Bobs[_selectedBobInLevel];

                // The direction list has to be refilled before its SelectedIndex is set, because
                // it depends on the enemy's direction: Left/Right when horizontal, Up/Down when
                // vertical.
                FillEnemyInitDirection(bob);

                txtBobX1.Text = bob.X1.ToString();
                txtBobY1.Text = bob.Y1.ToString();
                txtBobX2.Text = bob.X2.ToString();
                txtBobY2.Text = bob.Y2.ToString();
                txtBobInitPos.Text = bob.InitPosition.ToString();
                cmbEnemyInitDirection.SelectedIndex = bob.InitDirection;
                txtMovingSpeed.Text = bob.MovingSpeed.ToString();
                txtAnimSpeed.Text = bob.AnimSpeed.ToString();
                picBobColor.BackColor = _gameData.ColorSet[bob.Color].RgbColor;
                // Tag keeps the palette index of the shown color. btnStoreBobData_Click reads it
                // back with Convert.ToInt32.
                picBobColor.Tag = bob.Color;
                if (bob.DirectionType == DirectionType.Horizontal)
                {
                    SetHorizontalBob();
                }
                else
                {
                    SetVerticalBob();
                }
                chbEnemyHorizontal.Checked = bob.DirectionType == DirectionType.Horizontal;
                chbEnemyVertical.Checked = bob.DirectionType == DirectionType.Vertical;
            }
            else
            {
                txtBobX1.Text = "";
                txtBobY1.Text = "";
                txtBobX2.Text = "";
                txtBobY2.Text = "";
                txtBobInitPos.Text = "";
                txtMovingSpeed.Text = "";
                txtAnimSpeed.Text = "";
                picBobColor.BackColor = Color.Transparent;
                picBobColor.Tag = null;
                cmbEnemyInitDirection.Items.Clear();
            }
        }

        /// <summary>
        /// The stored InitDirection is the list position: 0 is Left or Up, 1 is Right or Down.
        /// </summary>
        private void FillEnemyInitDirection(Bob bob)
        {
            cmbEnemyInitDirection.Items.Clear();

            if (bob.DirectionType == DirectionType.Horizontal)
            {
                cmbEnemyInitDirection.Items.Add("Left");
                cmbEnemyInitDirection.Items.Add("Right");
            }
            else
            {
                cmbEnemyInitDirection.Items.Add("Up");
                cmbEnemyInitDirection.Items.Add("Down");
            }
        }

        /// <summary>
        /// Copies every field back into the selected enemy. InitDirection is the combo's list
        /// position, and Color comes from picBobColor.Tag, not from a text box.
        /// </summary>
        private void btnStoreBobData_Click(object sender, EventArgs e)
        {
            Bob bob = _gameData.Levels[_selectedLevel].Bobs[_selectedBobInLevel];
            bob.X1 = Utils.ToInt32(txtBobX1.Text, bob.X1);
            bob.Y1 = Utils.ToInt32(txtBobY1.Text, bob.Y1);
            bob.X2 = Utils.ToInt32(txtBobX2.Text, bob.X2);
            bob.Y2 = Utils.ToInt32(txtBobY2.Text, bob.Y2);
            bob.InitPosition = Utils.ToInt32(txtBobInitPos.Text, bob.InitPosition);
            bob.InitDirection = cmbEnemyInitDirection.SelectedIndex;
            bob.Color = Convert.ToInt32(picBobColor.Tag);
            bob.MovingSpeed = Utils.ToInt32(txtMovingSpeed.Text, bob.MovingSpeed);
            bob.AnimSpeed = Utils.ToInt32(txtAnimSpeed.Text, bob.AnimSpeed);
            picLevel.Refresh();
        }

        private void picColorsToShapes_Paint(object sender, PaintEventArgs e)
        {
            ShowPlus4Colors(e.Graphics, _selectedColorToShapes, false);
        }

        /// <summary>
        /// Same 32 x 20 px swatch layout as picPlus4Colors_MouseDown, but it sets the Shapes tab
        /// color.
        /// </summary>
        private void picColorsToShapes_MouseDown(object sender, MouseEventArgs e)
        {
            int row = e.Y / 20;
            int col = e.X / 32;
            _selectedColorToShapes = row * 8 + col;

            picColorsToShapes.Refresh();
        }

        /// <summary>
        /// Updates the swatch and its Tag, then stores all fields at once through the Store button.
        /// </summary>
        private void btnSetBobColor_Click(object sender, EventArgs e)
        {
            picBobColor.BackColor = _gameData.ColorSet[_selectedColorToShapes].RgbColor;
            picBobColor.Tag = _selectedColorToShapes;
            btnStoreBobData.PerformClick();
        }

        private void chbShowMotion_CheckedChanged(object sender, EventArgs e)
        {
            picLevel.Refresh();
        }

        private void btnDeleteBobFromLevel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure?", "Delete enemy", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // After the removal, the selection returns to the first enemy and the buttons
                // follow the new count.
                _gameData.Levels[_selectedLevel].Bobs.RemoveAt(_selectedBobInLevel);
                SetEnemyButtonsEnabled();
                _selectedBobInLevel = 0;
                picLevelBobs.Refresh();
                picLevel.Refresh();
            }

        }
        #endregion Enemies

        #region Game elevator and Shapes
        /// <summary>
        /// Draws every shape in 32 px rows at scale 4. A 2x1 shape is 16 px wide (64 px drawn), any
        /// other is 8 px (32 px drawn), so the outline and separator match each shape's width.
        /// </summary>
        private void picShapeSet_Paint(object sender, PaintEventArgs e)
        {
            Rectangle selectedRectangle = new Rectangle();
            for (int i = 0; i < _gameData.ShapeSet.Count; i++)
            {
                Shape shape = _gameData.ShapeSet[i];
                shape.ShowShape(e.Graphics, 0, i * 4 * 8, 4);
                int width = shape.Type == ShapeType.Shape2x1 ? 16 : 8;

                if (i == _selectedShapeInSet)
                {
                    selectedRectangle = new Rectangle(0, i * 8 * 4, width * 4, 32);
                }

            }

            Pen gridPen = new Pen(Color.LightGray);
            for (int i = 0; i < _gameData.ShapeSet.Count; i++)
            {
                Shape shape = _gameData.ShapeSet[i];
                int width = shape.Type == ShapeType.Shape2x1 ? 16 : 8;
                e.Graphics.DrawLine(gridPen, 0, i * 8 * 4 + 32, width * 4, i * 8 * 4 + 32);
            }

            gridPen.Color = Color.Red;
            e.Graphics.DrawRectangle(gridPen, selectedRectangle);

            gridPen.Dispose();
        }

        private void picShapeSet_MouseDown(object sender, MouseEventArgs e)
        {
            // Rows are 32 px tall; clicks below the last shape are ignored.
            int row = e.Y / 32;
            if (row < _gameData.ShapeSet.Count)
            {
                _selectedShapeInSet = row;
                picShapeSet.Refresh();
            }
        }
        /// <summary>
        /// Each enemy field makes Store the accept button while focused, and clicks Store when
        /// left, so edits are saved on Enter or on leaving the field.
        /// </summary>
        private void txtBobX1_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnStoreBobData);
        }

        private void txtBobX1_Leave(object sender, EventArgs e)
        {
            btnStoreBobData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtBobY1_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnStoreBobData);
        }

        private void txtBobY1_Leave(object sender, EventArgs e)
        {
            btnStoreBobData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtBobX2_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnStoreBobData);
        }

        private void txtBobX2_Leave(object sender, EventArgs e)
        {
            btnStoreBobData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtBobY2_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnStoreBobData);
        }

        private void txtBobY2_Leave(object sender, EventArgs e)
        {
            btnStoreBobData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtBobInitPos_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnStoreBobData);
        }

        private void txtBobInitPos_Leave(object sender, EventArgs e)
        {
            btnStoreBobData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtMovingSpeed_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnStoreBobData);
        }

        private void txtMovingSpeed_Leave(object sender, EventArgs e)
        {
            btnStoreBobData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtAnimSpeed_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnStoreBobData);
        }

        private void txtAnimSpeed_Leave(object sender, EventArgs e)
        {
            btnStoreBobData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void cmbEnemyInitDirection_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnStoreBobData);
        }

        private void cmbEnemyInitDirection_Leave(object sender, EventArgs e)
        {
            btnStoreBobData.PerformClick();
            Utils.ClearAcceptButton();
        }
        #endregion Shapes

        #region Elevators
        /// <summary>
        /// Vertical elevators are edited as X, Y1 and Y2. The direction list is refilled with
        /// Up/Down, which must happen before its SelectedIndex is set.
        /// </summary>
        private void SetVerticalElevator()
        {
            lblElevatorX1.Text = "X:";
            lblElevatorY1.Text = "Y1:";
            lblElevatorY2.Visible = true;
            txtElevatorY2.Visible = true;

            lblElevatorX2.Visible = false;
            txtElevatorX2.Visible = false;

            cmbElevatorInitDirection.Items.Clear();
            cmbElevatorInitDirection.Items.Add("Up");
            cmbElevatorInitDirection.Items.Add("Down");
        }

        /// <summary>
        /// Horizontal elevators are edited as X1, X2 and Y, with the direction list set to
        /// Left/Right.
        /// </summary>
        private void SetHorizontalElevator()
        {
            lblElevatorX1.Text = "X1:";
            lblElevatorY1.Text = "Y:";
            lblElevatorY2.Visible = false;
            txtElevatorY2.Visible = false;

            lblElevatorX2.Visible = true;
            txtElevatorX2.Visible = true;

            cmbElevatorInitDirection.Items.Clear();
            cmbElevatorInitDirection.Items.Add("Left");
            cmbElevatorInitDirection.Items.Add("Right");
        }

        /// <summary>
        /// The elevator shape is one game-wide value, not set per level; it stores the shape index
        /// picked in picShapeSet.
        /// </summary>
        private void btnSetGameElevator_Click(object sender, EventArgs e)
        {
            _gameData.Elevator = _selectedShapeInSet;
            picGameElevator.Refresh();
            picLevel.Refresh();
        }

        private void picGameElevator_Paint(object sender, PaintEventArgs e)
        {
            _gameData.ShapeSet[_gameData.Elevator].ShowShape(e.Graphics, 0, 0, 4);

        }

        /// <summary>
        /// Lists the current level's elevators as "Elevator n (Direction)". It clears the fields
        /// and disables Store and Delete until an entry is selected.
        /// </summary>
        private void ListElevators()
        {
            lstLevelElevators.Items.Clear();
            for (int i = 0; i < _gameData.Levels[_selectedLevel].Elevators.Count; i++)
            {
                string direction = _gameData.Levels[_selectedLevel].Elevators[i].DirectionType.ToString();
                lstLevelElevators.Items.Add("Elevator " + (i + 1).ToString() +
                    " (" + direction + ")");
            }

            txtElevatorX1.Text = "";
            txtElevatorY1.Text = "";
            txtElevatorX2.Text = "";
            txtElevatorY2.Text = "";
            txtElevatorInitPos.Text = "";
            cmbElevatorInitDirection.Items.Clear();
            btnStoreElevatorData.Enabled = false;
            btnDeleteElevator.Enabled = false;
        }

        private void btnAddVerticalElevator_Click(object sender, EventArgs e)
        {
            // Each level allows at most four elevators of each direction.
            if (GetElevatorCount(DirectionType.Vertical) == 4)
            {
                MessageBox.Show("Elevator type Vertical reached max (4) count",
                    "Warning",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

            }
            else
            {
                AddElevator(DirectionType.Vertical);
            }
        }

        private void btnAddHorizontalElevator_Click(object sender, EventArgs e)
        {
            if (GetElevatorCount(DirectionType.Horizontal) == 4)
            {
                MessageBox.Show("Elevator type Horizontal reached max (4) count", 
                    "Warning",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

            }
            else
            {
                AddElevator(DirectionType.Horizontal);
            }
        }

        private int GetElevatorCount(DirectionType directionType)
        {
            return _gameData.Levels[_selectedLevel].Elevators.Where(elevator => elevator.DirectionType == directionType).Count();
        }

        /// <summary>
        /// Selecting the new list entry runs lstLevelElevators_SelectedIndexChanged, which fills
        /// the fields for it.
        /// </summary>
        private void AddElevator(DirectionType directionType)
        {
            Elevator elevator = new Elevator();
            elevator.DirectionType = directionType;
            _gameData.Levels[_selectedLevel].Elevators.Add(elevator);
            ListElevators();
            lstLevelElevators.SelectedIndex = lstLevelElevators.Items.Count - 1;

            SetElevatorButtonsEnabled();
            picLevel.Refresh();
        }

        private void btnStoreElevatorData_Click(object sender, EventArgs e)
        {
            // Assumes an elevator is selected; ListElevators disables Store and Delete until one is.
            Elevator elevator = _gameData.Levels[_selectedLevel].Elevators[lstLevelElevators.SelectedIndex];
            elevator.X1 = Utils.ToInt32(txtElevatorX1.Text, elevator.X1);
            elevator.Y1 = Utils.ToInt32(txtElevatorY1.Text, elevator.Y1);
            elevator.X2 = Utils.ToInt32(txtElevatorX2.Text, elevator.X2);
            elevator.Y2 = Utils.ToInt32(txtElevatorY2.Text, elevator.Y2);
            elevator.InitPosition = Utils.ToInt32(txtElevatorInitPos.Text, elevator.InitPosition);
            // Stored as the list position: 0 is Left or Up, 1 is Right or Down.
            elevator.InitDirection = cmbElevatorInitDirection.SelectedIndex;
            picLevel.Refresh();
        }

        private void SetElevatorButtonsEnabled()
        {
            bool enabled = _gameData.Levels[_selectedLevel].Elevators.Count > 0;
            btnStoreElevatorData.Enabled = enabled;
            btnDeleteElevator.Enabled = enabled;
        }
        /// <summary>
        /// The fields are switched to the elevator's direction first, because that refills the
        /// direction combo whose SelectedIndex is set below.
        /// </summary>
        private void lstLevelElevators_SelectedIndexChanged(object sender, EventArgs e)
        {
            Elevator elevator = _gameData.Levels[_selectedLevel].Elevators[lstLevelElevators.SelectedIndex];
            if (elevator.DirectionType == DirectionType.Horizontal)
            {
                SetHorizontalElevator();
            }
            else
            {
                SetVerticalElevator();
            }

            txtElevatorX1.Text = elevator.X1.ToString();
            txtElevatorY1.Text = elevator.Y1.ToString();
            txtElevatorX2.Text = elevator.X2.ToString();
            txtElevatorY2.Text = elevator.Y2.ToString();
            txtElevatorInitPos.Text = elevator.InitPosition.ToString();
            cmbElevatorInitDirection.SelectedIndex = elevator.InitDirection;
            
            SetElevatorButtonsEnabled();
        }

        private void btnDeleteElevator_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure?", "Delete elevator", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // After the removal the list is rebuilt, and the first remaining elevator is
                // selected so its fields show.
                _gameData.Levels[_selectedLevel].Elevators.RemoveAt(lstLevelElevators.SelectedIndex);
                ListElevators();
                if (lstLevelElevators.Items.Count > 0)
                {
                    lstLevelElevators.SelectedIndex = 0;
                }
                SetElevatorButtonsEnabled();
                picLevel.Refresh();
            }

        }

        /// <summary>
        /// Each elevator field makes Store the accept button while focused, and clicks Store when
        /// left, so edits are saved on Enter or on leaving the field.
        /// </summary>
        private void txtElevatorX1_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnStoreElevatorData);
        }

        private void txtElevatorX1_Leave(object sender, EventArgs e)
        {
            btnStoreElevatorData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtElevatorY1_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnStoreElevatorData);
        }

        private void txtElevatorY1_Leave(object sender, EventArgs e)
        {
            btnStoreElevatorData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtElevatorX2_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnStoreElevatorData);
        }

        private void txtElevatorX2_Leave(object sender, EventArgs e)
        {
            btnStoreElevatorData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtElevatorY2_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnStoreElevatorData);
        }

        private void txtElevatorY2_Leave(object sender, EventArgs e)
        {
            btnStoreElevatorData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtElevatorInitPos_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnStoreElevatorData);
        }

        private void txtElevatorInitPos_Leave(object sender, EventArgs e)
        {
            btnStoreElevatorData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void cmbElevatorInitDirection_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnStoreElevatorData);
        }

        private void cmbElevatorInitDirection_Leave(object sender, EventArgs e)
        {
            btnStoreElevatorData.PerformClick();
            Utils.ClearAcceptButton();
        }
        #endregion Elevators

        #region Special chars
        /// <summary>
        /// Draws, left to right at scale 4 (32 px each), every char whose type is 5 (Crumbling
        /// floor). A light grid of 10 columns by 6 rows of 32 px is drawn over them.
        /// </summary>
        private void picCrumblingFloorCharacters_Paint(object sender, PaintEventArgs e)
        {
            int col = 0;
            int size = 4;
            for (int i = 0; i < _gameData.CharTypes.Count; i++)
            {
                if (_gameData.CharTypes[i] == 5)
                {
                    _gameData.CharSet[i].ShowChar(e.Graphics, col * 8 * size, 0, size);
                    col++;
                }
            }

            int rows = 6;
            int cols = 10;
            Pen gridPen = new Pen(Color.LightGray);
            for (int i = 1; i < rows; i++)
            {
                e.Graphics.DrawLine(gridPen, 0, i * 8 * size, cols * 8 * size, i * 8 * size);
            }

            for (int i = 1; i < cols; i++)
            {
                e.Graphics.DrawLine(gridPen, i * 8 * size, 0, i * 8 * size, rows * 8 * size);
            }

            gridPen.Dispose();
        }

        /// <summary>
        /// Draws the respawn point chars at scale 4, moving to a new row after every 9 chars, under
        /// a grid of 10 columns. It also enables Delete whenever the list has at least one char.
        /// </summary>
        private void picRespawnPointCharacters_Paint(object sender, PaintEventArgs e)
        {
            int size = 4;
            int col = 0;
            int row = 0;
            for (int i = 0; i < _gameData.RespawnPointChars.Count; i++)
            {
                int charIndex = _gameData.RespawnPointChars[i];
                _gameData.CharSet[charIndex].ShowChar(e.Graphics, col * 8 * size, row * 8 * size, size);
                col++;
                if (col == 9)
                {
                    col = 0;
                    row++;
                }
            }

            int rows = 6;
            int cols = 10;
            Pen gridPen = new Pen(Color.LightGray);
            for (row = 1; row < rows; row++)
            {
                e.Graphics.DrawLine(gridPen, 0, row * 8 * size, cols * 8 * size, row * 8 * size);
            }

            for (col = 1; col < cols; col++)
            {
                e.Graphics.DrawLine(gridPen, col * 8 * size, 0, col * 8 * size, rows * 8 * size);
            }

            btnDelRespawnPointChar.Enabled = _gameData.RespawnPointChars.Count > 0;

            gridPen.Dispose();
        }

        private void btnAddRespawnPointChar_Click(object sender, EventArgs e)
        {
            // Appends the selected char code; the same char can be added more than once.
            _gameData.RespawnPointChars.Add((byte)SelectedChar);
            picRespawnPointCharacters.Refresh();
        }

        private void btnDelRespawnPointChar_Click(object sender, EventArgs e)
        {
            // Removes only the last char added.
            _gameData.RespawnPointChars.RemoveAt(_gameData.RespawnPointChars.Count - 1);
            picRespawnPointCharacters.Refresh();
        }

        private void btnSetRespawnPointAnimSpeed_Click(object sender, EventArgs e)
        {
            // The speed is parsed by Utils.ToInt32, with the stored speed passed as the second
            // argument.
            _gameData.RespawnPointAnimSpeed = Utils.ToInt32(txtRespawnPointAnimSpeed.Text, _gameData.RespawnPointAnimSpeed);
        }
        #endregion

        #region Animated characters
        /// <summary>
        /// Draws each animated char set entry from its first shape index at scale 4, in 32 px
        /// squares, with the selected one outlined. It also updates the animated char buttons.
        /// </summary>
        private void picAnimCharSet_Paint(object sender, PaintEventArgs e)
        {
            Rectangle selectedRectangle = new Rectangle();
            for (int i = 0; i < _gameData.AnimCharSet.Count; i++)
            {
                Shape shape = _gameData.ShapeSet[_gameData.AnimCharSet[i][0]];
                shape.ShowShape(e.Graphics, 0, i * 4 * 8, 4);

                if (i == _selectedAnimCharInSet)
                {
                    selectedRectangle = new Rectangle(0, i * 8 * 4, 32, 32);
                }

            }

            Pen gridPen = new Pen(Color.LightGray);
            for (int i = 0; i < _gameData.AnimCharSet.Count; i++)
            {
                e.Graphics.DrawLine(gridPen, 0, i * 8 * 4 + 32, 32, i * 8 * 4 + 32);
            }

            gridPen.Color = Color.Red;
            e.Graphics.DrawRectangle(gridPen, selectedRectangle);
            SetAnimCharButtonsEnabled();
            gridPen.Dispose();
        }

        private void picAnimCharSet_MouseDown(object sender, MouseEventArgs e)
        {
            // Rows are 32 px tall; clicks below the last entry are ignored.
            int row = e.Y / 32;
            if (row < _gameData.AnimCharSet.Count)
            {
                _selectedAnimCharInSet = row;
                picAnimCharSet.Refresh();
            }
        }

        /// <summary>
        /// A new animated char points at the selected set entry, starts with speed 5 and char 0,
        /// and becomes the selected one.
        /// </summary>
        private void btnAddAnimChar_Click(object sender, EventArgs e)
        {
            AnimChar animChar = new AnimChar();
            animChar.AnimCharSetIndex = _selectedAnimCharInSet;
            animChar.AnimSpeed = 5;
            animChar.CharNum = 0;
            _gameData.AnimChars.Add(animChar);

            SelectAnimChar(_gameData.AnimChars.Count - 1);
            picAnimChars.Refresh();
        }

        private void btnDeleteAnimChar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure?", "Delete anim char", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // After the removal the first entry is selected, which clears the fields if the
                // list is now empty.
                _gameData.AnimChars.RemoveAt(_selectedAnimChar);
                SelectAnimChar(0);
                picAnimChars.Refresh();
                SetAnimCharButtonsEnabled();
            }
        }

        /// <summary>
        /// Draws each animated char from the first shape of the set entry it points at, with the
        /// selected one outlined.
        /// </summary>
        private void picAnimChars_Paint(object sender, PaintEventArgs e)
        {
            Rectangle selectedRectangle = new Rectangle();
            for (int i = 0; i < _gameData.AnimChars.Count; i++)
            {
                AnimChar animChar = _gameData.AnimChars[i];
                Shape shape = _gameData.ShapeSet[_gameData.AnimCharSet[animChar.AnimCharSetIndex][0]];
                shape.ShowShape(e.Graphics, 0, i * 4 * 8, 4);

                if (i == _selectedAnimChar)
                {
                    selectedRectangle = new Rectangle(0, i * 8 * 4, 32, 32);
                }

            }

            Pen gridPen = new Pen(Color.LightGray);
            for (int i = 0; i < _gameData.AnimChars.Count; i++)
            {
                e.Graphics.DrawLine(gridPen, 0, i * 8 * 4 + 32, 32, i * 8 * 4 + 32);
            }

            gridPen.Color = Color.Red;
            e.Graphics.DrawRectangle(gridPen, selectedRectangle);
            SetAnimCharButtonsEnabled();
            gridPen.Dispose();
        }

        private void SelectAnimChar(int row)
        {
            _selectedAnimChar = row;
            picAnimChars.Refresh();

            // Row 0 of an empty list clears the fields; picAnimChars_MouseDown passes only rows
            // that hold an entry.
            if (_gameData.AnimChars.Count > 0)
            {
                AnimChar animChar = _gameData.AnimChars[row];
                txtAnimCharAnimSpeed.Text = animChar.AnimSpeed.ToString();
                txtAnimCharCharNum.Text = animChar.CharNum.ToString();
            }
            else
            {
                txtAnimCharAnimSpeed.Text = "";
                txtAnimCharCharNum.Text = "";
            }
        }

        private void picAnimChars_MouseDown(object sender, MouseEventArgs e)
        {
            int row = e.Y / 32;
            if (row < _gameData.AnimChars.Count)
            {
                SelectAnimChar(row);
            }
        }

        /// <summary>
        /// Assigns the char currently selected in the char set to the selected animated char, and
        /// shows the new number.
        /// </summary>
        private void btnSetAnimCharChar_Click(object sender, EventArgs e)
        {
            AnimChar animChar = _gameData.AnimChars[_selectedAnimChar];
            animChar.CharNum = _selectedChar;
            txtAnimCharCharNum.Text = animChar.CharNum.ToString();
        }

        private void btnStoreAnimCharData_Click(object sender, EventArgs e)
        {
            // The char number box is read-only, so it holds what was last loaded or set with the
            // Set button.
            AnimChar animChar = _gameData.AnimChars[_selectedAnimChar];
            animChar.AnimSpeed = Utils.ToInt32(txtAnimCharAnimSpeed.Text, animChar.AnimSpeed);
            animChar.CharNum = Utils.ToInt32(txtAnimCharCharNum.Text, animChar.CharNum);
        }

        /// <summary>
        /// Add needs at least one set entry; Delete, Set and Store need at least one animated char.
        /// </summary>
        private void SetAnimCharButtonsEnabled()
        {
            bool animCharSetEnabled = _gameData.AnimCharSet.Count > 0;
            bool animCharEnabled = _gameData.AnimChars.Count > 0;
            btnAddAnimChar.Enabled = animCharSetEnabled;
            btnDeleteAnimChar.Enabled = animCharEnabled;
            btnSetAnimCharChar.Enabled = animCharEnabled;
            btnStoreAnimCharData.Enabled = animCharEnabled;
        }

        /// <summary>
        /// Makes Store the accept button while the speed box has focus, so the Enter key stores the
        /// speed.
        /// </summary>
        private void txtAnimCharAnimSpeed_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnStoreAnimCharData);
        }

        private void txtAnimCharAnimSpeed_Leave(object sender, EventArgs e)
        {
            // Leaving the speed box clicks Store, so a typed speed is saved.
            btnStoreAnimCharData.PerformClick();
            Utils.ClearAcceptButton();
        }
        #endregion Animated characters
    }
}
