/*
 * Runs the shape editor through simulated presses, clicks and mouse events on App. The tests
 * create and select hero phases and 1x1, 2x1 and animated-character shapes, draw cells and shift
 * them. They also build and delete bobs, the scrolling lists that refer to bobs, and
 * animated-character rows. Strips use 64-pixel cells (128 pixels for 2x1 shapes) and bob lists use
 * 64-pixel rows, so a point at index * 64 + 5 picks that index. Each test uses its own App and
 * checks the GameData lists directly.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Plus4GameEditor.Tests
{
    public class ShapeEditorTests
    {
        /// <summary>
        /// Clicks the cell (col, row) of a shape editor box, whose cells are 15 pixels.
        /// </summary>
        private static void Pixel(App app, string handler, MouseButtons button, int col, int row)
        {
            // The 5-pixel offset keeps the point off a cell border; cell (2,3) becomes pixel
            // (35,50).
            App.Mouse(app.ShapeEditor, handler, button, col * 15 + 5, row * 15 + 5);
        }

        private static string Rows(System.Collections.Generic.List<System.Collections.Generic.List<int>> rows)
        {
            // Commas join the items of each inner list and semicolons join the lists, so
            // [[15,16],[16]] gives "15,16;16" and four empty lists give ";;;".
            return string.Join(";", rows.Select(row => string.Join(",", row)));
        }

        [Fact]
        public void HeroAnimationPhasesNewSelectDrawAndShiftRight()
        {
            using (App app = new App())
            {
                app.ShowTab(2);
                App.Press(app.ShapeEditor, "btnNewHeroShape");
                // The new phase is appended at index 15, and the drawing below goes into its
                // bytes.
                Assert.Equal(16, app.GameData.HeroAnimPhases.Count);
                App.Mouse(app.ShapeEditor, "picHeroShapes_MouseDown", MouseButtons.Left, 15 * 64 + 5, 5);
                // The strip's extra last pixel column keeps the selection.
                App.Mouse(app.ShapeEditor, "picHeroShapes_MouseDown", MouseButtons.Left, 16 * 64, 5);
                int[] bytes = app.GameData.HeroAnimPhases[15].Bytes;

                // Each row of a shape is one byte, with column 0 as its top bit; cell (2,3) sets
                // 0x80 >> 2 = 0x20 in byte 3.
                Pixel(app, "picHeroShapeEditor_MouseDown", MouseButtons.Left, 2, 3);
                // Moving with the left button held also draws, so cell (0,15) sets 0x80 in byte
                // 15.
                Pixel(app, "picHeroShapeEditor_MouseMove", MouseButtons.Left, 0, 15);
                Assert.Equal(0x20, bytes[3]);
                Assert.Equal(0x80, bytes[15]);
                // The right button clears the cell that the left button set.
                Pixel(app, "picHeroShapeEditor_MouseDown", MouseButtons.Right, 2, 3);
                Assert.Equal(0, bytes[3]);

                // The shift moves the 0x80 in row 15 one column right, to 0x40.
                App.Press(app.ShapeEditor, "btnShiftHeroShapeRight");
                Assert.Equal(0x40, bytes[15]);
                // Only checks that the JSON export runs without throwing; its result is not
                // checked.
                App.Click(app.ShapeEditor, "btnHeroShapesToJson_Click");
            }
        }

        [Fact]
        public void Shapes1x1And2x1NewSelectAndDraw()
        {
            using (App app = new App())
            {
                app.ShowTab(2);
                App.Press(app.ShapeEditor, "btnNew1x1Shape");
                // The new 1x1 shape is item 8 of its strip, and x = 9 * 64 is the strip's extra
                // last column, which keeps that selection.
                App.Mouse(app.ShapeEditor, "pic1x1Shapes_MouseDown", MouseButtons.Left, 8 * 64 + 5, 5);
                App.Mouse(app.ShapeEditor, "pic1x1Shapes_MouseDown", MouseButtons.Left, 9 * 64, 5);
                int[] bytes1x1 = app.GameData.ShapeSet.Last().Bytes;
                Pixel(app, "pic1x1ShapeEditor_MouseDown", MouseButtons.Left, 1, 2);
                Pixel(app, "pic1x1ShapeEditor_MouseMove", MouseButtons.Left, 7, 7);
                // Cell (1,2) gives 0x40 in byte 2 and cell (7,7) gives 0x01 in byte 7, so an 8x8
                // shape takes eight bytes.
                Assert.Equal(new[] { 0, 0, 0x40, 0, 0, 0, 0, 1 }, bytes1x1);
                Pixel(app, "pic1x1ShapeEditor_MouseDown", MouseButtons.Right, 1, 2);
                Assert.Equal(0, bytes1x1[2]);

                App.Press(app.ShapeEditor, "btnNew2x1Shape");
                App.Mouse(app.ShapeEditor, "pic2x1Shapes_MouseDown", MouseButtons.Left, 7 * 128 + 5, 5);
                App.Mouse(app.ShapeEditor, "pic2x1Shapes_MouseDown", MouseButtons.Left, 8 * 128, 5);
                int[] bytes2x1 = app.GameData.ShapeSet.Last().Bytes;
                Pixel(app, "pic2x1ShapeEditor_MouseDown", MouseButtons.Left, 12, 1);
                Pixel(app, "pic2x1ShapeEditor_MouseDown", MouseButtons.Left, 3, 1);
                // A 2x1 shape stores its left 8 columns in bytes 0-7 and its right 8 in bytes
                // 8-15. Cell (12,1) is column 4 of the right half, so it sets 0x08 in byte 9; cell
                // (3,1) sets 0x10 in byte 1.
                Assert.Equal((0x10, 0x08), (bytes2x1[1], bytes2x1[9]));
                Pixel(app, "pic2x1ShapeEditor_MouseDown", MouseButtons.Right, 12, 1);
                Assert.Equal((0x10, 0), (bytes2x1[1], bytes2x1[9]));
            }
        }

        [Fact]
        public void BobSetNewAddItemDeleteAndScrollingLists()
        {
            using (App app = new App())
            {
                app.ShowTab(2);
                var bobSet = app.GameData.BobSet;
                App.Mouse(app.ShapeEditor, "pic1x1Shapes_MouseDown", MouseButtons.Left, 2 * 64 + 5, 5);
                App.Mouse(app.ShapeEditor, "pic2x1Shapes_MouseDown", MouseButtons.Left, 1 * 128 + 5, 5);
                App.Press(app.ShapeEditor, "btnCreateNew1x1Bob");
                App.Press(app.ShapeEditor, "btnCreateNew2x1Bob");
                App.Press(app.ShapeEditor, "btnCreateNew1x1Bob");
                // Bobs store ShapeSet indices, so the 2x1 item 1 is stored as 9; the new project
                // has 7 bobs, and the three new ones are bobs 7, 8 and 9.
                Assert.Equal(new[] { 2, 9, 2 }, bobSet.Skip(7).Select(bob => bob.Single()));

                // y = 9 * 64 + 5 selects bob 9, the last one, which is then deleted.
                App.Mouse(app.ShapeEditor, "picBobSet_MouseDown", MouseButtons.Left, 5, 9 * 64 + 5);
                App.Press(app.ShapeEditor, "btnDeleteBob");
                Assert.Equal(9, bobSet.Count);

                // Bob 8 is the 2x1 bob that holds 9 and bob 7 the 1x1 bob that holds 2. The checks
                // expect each to gain one more item and its bob index to be added to the matching
                // scrolling lists.
                App.Mouse(app.ShapeEditor, "picBobSet_MouseDown", MouseButtons.Left, 5, 8 * 64 + 5);
                App.Press(app.ShapeEditor, "btnAddBobItem");
                App.Press(app.ShapeEditor, "btnAdd2x1HShape");
                App.Press(app.ShapeEditor, "btnAdd2x1VShape");
                App.Mouse(app.ShapeEditor, "picBobSet_MouseDown", MouseButtons.Left, 5, 7 * 64 + 5);
                App.Press(app.ShapeEditor, "btnAddBobItem");
                App.Press(app.ShapeEditor, "btnAdd1x1HShape");
                App.Press(app.ShapeEditor, "btnAdd1x1VShape");

                Assert.Equal(new[] { 2, 2 }, bobSet[7]);
                Assert.Equal(new[] { 9, 9 }, bobSet[8]);
                // The scrolling lists hold bob indices, so 1x1 bob 7 and 2x1 bob 8 appear at their
                // ends.
                Assert.Equal((7, 7, 8, 8), (app.GameData.Horizontal1x1Shapes.Last(), app.GameData.Vertical1x1Shapes.Last(), app.GameData.Horizontal2x1Shapes.Last(), app.GameData.Vertical2x1Shapes.Last()));

                // Deleting a bob of the new project keeps every scrolling list on the same bobs.
                GameData gameData = app.GameData;
                App.Mouse(app.ShapeEditor, "picBobSet_MouseDown", MouseButtons.Left, 5, 5 * 64 + 5);
                App.Press(app.ShapeEditor, "btnDeleteBob");
                // Indices above the deleted bob 5 drop by one, so the 7 and 8 added above now read
                // 6 and 7.
                Assert.Equal("0,1,2,3,6;4,7;2,3,6;5,7", Rows(new[] { gameData.Horizontal1x1Shapes, gameData.Horizontal2x1Shapes, gameData.Vertical1x1Shapes, gameData.Vertical2x1Shapes }.ToList()));
                // After the last row is deleted, the selection names a bob that exists.
                App.Mouse(app.ShapeEditor, "picBobSet_MouseDown", MouseButtons.Left, 5, 7 * 64 + 5);
                // Eight bobs remain, so row 7 is the last.
                App.Press(app.ShapeEditor, "btnDeleteBob");
                // A click below the last row keeps the selection.
                App.Mouse(app.ShapeEditor, "picBobSet_MouseDown", MouseButtons.Left, 5, 20 * 64 + 5);
                App.Press(app.ShapeEditor, "btnAddBobItem");
                Assert.Equal(new[] { 0, 1, 2 }, bobSet[0]);

                // With every bob deleted, the bob buttons change nothing.
                while (bobSet.Count > 0)
                {
                    App.Press(app.ShapeEditor, "btnDeleteBob");
                }
                foreach (string button in new[] { "btnDeleteBob", "btnAddBobItem", "btnAdd1x1HShape", "btnAdd2x1HShape", "btnAdd1x1VShape", "btnAdd2x1VShape" })
                {
                    App.Press(app.ShapeEditor, button);
                }
                // With no bobs left, all four scrolling lists are empty as well.
                Assert.Equal(";;;", Rows(new[] { gameData.Horizontal1x1Shapes, gameData.Horizontal2x1Shapes, gameData.Vertical1x1Shapes, gameData.Vertical2x1Shapes }.ToList()));
            }
        }

        [Fact]
        public void AnimCharShapesAndAnimCharSet()
        {
            using (App app = new App())
            {
                app.ShowTab(2);
                for (int i = 0; i < 3; i++)
                {
                    App.Press(app.ShapeEditor, "btnNewAnimCharShape");
                }
                // The new project has 15 shapes, so the three new animated-character shapes are
                // ShapeSet 15, 16 and 17.
                Shape first = app.GameData.ShapeSet[15];
                // x = 3 * 64 is the extra column after three 64-pixel items, so the selection
                // stays on the first new shape and the drawing lands in ShapeSet[15].
                App.Mouse(app.ShapeEditor, "picAnimCharShapes_MouseDown", MouseButtons.Left, 3 * 64, 5);
                Pixel(app, "picAnimCharShapeEditor_MouseDown", MouseButtons.Left, 0, 1);
                Assert.Equal(0x80, first.Bytes[1]);

                App.Mouse(app.ShapeEditor, "picAnimCharShapes_MouseDown", MouseButtons.Left, 2 * 64 + 5, 5);
                // Answering Cancel to the confirmation leaves all 18 shapes; answering OK then
                // deletes item 2, ShapeSet[17].
                App.AnswerMessageBoxes(DialogResult.Cancel, () => App.Press(app.ShapeEditor, "btnDeleteAnimCharShape"));
                Assert.Equal(18, app.GameData.ShapeSet.Count);
                App.AnswerMessageBoxes(DialogResult.OK, () => App.Press(app.ShapeEditor, "btnDeleteAnimCharShape"));
                Assert.Equal(17, app.GameData.ShapeSet.Count);

                App.Press(app.ShapeEditor, "btnNewAnimChar");
                App.Mouse(app.ShapeEditor, "picAnimCharShapes_MouseDown", MouseButtons.Left, 64 + 5, 5);
                App.Press(app.ShapeEditor, "btnAddAnimCharItem");
                App.Press(app.ShapeEditor, "btnNewAnimChar");
                var animCharSet = app.GameData.AnimCharSet;
                // Rows hold ShapeSet indices. The first row has 15, and gets 16 from Add item
                // after item 1 is picked; the second row starts with 16.
                Assert.Equal("15,16;16", Rows(animCharSet));
                // A click below the last row leaves no row for Delete.
                App.Mouse(app.ShapeEditor, "picAnimCharSet_MouseDown", MouseButtons.Left, 5, 5 * 64 + 5);
                App.Press(app.ShapeEditor, "btnDeleteAnimChar");
                Assert.Equal("15,16;16", Rows(animCharSet));

                App.Mouse(app.ShapeEditor, "picAnimCharSet_MouseDown", MouseButtons.Left, 5, 5);
                App.Press(app.ShapeEditor, "btnDeleteAnimChar");
                // The first Delete takes 16 off row 0, and the next one empties row 0, which is
                // removed, leaving 16.
                Assert.Equal("15;16", Rows(animCharSet));
                App.Press(app.ShapeEditor, "btnDeleteAnimChar");
                Assert.Equal("16", Rows(animCharSet));

                // Deleting a shape before the one the set uses keeps the set's row on that shape;
                // a row left empty is removed.
                Shape used = app.GameData.ShapeSet[16];
                App.Mouse(app.ShapeEditor, "picAnimCharShapes_MouseDown", MouseButtons.Left, 5, 5);
                App.AnswerMessageBoxes(DialogResult.OK, () => App.Press(app.ShapeEditor, "btnDeleteAnimCharShape"));
                // Deleting ShapeSet[15] drops the row's index from 16 to 15, so the row still
                // names the same Shape object.
                Assert.Same(used, app.GameData.ShapeSet[animCharSet.Single().Single()]);
                // The second delete is expected to remove the shape that the row uses, which
                // empties the row and removes it.
                App.AnswerMessageBoxes(DialogResult.OK, () => App.Press(app.ShapeEditor, "btnDeleteAnimCharShape"));
                Assert.Empty(animCharSet);
            }
        }
    }
}
