/*
 * Drives the level editor as a user would, by calling its private mouse, key, click and paint
 * handlers through App at pixel positions worked out from grid sizes, then checking GameData and
 * the controls. The helpers turn a char code, tile number, palette colour or level cell into a
 * point inside that grid cell. Each test builds a new App on the data from CreateNewGameData, with
 * one level and 256 tiles, and disposing it fails the test if a handler threw while painting or
 * handling a message. Several tests hold on to an array or object from GameData and check it
 * later, which shows the editor changes that data in place.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Plus4GameEditor.Tests
{
    public class LevelEditorTests
    {
        private static CharSetControl CharSet(App app)
        {
            // Reads the private designer field of the level editor by name.
            return App.Get<CharSetControl>(app.LevelEditor, "charSetControl");
        }

        private static TileSetControl TileSet(App app)
        {
            return App.Get<TileSetControl>(app.LevelEditor, "tileSetControl");
        }

        private static void SelectChar(App app, int charCode)
        {
            // The char set is 32 columns of 24-pixel cells, and +5 lands inside a cell rather than
            // on its edge; char 34 is column 2, row 1, so the click is at (53, 29).
            App.Mouse(CharSet(app), "picCharSet_MouseDown", MouseButtons.Left, charCode % 32 * 24 + 5, charCode / 32 * 24 + 5);
        }

        private static void SelectTile(App app, int tile)
        {
            // The tile set is 8 columns of 48-pixel cells; tile 11 is column 3, row 1, so the
            // click is at (149, 53).
            App.Mouse(TileSet(app), "picTileSet_MouseDown", MouseButtons.Left, tile % 8 * 48 + 5, tile / 8 * 48 + 5);
        }

        private static void SelectColor(App app, int color)
        {
            // The palette is 8 columns of cells 32 wide and 20 high; colour 10 is column 2, row 1,
            // so the click is at (69, 25).
            App.Mouse(app.LevelEditor, "picPlus4Colors_MouseDown", MouseButtons.Left, color % 8 * 32 + 5, color / 8 * 20 + 5);
        }

        private static void ClickLevel(App app, MouseButtons button, int col, int row)
        {
            // Level cells are 48 pixels square; the 960 by 528 paint size used below gives 20
            // columns and 11 rows.
            App.Mouse(app.LevelEditor, "picLevel_MouseDown", button, col * 48 + 5, row * 48 + 5);
        }

        /// <summary>
        /// Shows the Shapes tab beside the level, where enemies, elevators and animated chars are.
        /// </summary>
        private static void ShowShapesTab(App app)
        {
            // Index 1 is the Shapes tab, and DoEvents lets the tab change be processed before the
            // test goes on.
            App.Get<TabControl>(app.LevelEditor, "tabTileAndShapes").SelectedIndex = 1;
            Application.DoEvents();
        }

        [Fact]
        public void PickCharWithMouseArrowsHomeAndEnd()
        {
            using (App app = new App())
            {
                CharSetControl charSet = CharSet(app);
                Label lblCharCode = App.Get<Label>(app.LevelEditor, "lblCharCode");
                // 34 is 0x22 in hex, and the label shows both forms.
                SelectChar(app, 34);
                Assert.Equal("Char code: 34, 0x22", lblCharCode.Text);

                // Arrows move one cell and stop at the edges without wrapping: End and Home go to
                // the ends of the current row, 63 and 32 for row 1, Down adds 32, and Ctrl+End and
                // Ctrl+Home go to chars 255 and 0.
                var steps = new[]
                {
                    (Keys.Right, 35), (Keys.Left, 34), (Keys.Down, 66), (Keys.Up, 34), (Keys.End, 63),
                    (Keys.Right, 63), (Keys.Home, 32), (Keys.Left, 32), (Keys.Control | Keys.End, 255),
                    (Keys.Down, 255), (Keys.Control | Keys.Home, 0), (Keys.Up, 0)
                };
                foreach (var (keys, selectedChar) in steps)
                {
                    App.Key(charSet, "CharSetControl_KeyDown", keys);
                    Assert.Equal(selectedChar, charSet.SelectedChar);
                }
                // The editor's own SelectedChar follows the char set control's selection.
                Assert.Equal(0, app.LevelEditor.SelectedChar);
            }
        }

        [Fact]
        public void DrawEraseClearAndShiftCharPixels()
        {
            using (App app = new App())
            {
                // Kept as a reference, so each assertion below checks the very array the editor
                // changes.
                int[] bytes = app.GameData.CharSet[0].Bytes;
                App.Click(app.LevelEditor, "btnCharClear_Click");
                Assert.All(bytes, b => Assert.Equal(0, b));

                // Each char pixel is 24 screen pixels; column 3 of row 2 is bit value 16 in byte
                // 2, since the leftmost column is the highest bit (128).
                App.Mouse(app.LevelEditor, "picCharacter_MouseDown", MouseButtons.Left, 3 * 24 + 5, 2 * 24 + 5);
                Assert.Equal(16, bytes[2]);
                App.Mouse(app.LevelEditor, "picCharacter_MouseDown", MouseButtons.Right, 3 * 24 + 5, 2 * 24 + 5);
                Assert.Equal(0, bytes[2]);
                // A move with the left button held draws just as a press does.
                App.Mouse(app.LevelEditor, "picCharacter_MouseMove", MouseButtons.Left, 3 * 24 + 5, 2 * 24 + 5);
                Assert.Equal(16, bytes[2]);

                // Up shifts every row up by one, so byte 2 moves to byte 1 and the other bytes end
                // up 0.
                App.Click(app.LevelEditor, "btnCharUp_Click");
                Assert.Equal(new[] { 0, 16, 0, 0, 0, 0, 0, 0 }, bytes);
                App.Click(app.LevelEditor, "btnCharDown_Click");
                Assert.Equal(16, bytes[2]);
                // Left moves the pixel one column left, doubling 16 to 32; two Right clicks then
                // halve it twice to 8.
                App.Click(app.LevelEditor, "btnCharLeft_Click");
                Assert.Equal(32, bytes[2]);
                App.Click(app.LevelEditor, "btnCharRight_Click");
                App.Click(app.LevelEditor, "btnCharRight_Click");
                Assert.Equal(8, bytes[2]);
            }
        }

        [Fact]
        public void CopyAndPasteCharsWithButtonsAndKeys()
        {
            using (App app = new App())
            {
                CharSetControl charSet = CharSet(app);
                // Three copy/paste routes: the buttons, Ctrl+C with Ctrl+V, and Ctrl+Insert with
                // Shift+Insert.
                var steps = new[]
                {
                    ((System.Action)(() => App.Click(app.LevelEditor, "btnCharCopy_Click")), (System.Action)(() => App.Click(app.LevelEditor, "btnCharPaste_Click"))),
                    (() => App.Key(charSet, "CharSetControl_KeyDown", Keys.Control | Keys.C), () => App.Key(charSet, "CharSetControl_KeyDown", Keys.Control | Keys.V)),
                    (() => App.Key(charSet, "CharSetControl_KeyDown", Keys.Control | Keys.Insert), () => App.Key(charSet, "CharSetControl_KeyDown", Keys.Shift | Keys.Insert))
                };
                // Each route uses a fresh pair (1 to 2, 3 to 4, 5 to 6), so an earlier paste
                // cannot make a pair equal before its own paste.
                int source = 1;
                foreach (var (copy, paste) in steps)
                {
                    SelectChar(app, source);
                    copy();
                    SelectChar(app, source + 1);
                    Assert.NotEqual(app.GameData.CharSet[source].Bytes, app.GameData.CharSet[source + 1].Bytes);
                    paste();
                    Assert.Equal(app.GameData.CharSet[source].Bytes, app.GameData.CharSet[source + 1].Bytes);
                    // The paste copies the bytes into the target rather than sharing the source's
                    // array, so a later edit of one char leaves the other as it is.
                    Assert.NotSame(app.GameData.CharSet[source].Bytes, app.GameData.CharSet[source + 1].Bytes);
                    source += 2;
                }
            }
        }

        [Fact]
        public void CharTypeAndSubTypeBelongToEachCharAndAChangedTypeStartsAtNone()
        {
            using (App app = new App())
            {
                ComboBox cmbCharTypes = App.Get<ComboBox>(app.LevelEditor, "cmbCharTypes");
                ComboBox cmbSubTypes = App.Get<ComboBox>(app.LevelEditor, "cmbSubTypes");
                // Char 0 is selected at start, so these two values belong to char 0 and the next
                // pair to char 1.
                cmbCharTypes.SelectedIndex = 6;
                cmbSubTypes.SelectedIndex = 7;
                SelectChar(app, 1);
                cmbCharTypes.SelectedIndex = 8;
                cmbSubTypes.SelectedIndex = 3;

                // Selecting a char again reloads its own stored type and sub type into the combos.
                SelectChar(app, 0);
                Assert.Equal("Collecting object", cmbCharTypes.Text);
                Assert.Equal("Main key part", cmbSubTypes.Text);
                SelectChar(app, 1);
                Assert.Equal("Door", cmbCharTypes.Text);
                Assert.Equal("Main exit", cmbSubTypes.Text);

                // Door / Main exit to a type with as many sub types, and Main key part to Wall.
                cmbCharTypes.SelectedIndex = 6;
                // The sub type is reset to 0 even though index 3 would also exist under the new
                // type.
                Assert.Equal(0, app.GameData.SubTypes[1]);
                SelectChar(app, 0);
                cmbCharTypes.SelectedIndex = 1;
                Assert.Equal(0, app.GameData.SubTypes[0]);
                // Adding a level reloads the editor, and the combos still show char 0, whose sub
                // type is now 0.
                App.Click(app.LevelEditor, "btnAddNewLevel_Click");
                Assert.Equal("[None]", cmbSubTypes.Text);
                // The stored types equal the combo indexes chosen: char 0 ends as 1 and char 1 as
                // 6.
                Assert.Equal(new[] { 1, 6 }, app.GameData.CharTypes.Take(2));
            }
        }

        [Fact]
        public void ShowCharTypeTintsTheCharsOfATypeInTheLevel()
        {
            using (App app = new App())
            {
                SelectChar(app, 32);
                // Char 32 gets type index 1, the type the tint is then switched on for.
                App.Get<ComboBox>(app.LevelEditor, "cmbCharTypes").SelectedIndex = 1;
                Color white = app.GameData.ColorSet[15].RgbColor;

                // With the tint off, the pixel at (100, 100) has palette colour 15; with
                // chbShowCharType checked it must differ, which shows the tint reaches chars of
                // that type in the level.
                Assert.Equal(white.ToArgb(), App.Paint(app.LevelEditor, "picLevel_Paint", 960, 528).GetPixel(100, 100).ToArgb());
                App.Get<CheckBox>(app.LevelEditor, "chbShowCharType").Checked = true;
                Assert.NotEqual(white.ToArgb(), App.Paint(app.LevelEditor, "picLevel_Paint", 960, 528).GetPixel(100, 100).ToArgb());
            }
        }

        [Fact]
        public void TileCharsAndColoursAreSetFromTheCharSetAndPalette()
        {
            using (App app = new App())
            {
                Tile tile = app.GameData.Tiles[3];
                SelectTile(app, 3);
                SelectChar(app, 1);
                // A tile's four slots run top-left, top-right, bottom-left, bottom-right across
                // the box. The left click at (100, 100) sets the bottom-right slot to char 1, and
                // the right click puts back 32, leaving only slot 0 as 1.
                App.Mouse(app.LevelEditor, "picTileChar_MouseDown", MouseButtons.Left, 5, 5);
                App.Mouse(app.LevelEditor, "picTileChar_MouseDown", MouseButtons.Left, 100, 100);
                App.Mouse(app.LevelEditor, "picTileChar_MouseDown", MouseButtons.Right, 100, 100);
                Assert.Equal(new[] { 1, 32, 32, 32 }, tile.Chars);

                SelectColor(app, 10);
                // Slot 1 (top-right) gets colour 10; slot 2 gets 10 and then returns to 15 through
                // the right click.
                App.Mouse(app.LevelEditor, "picTileColor_MouseDown", MouseButtons.Left, 100, 5);
                App.Mouse(app.LevelEditor, "picTileColor_MouseDown", MouseButtons.Left, 5, 100);
                App.Mouse(app.LevelEditor, "picTileColor_MouseDown", MouseButtons.Right, 5, 100);
                Assert.Equal(new[] { 15, 10, 15, 15 }, tile.Colors);
                // A drag with a button held goes on past the colour box's edge.
                App.Mouse(app.LevelEditor, "picTileColor_MouseMove", MouseButtons.Left, 5, 200);
            }
        }

        [Fact]
        public void CopyPasteAndMoveTiles()
        {
            using (App app = new App())
            {
                TileSetControl tileSet = TileSet(app);
                SelectTile(app, 3);
                SelectChar(app, 1);
                App.Mouse(app.LevelEditor, "picTileChar_MouseDown", MouseButtons.Left, 5, 5);
                // Copy is taken from the selected tile 3 and pasted onto tile 4 once tile 4 is
                // selected.
                App.Key(tileSet, "TileSetControl_KeyDown", Keys.Control | Keys.C);
                SelectTile(app, 4);
                App.Key(tileSet, "TileSetControl_KeyDown", Keys.Control | Keys.V);
                Assert.Equal(new[] { 1, 32, 32, 32 }, app.GameData.Tiles[4].Chars);
                // The paste gives tile 4 a copy of the tile, not the same object, so the move
                // checks below can tell the two apart.
                Assert.NotSame(app.GameData.Tiles[3], app.GameData.Tiles[4]);

                // Cell 0 shows tile 3 and cell 1 tile 4; moving tile 3 keeps the pictures.
                Tile tile3 = app.GameData.Tiles[3];
                Tile tile4 = app.GameData.Tiles[4];
                // The new level is index 1; tile 4, still selected, goes into cell 1, then tile 3
                // into cell 0.
                App.Click(app.LevelEditor, "btnAddNewLevel_Click");
                ClickLevel(app, MouseButtons.Left, 1, 0);
                SelectTile(app, 3);
                ClickLevel(app, MouseButtons.Left, 0, 0);
                int[] levelTiles = app.GameData.Levels[1].Tiles;

                // Moving right takes tile 3 out and puts it back at 4; the selection follows it,
                // and the level's cells are renumbered so each keeps its picture, which gives {4,
                // 3}.
                App.Click(app.LevelEditor, "btnMoveTileRight_Click");
                Assert.Same(tile3, app.GameData.Tiles[4]);
                Assert.Equal(new[] { 4, 3 }, levelTiles.Take(2));
                App.Key(tileSet, "TileSetControl_KeyDown", Keys.Alt | Keys.Left);
                Assert.Same(tile3, app.GameData.Tiles[3]);
                // Down is a removal and insertion 8 places on, not a swap: tile 3 goes to 11, and
                // tiles 4 to 11 each shift up one, so tile4 lands on 3 and the cells become {11,
                // 3}.
                App.Click(app.LevelEditor, "btnMoveTileDown_Click");
                Assert.Same(tile3, app.GameData.Tiles[11]);
                Assert.Same(tile4, app.GameData.Tiles[3]);
                Assert.Equal(new[] { 11, 3 }, levelTiles.Take(2));
                Assert.Equal(11, tileSet.SelectedTile);
                // Up, Alt+Right and Left undo the moves step by step, ending with both tiles and
                // the cells back in their first places.
                App.Click(app.LevelEditor, "btnMoveTileUp_Click");
                App.Key(tileSet, "TileSetControl_KeyDown", Keys.Alt | Keys.Right);
                App.Click(app.LevelEditor, "btnMoveTileLeft_Click");
                Assert.Equal(new[] { 3, 4 }, levelTiles.Take(2));
                Assert.Same(tile3, app.GameData.Tiles[3]);

                // The box's last pixel column and its row below the last tile name no tile.
                App.Mouse(tileSet, "picTileSet_MouseDown", MouseButtons.Left, 8 * 48, 5);
                App.Mouse(tileSet, "picTileSet_MouseDown", MouseButtons.Left, 5, 32 * 48);
                // The paste overwrites the selected tile rather than inserting one, so the count
                // stays 256.
                App.Key(tileSet, "TileSetControl_KeyDown", Keys.Control | Keys.V);
                Assert.Equal(3, tileSet.SelectedTile);
                Assert.Equal(256, app.GameData.Tiles.Count);
            }
        }

        [Fact]
        public void PaintEraseAndSelectTilesInTheLevelAndSetItsColours()
        {
            using (App app = new App())
            {
                Level level = app.GameData.Levels[0];
                SelectTile(app, 5);
                ClickLevel(app, MouseButtons.Left, 2, 1);
                // Cell (2, 1) is tile index 1 × 20 + 2 = 22 in a level 20 cells wide.
                Assert.Equal(5, level.Tiles[22]);
                // A move with the left button held paints the next cell, (3, 1), which is index
                // 23.
                App.Mouse(app.LevelEditor, "picLevel_MouseMove", MouseButtons.Left, 3 * 48 + 5, 48 + 5);
                Assert.Equal(5, level.Tiles[23]);
                ClickLevel(app, MouseButtons.Right, 2, 1);
                Assert.Equal(0, level.Tiles[22]);

                // In selection mode a left click selects the cell, and a right click neither
                // erases tile 23 nor moves the selection away from (4, 2).
                App.Get<RadioButton>(app.LevelEditor, "rbtSelectionMode").Checked = true;
                ClickLevel(app, MouseButtons.Left, 4, 2);
                ClickLevel(app, MouseButtons.Right, 3, 1);
                Assert.Equal(5, level.Tiles[23]);
                TileSelection selection = App.Get<TileSelection>(app.LevelEditor, "_selectedTileInLevel");
                Assert.Equal((4, 2), (selection.Col, selection.Row));

                SelectColor(app, 10);
                App.Click(app.LevelEditor, "btnSetForeColor_Click");
                SelectColor(app, 20);
                App.Click(app.LevelEditor, "btnBackColor_Click");
                Assert.Equal((10, 20), (level.ForeColor, level.BackColor));
                // The fore colour box shows the RGB of the palette entry chosen, not its index.
                Assert.Equal(app.GameData.ColorSet[10].RgbColor, App.Get<PictureBox>(app.LevelEditor, "picForeColor").BackColor);

                App.Get<CheckBox>(app.LevelEditor, "chbShowGrid").Checked = true;
                // x = 48 is the border between columns 0 and 1, where the grid line is drawn.
                Assert.Equal(Color.LightGray.ToArgb(), App.Paint(app.LevelEditor, "picLevel_Paint", 960, 528).GetPixel(48, 300).ToArgb());
            }
        }

        [Fact]
        public void SetHeroStartPosition()
        {
            using (App app = new App())
            {
                // The text boxes are read only when the button is clicked.
                App.Get<TextBox>(app.LevelEditor, "txtHeroStartXPos").Text = "5";
                App.Get<TextBox>(app.LevelEditor, "txtHeroStartYPos").Text = "3";
                App.Click(app.LevelEditor, "btnSetStartPosition_Click");
                Assert.Equal((5, 3), (app.GameData.Levels[0].HeroStartXPos, app.GameData.Levels[0].HeroStartYPos));

                // A cleared box or one that holds no number keeps the stored position.
                App.Get<TextBox>(app.LevelEditor, "txtHeroStartXPos").Text = "";
                App.Get<TextBox>(app.LevelEditor, "txtHeroStartYPos").Text = "x";
                App.Click(app.LevelEditor, "btnSetStartPosition_Click");
                Assert.Equal((5, 3), (app.GameData.Levels[0].HeroStartXPos, app.GameData.Levels[0].HeroStartYPos));
            }
        }

        [Fact]
        public void DoorIsLinkedFromTempToJump()
        {
            using (App app = new App())
            {
                SelectChar(app, 5);
                // Type index 8 is the one the type test shows as "Door".
                App.Get<ComboBox>(app.LevelEditor, "cmbCharTypes").SelectedIndex = 8;
                SelectTile(app, 3);
                // Puts door char 5 into the bottom-right slot of tile 3.
                App.Mouse(app.LevelEditor, "picTileChar_MouseDown", MouseButtons.Left, 100, 100);
                RadioButton rbtDrawMode = App.Get<RadioButton>(app.LevelEditor, "rbtDrawMode");
                RadioButton rbtSelectionMode = App.Get<RadioButton>(app.LevelEditor, "rbtSelectionMode");

                ClickLevel(app, MouseButtons.Left, 2, 1);
                rbtSelectionMode.Checked = true;
                ClickLevel(app, MouseButtons.Left, 2, 1);
                // "0,125" is level 0 and a char offset. A level row is 20 tiles of 2 chars, so 40
                // chars; the door char sits bottom-right in its tile, so cell (2, 1) is char row
                // 3, column 5, and 3 × 40 + 5 = 125.
                Assert.Equal("0,125", App.Get<TextBox>(app.LevelEditor, "txtDoorSelfData").Text);
                App.Click(app.LevelEditor, "btnFromSelfToTemp_Click");

                // The new level becomes level 1, and the temp link stays set across the change of
                // level.
                App.Click(app.LevelEditor, "btnAddNewLevel_Click");
                rbtDrawMode.Checked = true;
                // With no door tile selected there is no door to link.
                App.Click(app.LevelEditor, "btnFromTempToJump_Click");
                // Tile 3 is still selected, so cell (4, 0) gets a door at char row 1, column 9: 1
                // × 40 + 9 = 49.
                ClickLevel(app, MouseButtons.Left, 4, 0);
                rbtSelectionMode.Checked = true;
                ClickLevel(app, MouseButtons.Left, 4, 0);
                App.Click(app.LevelEditor, "btnFromTempToJump_Click");

                Door door = app.GameData.Levels[1].Doors.Single();
                Assert.Equal((49, 0, 125), (door.SelfOffset, door.JumpLevelNum, door.JumpOffset));
                // The link goes one way only: the source door in level 0 keeps -1 as its jump
                // level.
                Assert.Equal(-1, app.GameData.Levels[0].Doors.Single().JumpLevelNum);
            }
        }

        [Fact]
        public void EnemiesAreAddedAtMostFourOfATypeStoredColouredAndDeleted()
        {
            using (App app = new App())
            {
                ShowShapesTab(app);
                App.Get<RadioButton>(app.LevelEditor, "rbtListEnemyVertical").Checked = true;
                // Picks row 1 of the bob set list, whose rows are 32 pixels high.
                App.Mouse(app.LevelEditor, "picBobSet_MouseDown", MouseButtons.Left, 5, 32 + 5);
                for (int i = 0; i < 4; i++)
                {
                    App.Click(app.LevelEditor, "btnAddBobToLevel_Click");
                }
                var bobs = app.GameData.Levels[0].Bobs;
                Assert.All(bobs, bob => Assert.Equal((3, DirectionType.Vertical), (bob.BobSetIndex, bob.DirectionType)));
                // The fifth bob of the same type opens a "Warning" box and is not added.
                Assert.Equal(new[] { "Warning" }, App.AnswerMessageBoxes(DialogResult.OK, () => App.Click(app.LevelEditor, "btnAddBobToLevel_Click")));
                Assert.Equal(4, bobs.Count);

                // Row 1 of the level's bob list selects bobs[1], the bob whose fields are then
                // set.
                App.Mouse(app.LevelEditor, "picLevelBobs_MouseDown", MouseButtons.Left, 5, 32 + 5);
                App.Get<TextBox>(app.LevelEditor, "txtBobX1").Text = "3";
                App.Get<TextBox>(app.LevelEditor, "txtBobY1").Text = "4";
                App.Get<TextBox>(app.LevelEditor, "txtBobY2").Text = "9";
                App.Get<TextBox>(app.LevelEditor, "txtBobInitPos").Text = "2";
                App.Get<ComboBox>(app.LevelEditor, "cmbEnemyInitDirection").SelectedIndex = 1;
                App.Get<TextBox>(app.LevelEditor, "txtMovingSpeed").Text = "1";
                App.Get<TextBox>(app.LevelEditor, "txtAnimSpeed").Text = "6";
                App.Click(app.LevelEditor, "btnStoreBobData_Click");
                // Column 3 of the 32-pixel colour strip picks colour 3.
                App.Mouse(app.LevelEditor, "picColorsToShapes_MouseDown", MouseButtons.Left, 3 * 32 + 5, 5);
                App.Click(app.LevelEditor, "btnSetBobColor_Click");
                Bob stored = bobs[1];
                Assert.Equal((3, 4, 9, 2, 1, 1, 6, 3), (stored.X1, stored.Y1, stored.Y2, stored.InitPosition, stored.InitDirection, stored.MovingSpeed, stored.AnimSpeed, stored.Color));
                // An empty box is skipped, and X1 keeps its stored 3.
                App.Get<TextBox>(app.LevelEditor, "txtBobX1").Text = "";
                App.Click(app.LevelEditor, "btnStoreBobData_Click");
                Assert.Equal(3, stored.X1);

                // The box the delete opens is answered OK, and then the selected bob is removed.
                App.AnswerMessageBoxes(DialogResult.OK, () => App.Click(app.LevelEditor, "btnDeleteBobFromLevel_Click"));
                Assert.Equal(3, bobs.Count);
                Assert.DoesNotContain(stored, bobs);
            }
        }

        [Fact]
        public void ElevatorsAreAddedAtMostFourOfADirectionStoredAndDeleted()
        {
            using (App app = new App())
            {
                ShowShapesTab(app);
                // Row 2 of the shape list, which has 32-pixel rows, becomes the game's elevator
                // shape 2.
                App.Mouse(app.LevelEditor, "picShapeSet_MouseDown", MouseButtons.Left, 5, 2 * 32 + 5);
                App.Click(app.LevelEditor, "btnSetGameElevator_Click");
                Assert.Equal(2, app.GameData.Elevator);
                // A click below the last shape keeps the selected one.
                App.Mouse(app.LevelEditor, "picShapeSet_MouseDown", MouseButtons.Left, 5, 20 * 32 + 5);
                App.Click(app.LevelEditor, "btnSetGameElevator_Click");
                Assert.Equal(2, app.GameData.Elevator);

                for (int i = 0; i < 4; i++)
                {
                    App.Click(app.LevelEditor, "btnAddHorizontalElevator_Click");
                }
                // The limit counts each direction on its own: a fifth horizontal elevator warns,
                // but a vertical one is still added.
                Assert.Equal(new[] { "Warning" }, App.AnswerMessageBoxes(DialogResult.OK, () => App.Click(app.LevelEditor, "btnAddHorizontalElevator_Click")));
                App.Click(app.LevelEditor, "btnAddVerticalElevator_Click");
                ListBox lstLevelElevators = App.Get<ListBox>(app.LevelEditor, "lstLevelElevators");
                // The new elevator is selected and named by its position in the list, numbered
                // from 1.
                Assert.Equal("Elevator 5 (Vertical)", lstLevelElevators.Text);

                lstLevelElevators.SelectedIndex = 0;
                App.Get<TextBox>(app.LevelEditor, "txtElevatorX1").Text = "2";
                App.Get<TextBox>(app.LevelEditor, "txtElevatorX2").Text = "8";
                App.Get<TextBox>(app.LevelEditor, "txtElevatorY1").Text = "5";
                App.Get<TextBox>(app.LevelEditor, "txtElevatorInitPos").Text = "1";
                App.Get<ComboBox>(app.LevelEditor, "cmbElevatorInitDirection").SelectedIndex = 1;
                App.Click(app.LevelEditor, "btnStoreElevatorData_Click");
                Elevator elevator = app.GameData.Levels[0].Elevators[0];
                Assert.Equal((2, 8, 5, 1, 1), (elevator.X1, elevator.X2, elevator.Y1, elevator.InitPosition, elevator.InitDirection));
                // A box that holds no number is skipped, and X1 keeps its stored 2.
                App.Get<TextBox>(app.LevelEditor, "txtElevatorX1").Text = "x";
                App.Click(app.LevelEditor, "btnStoreElevatorData_Click");
                Assert.Equal(2, elevator.X1);

                // The box the delete opens is answered OK, and then the selected first elevator is
                // removed.
                App.AnswerMessageBoxes(DialogResult.OK, () => App.Click(app.LevelEditor, "btnDeleteElevator_Click"));
                Assert.Equal(4, lstLevelElevators.Items.Count);
                Assert.DoesNotContain(elevator, app.GameData.Levels[0].Elevators);

                // Back on the level, no elevator is selected, so Delete is disabled.
                App.Click(app.LevelEditor, "btnAddNewLevel_Click");
                App.Get<ListBox>(app.LevelEditor, "lstLevels").SelectedIndex = 0;
                // Coming back to a level leaves no elevator selected, so there is nothing to
                // delete.
                Assert.False(App.Get<Button>(app.LevelEditor, "btnDeleteElevator").Enabled);
            }
        }

        [Fact]
        public void CrumblingFloorAndRespawnPointChars()
        {
            using (App app = new App())
            {
                // Before any char has type index 5, the pixel at (13, 1) stays transparent (ARGB
                // 0); once char 10 has that type, the box draws it there in black.
                Assert.Equal(0, App.Paint(app.LevelEditor, "picCrumblingFloorCharacters_Paint", 320, 192).GetPixel(13, 1).ToArgb());
                SelectChar(app, 10);
                App.Get<ComboBox>(app.LevelEditor, "cmbCharTypes").SelectedIndex = 5;
                Assert.Equal(Color.Black.ToArgb(), App.Paint(app.LevelEditor, "picCrumblingFloorCharacters_Paint", 320, 192).GetPixel(13, 1).ToArgb());

                // Adds the selected char, still 10, and then char 7, in that order.
                App.Click(app.LevelEditor, "btnAddRespawnPointChar_Click");
                SelectChar(app, 7);
                App.Click(app.LevelEditor, "btnAddRespawnPointChar_Click");
                Assert.Equal(new byte[] { 10, 7 }, app.GameData.RespawnPointChars);
                // Delete leaves only 10 in the list.
                App.Click(app.LevelEditor, "btnDelRespawnPointChar_Click");
                Assert.Equal(new byte[] { 10 }, app.GameData.RespawnPointChars);

                App.Get<TextBox>(app.LevelEditor, "txtRespawnPointAnimSpeed").Text = "4";
                App.Click(app.LevelEditor, "btnSetRespawnPointAnimSpeed_Click");
                Assert.Equal(4, app.GameData.RespawnPointAnimSpeed);
            }
        }

        [Fact]
        public void AnimatedCharsAreAddedSetStoredAndDeleted()
        {
            using (App app = new App())
            {
                // In the shape editor, creates one anim char shape and one anim char, so the level
                // editor's list has an entry to pick.
                App.Click(app.ShapeEditor, "btnNewAnimCharShape_Click");
                App.Click(app.ShapeEditor, "btnNewAnimChar_Click");
                ShowShapesTab(app);

                App.Mouse(app.LevelEditor, "picAnimCharSet_MouseDown", MouseButtons.Left, 5, 5);
                // Clicks below the last entry of either list keep the selection.
                App.Mouse(app.LevelEditor, "picAnimCharSet_MouseDown", MouseButtons.Left, 5, 32 + 5);
                App.Click(app.LevelEditor, "btnAddAnimChar_Click");
                App.Mouse(app.LevelEditor, "picAnimChars_MouseDown", MouseButtons.Left, 5, 32 + 5);
                AnimChar animChar = app.GameData.AnimChars.Single();
                // A new animated char starts with anim set index 0, speed 5 and char 0, the char
                // selected at start.
                Assert.Equal((0, 5, 0), (animChar.AnimCharSetIndex, animChar.AnimSpeed, animChar.CharNum));
                Assert.Equal("5", App.Get<TextBox>(app.LevelEditor, "txtAnimCharAnimSpeed").Text);

                // The button copies the char selected in the char set into the animated char.
                SelectChar(app, 9);
                App.Click(app.LevelEditor, "btnSetAnimCharChar_Click");
                Assert.Equal(9, animChar.CharNum);
                App.Get<TextBox>(app.LevelEditor, "txtAnimCharAnimSpeed").Text = "3";
                App.Get<TextBox>(app.LevelEditor, "txtAnimCharCharNum").Text = "12";
                // The typed values replace both the speed and the char that the button set.
                App.Click(app.LevelEditor, "btnStoreAnimCharData_Click");
                Assert.Equal((3, 12), (animChar.AnimSpeed, animChar.CharNum));

                // The box the delete opens is answered OK, and then the only animated char is
                // removed.
                App.AnswerMessageBoxes(DialogResult.OK, () => App.Click(app.LevelEditor, "btnDeleteAnimChar_Click"));
                Assert.Empty(app.GameData.AnimChars);
            }
        }

        [Fact]
        public void ScreenshotWindowOpens()
        {
            using (App app = new App())
            {
                // Press requires the button to be enabled and visible, unlike Click, which calls
                // the handler directly.
                App.Press(app.LevelEditor, "btnOpenScreenShotWindow");
                ScreenShotForm screenShotForm = Application.OpenForms.OfType<ScreenShotForm>().Single();
                Assert.True(screenShotForm.Visible);
                // Closed here so the window is not left open after the test.
                screenShotForm.Close();
            }
        }
    }
}
