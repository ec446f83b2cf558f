/*
 * Tests of the level list, driven by invoking the level editor's handlers and checked against both
 * the list box text and GameData. AddLevels builds the levels A, B and C, and AddMap places B and
 * C in a new map. With that setup, delete, paste and reorder can be checked to keep map cells and
 * door links on the right levels.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Plus4GameEditor.Tests
{
    public class LevelsListTests
    {
        /// <summary>
        /// Renames the first level to A and adds the levels B and C.
        /// </summary>
        private static ListBox AddLevels(App app)
        {
            TextBox txtLevelName = App.Get<TextBox>(app.LevelEditor, "txtLevelName");
            foreach (string name in new[] { "A", "B", "C" })
            {
                // A new project already holds one level, so A renames it. B and C are each added
                // and then renamed, which relies on the added level becoming the selected one.
                if (name != "A")
                {
                    App.Click(app.LevelEditor, "btnAddNewLevel_Click");
                }
                txtLevelName.Text = name;
                App.Click(app.LevelEditor, "btnRename_Click");
            }
            return App.Get<ListBox>(app.LevelEditor, "lstLevels");
        }

        /// <summary>
        /// A map holding level 1 in cell (0, 0) and level 2 in cell (1, 0).
        /// </summary>
        private static LevelMap AddMap(App app)
        {
            app.ShowTab(1);
            App.Click(app.MapEditor, "btnNewMap_Click");
            MapEditorTests.SetLevel(app.MapEditor, 0, 0, 1);
            MapEditorTests.SetLevel(app.MapEditor, 1, 0, 2);
            // The level tab is shown again before returning, so callers go on working in the level
            // editor.
            app.ShowTab(0);
            // With AddLevels run first, cell (0, 0) holds index 1 (B) and cell (1, 0) holds index
            // 2 (C).
            return app.GameData.LevelMaps[0];
        }

        [Fact]
        public void AddAndRenameLevels()
        {
            using (App app = new App())
            {
                ListBox lstLevels = AddLevels(app);
                // Each entry is the 1-based position, a dash and the name.
                Assert.Equal(new object[] { "1-A", "2-B", "3-C" }, lstLevels.Items.Cast<object>());
                Assert.Equal(2, lstLevels.SelectedIndex);
                Assert.Equal(3, app.GameData.Levels.Select(level => level.ID).Distinct().Count());
            }
        }

        [Fact]
        public void DeleteKeepsEveryOtherMapCellOnItsLevel()
        {
            using (App app = new App())
            {
                ListBox lstLevels = AddLevels(app);
                LevelMap levelMap = AddMap(app);
                lstLevels.SelectedIndex = 1;

                App.AnswerMessageBoxes(DialogResult.Cancel, () => App.Click(app.LevelEditor, "btnDeleteLevel_Click"));
                Assert.Equal(3, app.GameData.Levels.Count);

                App.AnswerMessageBoxes(DialogResult.OK, () => App.Click(app.LevelEditor, "btnDeleteLevel_Click"));
                Assert.Equal(new object[] { "1-A", "2-C" }, lstLevels.Items.Cast<object>());
                // Deleting B at index 1 empties its cell, and C moves from index 2 to 1, so cell
                // (1, 0) must be renumbered to keep pointing at C.
                Assert.Equal(-1, levelMap.Levels[0][0]);
                Assert.Equal("C", app.GameData.Levels[levelMap.Levels[1][0]].Name);
            }
        }

        [Fact]
        public void PasteCopiesTheLevelButKeepsTheTargetNameAndIDAndUnlinksDoors()
        {
            using (App app = new App())
            {
                ListBox lstLevels = AddLevels(app);
                lstLevels.SelectedIndex = 0;
                // Tiles are 48 pixels wide in both the tile set and the level picture. So x = 7 *
                // 48 + 5 picks tile 7, and x = 48 + 5 then paints it into tile slot 1 of level A.
                App.Mouse(App.Get<TileSetControl>(app.LevelEditor, "tileSetControl"), "picTileSet_MouseDown", MouseButtons.Left, 7 * 48 + 5, 5);
                App.Mouse(app.LevelEditor, "picLevel_MouseDown", MouseButtons.Left, 48 + 5, 5);
                Assert.Equal(7, app.GameData.Levels[0].Tiles[1]);
                app.GameData.Levels[0].Doors.Add(new Door { SelfOffset = 2, JumpLevelNum = 1, JumpOffset = 3 });

                App.Click(app.LevelEditor, "btnCopyLevel_Click");
                lstLevels.SelectedIndex = 2;
                System.Guid targetID = app.GameData.Levels[2].ID;
                App.Click(app.LevelEditor, "btnPasteLevel_Click");

                Level pasted = app.GameData.Levels[2];
                // The pasted level takes A's tiles and door but keeps C's name and ID. Its tiles
                // are an equal but separate array, its copied door's jump level becomes -1, and
                // A's own door still points to 1.
                Assert.Equal(("C", targetID), (pasted.Name, pasted.ID));
                Assert.Equal(app.GameData.Levels[0].Tiles, pasted.Tiles);
                Assert.NotSame(app.GameData.Levels[0].Tiles, pasted.Tiles);
                Assert.Equal(-1, pasted.Doors.Single().JumpLevelNum);
                Assert.Equal(1, app.GameData.Levels[0].Doors.Single().JumpLevelNum);
            }
        }

        [Fact]
        public void MoveUpAndDownSwapNeighboursAndTheirMapCells()
        {
            using (App app = new App())
            {
                ListBox lstLevels = AddLevels(app);
                LevelMap levelMap = AddMap(app);
                lstLevels.SelectedIndex = 2;

                // C at index 2 moves up past B, so B now sits at index 2. Cell (0, 0), which held
                // 1, must then hold 2 to stay on B.
                App.Click(app.LevelEditor, "btnMoveLevelUp_Click");
                Assert.Equal(new object[] { "1-A", "2-C", "3-B" }, lstLevels.Items.Cast<object>());
                Assert.Equal(1, lstLevels.SelectedIndex);
                Assert.Equal("B", app.GameData.Levels[levelMap.Levels[0][0]].Name);
                Assert.Equal("C", app.GameData.Levels[levelMap.Levels[1][0]].Name);

                lstLevels.SelectedIndex = 0;
                App.Click(app.LevelEditor, "btnMoveLevelDown_Click");
                Assert.Equal(new object[] { "1-C", "2-A", "3-B" }, lstLevels.Items.Cast<object>());
                Assert.Equal(1, lstLevels.SelectedIndex);
                Assert.Equal("B", app.GameData.Levels[levelMap.Levels[0][0]].Name);
                Assert.Equal("C", app.GameData.Levels[levelMap.Levels[1][0]].Name);
            }
        }
    }
}
