/*
 * Tests of the misc editor, mostly driven by typing into its text boxes and pressing its buttons.
 * They cover sound effects and their items, the event-to-effect table, the header and its main key
 * parts preview, the main exit wall, the dump generators and the sine table. Several tests check
 * that a box left empty or holding no number, once pressed, leaves the value from an earlier valid
 * save unchanged.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Plus4GameEditor.Tests
{
    public class MiscEditorTests
    {
        private static void Type(App app, string textBox, string text)
        {
            App.Get<TextBox>(app.MiscEditor, textBox).Text = text;
        }

        /// <summary>
        /// Adds a sound effect and names it.
        /// </summary>
        private static void NewSoundEffect(App app, string name)
        {
            // The name is typed after New and is then stored by Save, after which the effect list
            // shows it.
            App.Press(app.MiscEditor, "btnNewSoundEffect");
            Type(app, "txtEffectName", name);
            App.Press(app.MiscEditor, "btnSaveSoundEffect");
        }

        [Fact]
        public void SoundEffectAndItemsNewRenameAddInsertUpdateDelete()
        {
            using (App app = new App())
            {
                app.ShowTab(3);
                NewSoundEffect(app, "Jump");
                Assert.Equal("Jump", App.Get<ListBox>(app.MiscEditor, "lstSoundEffects").Items[0].ToString());

                App.Press(app.MiscEditor, "btnNewSoundEffectItem");
                Type(app, "txtSoundItemPitch", "300");
                Type(app, "txtSoundItemLength", "5");
                // Type index 2 shows as noise and volume index 8 as 8 in the item's list text.
                App.Get<ComboBox>(app.MiscEditor, "cmbSoundType").SelectedIndex = 2;
                App.Get<ComboBox>(app.MiscEditor, "cmbEffectItemVolume").SelectedIndex = 8;
                App.Press(app.MiscEditor, "btnUpdateSoundEffectItem");
                // A cleared box or one that holds no number keeps the stored value.
                Type(app, "txtSoundItemPitch", "");
                Type(app, "txtSoundItemLength", "x");
                App.Press(app.MiscEditor, "btnUpdateSoundEffectItem");
                // The final list shows that Insert put a default item ahead of the updated one,
                // and New then appended another at the end.
                App.Press(app.MiscEditor, "btnInsertSoundEffectItem");
                App.Press(app.MiscEditor, "btnNewSoundEffectItem");

                ListBox lstSoundEffectItems = App.Get<ListBox>(app.MiscEditor, "lstSoundEffectItems");
                Assert.Equal(new[] { "0, 0, off, 0", "300, 5, noise, 8", "0, 0, off, 0" }, lstSoundEffectItems.Items.Cast<object>().Select(item => item.ToString()));
                lstSoundEffectItems.SelectedIndex = 0;
                App.AnswerMessageBoxes(DialogResult.OK, () => App.Press(app.MiscEditor, "btnDeleteSoundEffectItem"));
                Assert.Equal(new[] { 300, 0 }, app.GameData.SoundEffects[0].Items.Select(item => item.Pitch));
            }
        }

        [Fact]
        public void EventsFollowTheirSoundEffectWhenAnEffectIsDeleted()
        {
            using (App app = new App())
            {
                app.ShowTab(3);
                NewSoundEffect(app, "A");
                NewSoundEffect(app, "B");
                NewSoundEffect(app, "C");
                ListBox lstEventSoundEffects = App.Get<ListBox>(app.MiscEditor, "lstEventSoundEffects");
                ComboBox cmbSoundEffects = App.Get<ComboBox>(app.MiscEditor, "cmbSoundEffects");
                lstEventSoundEffects.SelectedIndex = 0;
                // Combo index 3 picks C and index 2 picks B, so combo entry 0 stands for no effect
                // and the stored EffectNum is the effect's list index plus one.
                cmbSoundEffects.SelectedIndex = 3;
                lstEventSoundEffects.SelectedIndex = 13;
                cmbSoundEffects.SelectedIndex = 2;
                Assert.Equal("Demage - C", lstEventSoundEffects.Items[0]);
                Assert.Equal("Jump - B", lstEventSoundEffects.Items[13]);

                App.Get<ListBox>(app.MiscEditor, "lstSoundEffects").SelectedIndex = 1;
                // Deleting B (effect 2) renumbers event 0 from 3 to 2 so it still points at C.
                // Event 13, which used B, falls back to 0 and is shown with an empty name.
                App.AnswerMessageBoxes(DialogResult.OK, () => App.Press(app.MiscEditor, "btnDeleteSoundEffect"));
                Assert.Equal(new[] { "A", "C" }, app.GameData.SoundEffects.Select(effect => effect.Name));
                Assert.Equal((2, 0), (app.GameData.EventSoundEffects[0].EffectNum, app.GameData.EventSoundEffects[13].EffectNum));
                Assert.Equal("Demage - C", lstEventSoundEffects.Items[0]);
                Assert.Equal("Jump - ", lstEventSoundEffects.Items[13]);
            }
        }

        [Fact]
        public void HeaderIsStoredAndThePreviewDrawsTheMainKeyPartsInTheSetColumns()
        {
            using (App app = new App())
            {
                ComboBox cmbCharTypes = App.Get<ComboBox>(app.LevelEditor, "cmbCharTypes");
                ComboBox cmbSubTypes = App.Get<ComboBox>(app.LevelEditor, "cmbSubTypes");
                CharSetControl charSet = App.Get<CharSetControl>(app.LevelEditor, "charSetControl");
                // Chars 1 to 4 are picked in the level editor's char set, 24 pixels per char, and
                // given type 6 and sub type 7. The preview below draws these chars.
                for (int charCode = 1; charCode <= 4; charCode++)
                {
                    App.Mouse(charSet, "picCharSet_MouseDown", MouseButtons.Left, charCode * 24 + 5, 5);
                    cmbCharTypes.SelectedIndex = 6;
                    cmbSubTypes.SelectedIndex = 7;
                }
                app.ShowTab(3);

                // The nine boxes get 1 to 9 in order, so each header field's expected value shows
                // which box feeds it.
                string[] fields = { "txtScoreXPos", "txtScoreYPos", "txtKeysXPos", "txtKeysYPos", "txtKeysCount", "txtKeysColumnCount", "txtMainKeyPartsXPos", "txtMainKeyPartsYPos", "txtMainKeyPartsColumnCount" };
                for (int i = 0; i < fields.Length; i++)
                {
                    Type(app, fields[i], (i + 1).ToString());
                }
                // Chars and colours are stored as the typed strings.
                Type(app, "txtHeaderChars", "1,2");
                Type(app, "txtHeaderColors", "3,4");
                App.Press(app.MiscEditor, "btnSetHeaderData");

                Header header = app.GameData.Header;
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 }, new[] { header.ScorePosX, header.ScorePosY, header.KeysPosX, header.KeysPosY, header.KeysCount, header.KeysColumnCount, header.MainKeyPartsPosX, header.MainKeyPartsPosY, header.MainKeyPartsColumnCount });
                Assert.Equal(("1,2", "3,4"), (header.CharData, header.ColorData));
                Type(app, "txtScoreXPos", "");
                App.Press(app.MiscEditor, "btnSetHeaderData");
                Assert.Equal(1, header.ScorePosX);

                Type(app, "txtMainKeyPartsColumnCount", "3");
                App.Press(app.MiscEditor, "btnSetHeaderData");
                using (Bitmap preview = App.Paint(app.MiscEditor, "picMainKeyParts_Paint", 320, 192))
                {
                    // Char 1 (A) starts the first row, char 4 (D) the second, after three columns.
                    Assert.Equal(Color.Black.ToArgb(), preview.GetPixel(3 * 4 + 1, 1).ToArgb());
                    // Rows of chars are 32 pixels apart, so y = 33 lies in the second row.
                    Assert.Equal(Color.Black.ToArgb(), preview.GetPixel(1 * 4 + 1, 32 + 1).ToArgb());
                    // x = 3 * 32 + 5 lies in a fourth column, which three columns leave undrawn,
                    // so the pixel is fully transparent.
                    Assert.Equal(0, preview.GetPixel(3 * 32 + 5, 1).ToArgb());
                }
            }
        }

        [Fact]
        public void MainExitWallIsSet()
        {
            using (App app = new App())
            {
                app.ShowTab(3);
                Type(app, "txtMainExitWallLevel", "2");
                Type(app, "txtMainExitWallXPos", "10");
                Type(app, "txtMainExitWallYPos", "4");
                Type(app, "txtMainExitWallWidth", "2");
                Type(app, "txtMainExitWallHeight", "6");
                App.Press(app.MiscEditor, "btnSetMainExitWall");
                MainExitWall wall = app.GameData.MainExitWall;
                // Width and height are stored as XSize and YSize.
                Assert.Equal((2, 10, 4, 2, 6), (wall.LevelNumber, wall.XPos, wall.YPos, wall.XSize, wall.YSize));
                Type(app, "txtMainExitWallLevel", "x");
                App.Press(app.MiscEditor, "btnSetMainExitWall");
                Assert.Equal(2, wall.LevelNumber);
            }
        }

        [Fact]
        public void DumpsAreShownInTheDumpBoxAndGenerateFillsTheSineTable()
        {
            using (App app = new App())
            {
                // The two added levels give three levels for the screen dump.
                App.Click(app.LevelEditor, "btnAddNewLevel_Click");
                App.Click(app.LevelEditor, "btnAddNewLevel_Click");
                app.ShowTab(3);
                TextBox txtFileDump = App.Get<TextBox>(app.MiscEditor, "txtFileDump");

                // Under Mono the code's fixed path is a plain file name in the working folder.
                File.WriteAllBytes("d:\\filetodump.prg", new byte[14].Concat(new byte[] { 1, 2, 255 }).ToArray());
                // The file holds 14 zero bytes and then 1, 2 and 255. Only the last three appear
                // in the dump, so the first 14 bytes are skipped.
                try
                {
                    App.Press(app.MiscEditor, "btnCreateDump");
                }
                finally
                {
                    // Deleting in finally removes the file even when the press throws, and leaves
                    // no file for the warning case below.
                    File.Delete("d:\\filetodump.prg");
                }
                Assert.Equal("\r\n\t.byte $01,$02,$ff", txtFileDump.Text);
                // Without the file a warning is shown and the dump box is kept.
                Assert.Equal(new[] { "Warning" }, App.AnswerMessageBoxes(DialogResult.OK, () => App.Press(app.MiscEditor, "btnCreateDump")));
                Assert.Equal("\r\n\t.byte $01,$02,$ff", txtFileDump.Text);

                App.Press(app.MiscEditor, "btnCreateCharsetDump");
                Assert.StartsWith("\r\n\t.byte $3c,$66,$6e,$6e,$60,$62,$3c,$00\r\n\t.byte $18,", txtFileDump.Text);
                // The charset dump writes one .byte line per char, 256 in all, the first of them
                // holding eight values.
                Assert.Equal(256, txtFileDump.Lines.Count(line => line.StartsWith("\t.byte ")));

                // Level 1 fills screen rows 0-1 and level 2 rows 3-24, all with char 32.
                App.Press(app.MiscEditor, "btnCreateScreenDump");
                Assert.Equal("\r\n\t.byte $ff,$50,$20,$ff,$28,$00,$ff,$ff,$20,$ff,$ff,$20,$ff,$ff,$20,$ff,$73,$20", txtFileDump.Text);
                // A single char 255, the run marker, is written as a run of one.
                app.GameData.Tiles[1].Chars[0] = 255;
                // Level 2's first tile now uses tile 1, whose first char is 255.
                app.GameData.Levels[2].Tiles[0] = 1;
                App.Press(app.MiscEditor, "btnCreateScreenDump");
                // The lone 255 takes a run of its own and the output grows to 21 values, so the
                // screen dump starts a second .byte line after the twentieth.
                Assert.Equal("\r\n\t.byte $ff,$50,$20,$ff,$28,$00,$ff,$01,$ff,$ff,$ff,$20,$ff,$ff,$20,$ff,$ff,$20,$ff,$72\r\n\t.byte $20", txtFileDump.Text);

                App.Press(app.MiscEditor, "btnGenerate");
                // The values are separated by bare commas, since the split elements compare equal
                // to plain numbers.
                string[] table = App.Get<TextBox>(app.MiscEditor, "txtSineTable").Text.Split(',');
                Assert.Equal(45, table.Length);
                Assert.Equal(new[] { "254", "251" }, table.Take(2));
                Assert.Equal("256", table.Last());
            }
        }
    }
}
