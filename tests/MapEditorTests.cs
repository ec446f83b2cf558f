/*
 * Tests of the map editor driven through its handlers: maps are created, renamed and deleted,
 * levels are placed into cells by clicking the map picture, and the map is shifted, painted and
 * double-clicked. Cells are 320 by 176 pixels on the picture, LevelMap.Levels is indexed as
 * [column][row], and an empty cell holds -1. SetLevel is shared with the level list tests.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Plus4GameEditor.Tests
{
    public class MapEditorTests
    {
        /// <summary>
        /// Two levels, the map tab shown and one new map selected.
        /// </summary>
        private static MapEditor OpenMapTab(App app)
        {
            // Together with the starting level this gives levels 0 and 1 to place.
            App.Click(app.LevelEditor, "btnAddNewLevel_Click");
            app.ShowTab(1);
            App.Click(app.MapEditor, "btnNewMap_Click");
            return app.MapEditor;
        }

        /// <summary>
        /// Selects the cell (col, row) with the mouse, chooses level and presses Set Level.
        /// </summary>
        internal static void SetLevel(MapEditor mapEditor, int col, int row, int level)
        {
            // The +5 offsets land inside the cell, so (col, row) = (1, 2) clicks at (325, 357).
            App.Mouse(mapEditor, "picLevelMap_MouseDown", MouseButtons.Left, col * 320 + 5, row * 176 + 5);
            // The combo index is used as the level number, as the asserts on the stored cells
            // show.
            App.Get<ComboBox>(mapEditor, "cmbLevel").SelectedIndex = level;
            App.Click(mapEditor, "btnSetLevel_Click");
        }

        [Fact]
        public void NewRenameAndDeleteMap()
        {
            using (App app = new App())
            {
                MapEditor mapEditor = OpenMapTab(app);
                ComboBox cmbMaps = App.Get<ComboBox>(mapEditor, "cmbMaps");
                Assert.Equal("New Map", cmbMaps.Text);

                App.Get<TextBox>(mapEditor, "txtMapName").Text = "World";
                App.Click(mapEditor, "btnRenameMap_Click");
                Assert.Equal("World", cmbMaps.Items[0].ToString());

                // Cancel keeps the map, while OK removes it and empties the map list.
                App.AnswerMessageBoxes(DialogResult.Cancel, () => App.Click(mapEditor, "btnDeleteMap_Click"));
                Assert.Single(app.GameData.LevelMaps);
                App.AnswerMessageBoxes(DialogResult.OK, () => App.Click(mapEditor, "btnDeleteMap_Click"));
                Assert.Empty(app.GameData.LevelMaps);
                Assert.Empty(cmbMaps.Items);

                // With no map selected the map buttons do nothing.
                App.Get<ComboBox>(mapEditor, "cmbLevel").SelectedIndex = 1;
                // Each handler is run with any message box answered OK, and none of them may
                // create or change a map.
                foreach (string handler in new[] { "btnDeleteMap_Click", "btnClearLevel_Click", "btnSetLevel_Click", "btnMoveMapRight_Click", "btnMoveMapLeft_Click", "btnMoveMapDown_Click", "btnMoveMapUp_Click" })
                {
                    App.AnswerMessageBoxes(DialogResult.OK, () => App.Click(mapEditor, handler));
                }
                Assert.Empty(app.GameData.LevelMaps);
            }
        }

        [Fact]
        public void SetLevelWarnsWhenTheLevelIsInAMapAlreadyAndClearEmptiesTheCell()
        {
            using (App app = new App())
            {
                MapEditor mapEditor = OpenMapTab(app);
                LevelMap levelMap = app.GameData.LevelMaps[0];

                SetLevel(mapEditor, 1, 2, 1);
                Assert.Equal(1, levelMap.Levels[1][2]);

                // Level 1 is already in cell (1, 2), so placing it again shows one box titled
                // Warning, and (0, 0) stays empty.
                var captions = App.AnswerMessageBoxes(DialogResult.OK, () => SetLevel(mapEditor, 0, 0, 1));
                Assert.Equal(new[] { "Warning" }, captions);
                Assert.Equal(-1, levelMap.Levels[0][0]);

                // This point falls in column 325 / 320 = 1 and row 357 / 176 = 2, the cell set
                // above.
                App.Mouse(mapEditor, "picLevelMap_MouseDown", MouseButtons.Left, 325, 357);
                App.Click(mapEditor, "btnClearLevel_Click");
                Assert.Equal(-1, levelMap.Levels[1][2]);
            }
        }

        [Fact]
        public void ShiftsMoveTheWholeMap()
        {
            using (App app = new App())
            {
                MapEditor mapEditor = OpenMapTab(app);
                LevelMap levelMap = app.GameData.LevelMaps[0];
                // Level 0 starts in (0, 5). Each shift moves all cells one step, and a cell that
                // is left behind becomes -1.
                SetLevel(mapEditor, 0, 5, 0);

                App.Click(mapEditor, "btnMoveMapRight_Click");
                Assert.Equal(0, levelMap.Levels[1][5]);
                App.Click(mapEditor, "btnMoveMapDown_Click");
                Assert.Equal(0, levelMap.Levels[1][6]);
                App.Click(mapEditor, "btnMoveMapUp_Click");
                Assert.Equal(0, levelMap.Levels[1][5]);
                App.Click(mapEditor, "btnMoveMapLeft_Click");
                Assert.Equal(0, levelMap.Levels[0][5]);
                Assert.Equal(-1, levelMap.Levels[1][5]);

                // A level shifted past the edge drops off the map.
                App.Click(mapEditor, "btnMoveMapLeft_Click");
                // After a second left shift level 0 would be in column -1, so it is gone from
                // every cell.
                Assert.DoesNotContain(0, levelMap.Levels.SelectMany(column => column));
            }
        }

        [Fact]
        public void PlacedLevelIsDrawnAsItsThumbnail()
        {
            using (App app = new App())
            {
                // Back colour 2 of the second level, chosen in the level editor's palette.
                App.Click(app.LevelEditor, "btnAddNewLevel_Click");
                // Palette swatches are 32 pixels wide, so x = 2 * 32 + 5 picks colour 2, which the
                // Back Color button gives to the selected new level.
                App.Mouse(app.LevelEditor, "picPlus4Colors_MouseDown", MouseButtons.Left, 2 * 32 + 5, 5);
                App.Click(app.LevelEditor, "btnBackColor_Click");
                app.ShowTab(1);
                App.Click(app.MapEditor, "btnNewMap_Click");
                SetLevel(app.MapEditor, 1, 1, 1);

                using (Bitmap bitmap = App.Paint(app.MapEditor, "picLevelMap_Paint", 1000, 600))
                {
                    // A point 100 pixels into cell (1, 1) shows the placed level's back colour,
                    // while the empty cell (0, 0) does not.
                    Assert.Equal(app.GameData.ColorSet[2].RgbColor.ToArgb(), bitmap.GetPixel(320 + 100, 176 + 100).ToArgb());
                    Assert.NotEqual(app.GameData.ColorSet[2].RgbColor.ToArgb(), bitmap.GetPixel(100, 100).ToArgb());
                }
            }
        }

        [Fact]
        public void DoubleClickOnAPlacedLevelOpensItInTheLevelEditor()
        {
            using (App app = new App())
            {
                MapEditor mapEditor = OpenMapTab(app);
                TabControl tabs = App.Get<TabControl>(app.MainForm, "tabEditors");
                SetLevel(mapEditor, 2, 0, 1);

                // Cell (0, 0) is empty, so double-clicking it leaves the map tab shown.
                App.Mouse(mapEditor, "picLevelMap_MouseDown", MouseButtons.Left, 5, 5);
                App.Mouse(mapEditor, "picLevelMap_MouseDoubleClick", MouseButtons.Left, 5, 5);
                Assert.Equal(1, tabs.SelectedIndex);

                // x = 645 is column 2, where level 1 sits. Double-clicking it switches to tab 0
                // with that level selected in the list.
                App.Mouse(mapEditor, "picLevelMap_MouseDown", MouseButtons.Left, 645, 5);
                App.Mouse(mapEditor, "picLevelMap_MouseDoubleClick", MouseButtons.Left, 645, 5);
                Assert.Equal(0, tabs.SelectedIndex);
                Assert.Equal(1, App.Get<ListBox>(app.LevelEditor, "lstLevels").SelectedIndex);
            }
        }
    }
}
