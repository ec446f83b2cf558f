/*
 * Makes edits in the level, sound effect and shape editors of one App and saves them to a
 * temporary file. It then starts a new project, which must show none of those edits, and opens the
 * saved file, which must bring them back into every editor, including the map editor's level list.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Plus4GameEditor.Tests
{
    public class ProjectFileTests
    {
        [Fact]
        public void SaveNewAndOpenKeepTheEditsInEveryEditor()
        {
            string fileName = Path.GetTempFileName();
            using (App app = new App())
            {
                // The same LevelEditor instance is used through New and Open, so the later checks
                // show that it refreshes in place.
                LevelEditor levelEditor = app.LevelEditor;
                App.Get<TextBox>(levelEditor, "txtLevelName").Text = "Cave";
                App.Click(levelEditor, "btnRename_Click");
                // A left click on pixel (0,0) of character 0 is expected to set the top bit of its
                // first byte; the checks read 60 in the new project and 60 | 128 = 188 after
                // reopening.
                App.Mouse(levelEditor, "picCharacter_MouseDown", MouseButtons.Left, 0, 0);
                App.Click(levelEditor, "btnAddNewLevel_Click");
                App.Click(app.MiscEditor, "btnNewSoundEffect_Click");
                // Selections past the end of the new project's lists start again at the first item.
                App.Click(app.ShapeEditor, "btnNewHeroShape_Click");
                // Hero strip cells are 64 pixels wide, so x = 15 * 64 + 5 selects phase 15, the
                // one that btnNewHeroShape has just added.
                App.Mouse(app.ShapeEditor, "picHeroShapes_MouseDown", MouseButtons.Left, 15 * 64 + 5, 5);
                App.Click(app.ShapeEditor, "btnNew1x1Shape_Click");
                // Level editor shape rows are 32 pixels high, so y = 15 * 32 + 5 picks shape 15.
                App.Mouse(levelEditor, "picShapeSet_MouseDown", MouseButtons.Left, 5, 15 * 32 + 5);

                App.Call(app.MainForm, "SaveProject", fileName);
                App.Click(app.MainForm, "mnuNew_Click");
                // Setting the elevator from the level editor's selection is expected to give 0 in
                // the new project.
                App.Click(levelEditor, "btnSetGameElevator_Click");
                Assert.Equal(0, app.GameData.Elevator);
                App.Paint(app.ShapeEditor, "picHeroShapeEditor_Paint", 122, 242);

                ListBox lstLevels = App.Get<ListBox>(levelEditor, "lstLevels");
                ListBox lstSoundEffects = App.Get<ListBox>(app.MiscEditor, "lstSoundEffects");
                CharSetControl charSetControl = App.Get<CharSetControl>(levelEditor, "charSetControl");
                // A new project holds a single level, listed with its 1-based number as a prefix.
                Assert.Equal(new object[] { "1-New level" }, lstLevels.Items.Cast<object>());
                Assert.Equal(60, charSetControl.GameData.CharSet[0].Bytes[0]);
                Assert.Empty(lstSoundEffects.Items);

                App.Call(app.MainForm, "OpenProject", fileName);

                // The renamed first level and the added one come back, numbered 1 and 2.
                Assert.Equal(new object[] { "1-Cave", "2-New level" }, lstLevels.Items.Cast<object>());
                Assert.Equal(60 | 128, charSetControl.GameData.CharSet[0].Bytes[0]);
                Assert.Equal("New Sound Effect", lstSoundEffects.Items[0].ToString());
                Assert.Equal(2, App.Get<ComboBox>(app.MapEditor, "cmbLevel").Items.Count);
                // After Open, the shape editor must hold the same GameData object as the App.
                Assert.Same(app.GameData, App.Get<GameData>(app.ShapeEditor, "_gameData"));
            }
            File.Delete(fileName);
        }
    }
}
