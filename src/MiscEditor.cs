/*
 * Edits the sound-effect, header and main-exit-wall parts of a shared GameData object and turns
 * bytes into assembler text. SetGameData fills in missing sections, loads the fixed combo-box
 * choices and then redraws every list, so it must run before any handler touches _gameData. Sound
 * effects are stored as a list of items, and game events refer to them through a 1-based EffectNum
 * where 0 means none. Header and exit-wall fields are written back through Set buttons, which each
 * field's Leave handler also clicks. The dump methods print bytes as lines of ".byte $xx,..." into
 * txtFileDump, and the sine generator does the same for a computed table in txtSineTable.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace Plus4GameEditor
{
    public partial class MiscEditor : UserControl
    {
        /// <summary>
        /// The game data being edited. All changes are made directly on this object and its lists,
        /// so they show up for every other holder of the same instance.
        /// </summary>
        private GameData _gameData;

        public MiscEditor(GameData gameData)
        {
            // The controls must exist before SetGameData clears and fills the combo boxes and
            // lists.
            InitializeComponent();

            SetGameData(gameData);
        }

        private void MiscEditor_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Can be called again to switch to another GameData; it rebuilds every list and field from
        /// the new object.
        /// </summary>
        public void SetGameData(GameData gameData)
        {
            _gameData = gameData;

            // A missing list becomes an empty one, so the list-drawing methods and the Add
            // handlers can index and append without null checks.
            if (_gameData.SoundEffects == null)
            {
                _gameData.SoundEffects = new List<SoundEffect>();
            }

            // The event list is seeded only when absent, in this fixed order. Each event's
            // EffectNum is an index into SoundEffects plus one, so the order here is the order the
            // event combo and list work with.
            if (_gameData.EventSoundEffects == null)
            {
                _gameData.EventSoundEffects = new List<EventSoundEffect>();

                _gameData.EventSoundEffects.Add(new EventSoundEffect("Demage"));

                _gameData.EventSoundEffects.Add(new EventSoundEffect("Collecting Respawn point"));

                _gameData.EventSoundEffects.Add(new EventSoundEffect("Collecting Treasure 10"));

                _gameData.EventSoundEffects.Add(new EventSoundEffect("Collecting Treasure 50"));

                _gameData.EventSoundEffects.Add(new EventSoundEffect("Collecting Treasure 100"));

                _gameData.EventSoundEffects.Add(new EventSoundEffect("Collecting Door key"));

                _gameData.EventSoundEffects.Add(new EventSoundEffect("Collecting Main key part"));

                _gameData.EventSoundEffects.Add(new EventSoundEffect("Collecting All main key part"));

                _gameData.EventSoundEffects.Add(new EventSoundEffect("Opening simple door"));

                _gameData.EventSoundEffects.Add(new EventSoundEffect("Opening locked door"));

                _gameData.EventSoundEffects.Add(new EventSoundEffect("Opening unlocked door"));

                _gameData.EventSoundEffects.Add(new EventSoundEffect("Opening locked main exit"));

                _gameData.EventSoundEffects.Add(new EventSoundEffect("Opening main exit"));

                _gameData.EventSoundEffects.Add(new EventSoundEffect("Jump"));

            }

            // A new header starts with empty CharData, so ShowHeaderData has a string to put into
            // txtHeaderChars.
            if (_gameData.Header == null)
            {
                _gameData.Header = new Header();
                _gameData.Header.CharData = "";
            }


            // The combo index is stored directly as SoundEffectItem.Type: 0 Off, 1 Square, 2
            // Noise.
            cmbSoundType.Items.Clear();
            cmbSoundType.Items.Add("Off");
            cmbSoundType.Items.Add("Square");
            cmbSoundType.Items.Add("Noise");

            // Nine choices at indexes 0 to 8, each equal to its label, so SelectedIndex is stored
            // as the item's Volume unchanged.
            cmbEffectItemVolume.Items.Clear();
            cmbEffectItemVolume.Items.Add("0");
            cmbEffectItemVolume.Items.Add("1");
            cmbEffectItemVolume.Items.Add("2");
            cmbEffectItemVolume.Items.Add("3");
            cmbEffectItemVolume.Items.Add("4");
            cmbEffectItemVolume.Items.Add("5");
            cmbEffectItemVolume.Items.Add("6");
            cmbEffectItemVolume.Items.Add("7");
            cmbEffectItemVolume.Items.Add("8");

            // The sound list goes first because the event list reads effect names from
            // SoundEffects, and the header and exit-wall fields are filled last.
            ShowSoundEffectsList(0);
            ShowEventList(0);
            ShowEventSoundEffectsList(-1);
            SetSoundEffectsButtonsEnabled();
            ShowHeaderData();
            ShowMainExitWallData();

            // Leaves no event selected so the effect combo is not driven by a stale event choice.
            lstEventSoundEffects.SelectedIndex = -1;
        }

        /// <summary>
        /// Builds a table of 45 values from a sine curve and writes it as comma-separated numbers
        /// into txtSineTable.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            List<int> waveData = new List<int>();

            List<int> diffs = new List<int>();

            // 45 steps of 0.067 radians reach about 3.0 radians, so the samples rise to the top of
            // the curve and fall back.
            double angleStep = 0.067;
            int steps = 45;

            int height = 34;
            double angle = angleStep;

            for (int x = 0; x < steps; x++)
            {
                // Samples start at one step, not at zero: the first value is Round(sin(0.067) *
                // 34) = Round(2.276) = 2, and near 1.47 radians the value reaches 34.
                int value = Convert.ToInt32(Math.Round(Math.Sin(angle) * height, MidpointRounding.ToEven));
                waveData.Add(value);
                angle += angleStep;
            }

            // Reorders the samples into a negative half and a positive half; the 45th slot is
            // never written and stays 0.
            int[] orgWaveData = new int[steps];

            // With steps / 2 = 22, slots 0 to 21 get the first 22 samples negated (-2 up to -34)
            // and slots 22 to 43 get the same samples in reverse (34 down to 2).
            for (int x = 0; x < steps / 2; x++)
            {
                orgWaveData[x] = waveData[x] * -1;
                orgWaveData[x + steps / 2] = waveData[steps / 2 - x - 1];
            }

            int prev = 0;

            string str = "";
            string separator = "";

            for (int i = 0; i < steps; i++)
            {
                int diff = Math.Abs(Math.Abs(prev) - Math.Abs(orgWaveData[i]));
                diff = orgWaveData[i] < 0 ? 256 - diff : diff;
                diffs.Add(diff);

                prev = orgWaveData[i];

                // The written value is 256 minus the magnitude, so the sign is not kept: -2 and 2
                // both give 254, 34 gives 222, and the last slot's 0 gives 256.
                int small = 256 - Math.Abs(orgWaveData[i]);

                str = str + separator + small.ToString();
                separator = ",";

            }

            txtSineTable.Text = str;

        }

        /// <summary>
        /// Appends an effect with no items and a default name, then selects it so its name and item
        /// list can be edited at once.
        /// </summary>
        private void btnNewSoundEffect_Click(object sender, EventArgs e)
        {
            SoundEffect soundEffect = new SoundEffect();
            soundEffect.Name = "New Sound Effect";


            soundEffect.Items = new List<SoundEffectItem>();

            // The new effect goes at the end, so existing events keep their EffectNum references.
            _gameData.SoundEffects.Add(soundEffect);

            lstEventSoundEffects.SelectedIndex = -1;

            // The new effect is the last entry, at index Count - 1.
            ShowSoundEffectsList(_gameData.SoundEffects.Count - 1);
            SetSoundEffectsButtonsEnabled();


        }

        /// <summary>
        /// Clears every sound field, then refills the effect list and selects the given index.
        /// Selecting an entry also fires lstSoundEffects_SelectedIndexChanged, and then the first
        /// item of that effect is shown.
        /// </summary>
        private void ShowSoundEffectsList(int selectedIndex)
        {
            lstSoundEffects.Items.Clear();
            txtEffectName.Text = "";
            txtSoundItemPitch.Text = "";
            txtSoundItemLength.Text = "";
            cmbEffectItemVolume.SelectedIndex = -1;
            lstEventSoundEffects.SelectedIndex = -1;

            lstSoundEffectItems.Items.Clear();

            // With no effects, the lists stay empty and no selection is made.
            if (_gameData.SoundEffects != null && _gameData.SoundEffects.Count > 0)
            {

                for (int i = 0; i < _gameData.SoundEffects.Count; i++)
                {
                    lstSoundEffects.Items.Add(_gameData.SoundEffects[i]);
                    cmbSoundEffects.Items.Add(_gameData.SoundEffects[i].Name);
                }

                // The list box shows each SoundEffect through its ToString.
                lstSoundEffects.SelectedIndex = selectedIndex;

                ShowEventSoundEffectsList(-1);
                // Reads lstSoundEffects.SelectedIndex, so it must come after the selection above.
                ShowSoundEffectItemsList(0);

            }


        }

        /// <summary>
        /// The Update, Delete and Add Item buttons are only enabled while an effect is selected in
        /// the list.
        /// </summary>
        private void SetSoundEffectsButtonsEnabled()
        {
            bool itemSelected = lstSoundEffects.SelectedIndex > -1;

            btnSaveSoundEffect.Enabled = itemSelected;
            btnDeleteSoundEffect.Enabled = itemSelected;

            btnNewSoundEffectItem.Enabled = itemSelected;

        }

        /// <summary>
        /// Asks for confirmation, then removes the selected effect and renumbers the events that
        /// point to it or past it.
        /// </summary>
        private void btnSoundDeleteEffect_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure?", "Delete Sound Effect", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                foreach (EventSoundEffect eventSoundEffect in _gameData.EventSoundEffects)
                {
                    // EffectNum is the list index plus one. Example: deleting index 1 (EffectNum
                    // 2) sets events with 2 to 0 (none) and moves events with 3 to 2, so they
                    // still name the same effect.
                    if (eventSoundEffect.EffectNum == lstSoundEffects.SelectedIndex + 1)
                    {
                        // Remove event that match with deleted effect
                        eventSoundEffect.EffectNum = 0;
                    }
                    else if (eventSoundEffect.EffectNum > lstSoundEffects.SelectedIndex + 1)
                    {
                        // Effects after the deleted one move back by one
                        eventSoundEffect.EffectNum -= 1;
                    }
                }

                // Removed only after the event numbers are fixed, because the loop above reads the
                // selected index.
                _gameData.SoundEffects.RemoveAt(lstSoundEffects.SelectedIndex);
                // After deletion the first effect is selected again, and the event list is redrawn
                // so renumbered names show.
                ShowSoundEffectsList(0);
                SetSoundEffectsButtonsEnabled();
                ShowEventSoundEffectsList(-1);
                ShowEventList(-1);
            }
        }

        /// <summary>
        /// Copies the name box into the selected effect and redraws the list so the new name
        /// appears.
        /// </summary>
        private void btnSaveSoundEffect_Click(object sender, EventArgs e)
        {
            _gameData.SoundEffects[lstSoundEffects.SelectedIndex].Name = txtEffectName.Text;
            ShowSoundEffectsList(lstSoundEffects.SelectedIndex);
        }

        /// <summary>
        /// Shows the name and items of the effect selected in lstSoundEffects and selects the given
        /// item. Needs an effect to be selected.
        /// </summary>
        private void ShowSoundEffectItemsList(int selectedItem)
        {
            SoundEffect soundEffect = _gameData.SoundEffects[lstSoundEffects.SelectedIndex];

            txtEffectName.Text = soundEffect.Name;

            lstSoundEffectItems.Items.Clear();

            // An effect with no items clears the item fields, so no stale pitch or length is left
            // showing.
            if (soundEffect.Items.Count > 0)
            {
                for (int i = 0; i < soundEffect.Items.Count; i++)
                {
                    lstSoundEffectItems.Items.Add(soundEffect.Items[i]);
                }

                // Setting the selection also raises lstSoundEffectItems_SelectedIndexChanged,
                // which shows the same item's data.
                lstSoundEffectItems.SelectedIndex = selectedItem;
                ShowSoundEffectItemData(selectedItem);
            }
            else
            {
                txtSoundItemPitch.Text = "";
                txtSoundItemLength.Text = "";
                cmbSoundType.SelectedIndex = -1;
                cmbEffectItemVolume.SelectedIndex = -1;
                lstSoundEffectItems.Items.Clear();
            }

            SetSoundEffectItemsButtonsEnabled();


        }

        /// <summary>
        /// Insert, Update and Delete act on the selected item, so they are only enabled while one
        /// is selected.
        /// </summary>
        private void SetSoundEffectItemsButtonsEnabled()
        {
            bool itemSelected = lstSoundEffectItems.SelectedIndex > -1;

            btnInsertSoundEffectItem.Enabled = itemSelected;
            btnUpdateSoundEffectItem.Enabled = itemSelected;
            btnDeleteSoundEffectItem.Enabled = itemSelected;
        }

        /// <summary>
        /// Each time the selected effect changes, its item list is shown with the first item
        /// selected.
        /// </summary>
        private void lstSoundEffects_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowSoundEffectItemsList(0);
        }

        /// <summary>
        /// Appends a zeroed item (Type 0 is Off, Volume 0) to the selected effect and selects it.
        /// </summary>
        private void btnNewSoundEffectItem_Click(object sender, EventArgs e)
        {
            SoundEffect soundEffect = _gameData.SoundEffects[lstSoundEffects.SelectedIndex];

            // Add new Item to effect;
            SoundEffectItem soundEffectItem = new SoundEffectItem();
            soundEffectItem.Length = 0;
            soundEffectItem.Pitch = 0;
            soundEffectItem.Type = 0;
            soundEffectItem.Volume = 0;
            soundEffect.Items.Add(soundEffectItem);

            ShowSoundEffectItemsList(soundEffect.Items.Count - 1);
        }

        /// <summary>
        /// Puts a zeroed item in front of the selected item.
        /// </summary>
        private void btnInsertSoundEffectItem_Click(object sender, EventArgs e)
        {
            SoundEffect soundEffect = _gameData.SoundEffects[lstSoundEffects.SelectedIndex];

            // Add new Item to effect;
            SoundEffectItem soundEffectItem = new SoundEffectItem();
            soundEffectItem.Length = 0;
            soundEffectItem.Pitch = 0;
            soundEffectItem.Type = 0;
            soundEffectItem.Volume = 0;
            // Example: with item 2 selected, the new item takes index 2 and the old item 2 moves
            // to 3.
            soundEffect.Items.Insert(lstSoundEffectItems.SelectedIndex, soundEffectItem);

            // Reselecting the same index now selects the newly inserted item.
            ShowSoundEffectItemsList(lstSoundEffectItems.SelectedIndex);
        }

        /// <summary>
        /// Fills the item fields from the selected effect's item at the given index.
        /// </summary>
        private void ShowSoundEffectItemData(int selectedItem)
        {
            SoundEffect soundEffect = _gameData.SoundEffects[lstSoundEffects.SelectedIndex];
            SoundEffectItem soundEffectItem = soundEffect.Items[selectedItem];
            txtSoundItemPitch.Text = soundEffectItem.Pitch.ToString();
            txtSoundItemLength.Text = soundEffectItem.Length.ToString();
            // Type and Volume are stored as the combo indexes, so they are put back as indexes.
            cmbSoundType.SelectedIndex = soundEffectItem.Type;
            cmbEffectItemVolume.SelectedIndex = soundEffectItem.Volume;
        }

        private void lstSoundEffectItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowSoundEffectItemData(lstSoundEffectItems.SelectedIndex);
        }

        /// <summary>
        /// Writes the item fields into the selected item and redraws the list so the entry shows
        /// the new values.
        /// </summary>
        private void btnUpdateSoundEffectItem_Click(object sender, EventArgs e)
        {
            SoundEffect soundEffect = _gameData.SoundEffects[lstSoundEffects.SelectedIndex];
            SoundEffectItem soundEffectItem = soundEffect.Items[lstSoundEffectItems.SelectedIndex];

            // An empty pitch or length box, or one that holds no whole number, keeps the stored
            // value.
            soundEffectItem.Pitch = Utils.ToInt32(txtSoundItemPitch.Text, soundEffectItem.Pitch);
            soundEffectItem.Length = Utils.ToInt32(txtSoundItemLength.Text, soundEffectItem.Length);
            // The combo indexes are stored as they are; see the choices set in SetGameData.
            soundEffectItem.Type = cmbSoundType.SelectedIndex;
            soundEffectItem.Volume = cmbEffectItemVolume.SelectedIndex;

            ShowSoundEffectItemsList(lstSoundEffectItems.SelectedIndex);

        }

        /// <summary>
        /// After confirmation, removes the selected item and reselects the first one.
        /// </summary>
        private void btnDeleteSoundEffectItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure?", "Delete Sound Effect Item", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.OK)
            {

                _gameData.SoundEffects[lstSoundEffects.SelectedIndex].Items.RemoveAt(lstSoundEffectItems.SelectedIndex);
                // If the last item was removed, this takes the empty branch, which clears the
                // fields.
                ShowSoundEffectItemsList(0);
                SetSoundEffectItemsButtonsEnabled();
            }
        }

        /// <summary>
        /// While the name box has focus, Utils.SetAcceptButton is given the button that saves the
        /// name.
        /// </summary>
        private void txtEffectName_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSaveSoundEffect);
        }

        /// <summary>
        /// Leaving the box commits the name at once, so moving to another control without clicking
        /// Update does not lose the edit.
        /// </summary>
        private void txtEffectName_Leave(object sender, EventArgs e)
        {
            btnSaveSoundEffect.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtSoundItemPitch_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnUpdateSoundEffectItem);
        }

        private void txtSoundItemPitch_Leave(object sender, EventArgs e)
        {
            btnUpdateSoundEffectItem.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtSoundItemLength_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnUpdateSoundEffectItem);
        }

        private void txtSoundItemLength_Leave(object sender, EventArgs e)
        {
            btnUpdateSoundEffectItem.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void cmbSoundType_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnUpdateSoundEffectItem);
        }

        private void cmbSoundType_Leave(object sender, EventArgs e)
        {
            btnUpdateSoundEffectItem.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void cmbEffectItemVolume_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnUpdateSoundEffectItem);
        }

        private void cmbEffectItemVolume_Leave(object sender, EventArgs e)
        {
            btnUpdateSoundEffectItem.PerformClick();
            Utils.ClearAcceptButton();
        }

        /// <summary>
        /// Redraws the event list as "event - effect name", with nothing after the dash for events
        /// that have no effect.
        /// </summary>
        private void ShowEventList(int selectedIndex)
        {
            lstEventSoundEffects.Items.Clear();

            for (int i = 0; i < _gameData.EventSoundEffects.Count; i++)
            {
                EventSoundEffect eventSoundEffect = _gameData.EventSoundEffects[i];

                string effectName = "";

                // EffectNum 0 means no effect; any higher value is the list index plus one.
                if (eventSoundEffect.EffectNum > 0)
                {
                    effectName = _gameData.SoundEffects[eventSoundEffect.EffectNum - 1].Name;
                }

                lstEventSoundEffects.Items.Add(eventSoundEffect.ToString() + " - " + effectName);
            }

            lstEventSoundEffects.SelectedIndex = selectedIndex;
        }


        /// <summary>
        /// Rebuilds the effect combo with "[None]" at index 0, so each combo index equals the
        /// EffectNum it stands for.
        /// </summary>
        private void ShowEventSoundEffectsList(int selectedIndex)
        {
            cmbSoundEffects.Items.Clear();
            // Index 0 stands for EffectNum 0; effect n in the list sits at combo index n + 1.
            cmbSoundEffects.Items.Add("[None]");

            if (_gameData.SoundEffects != null && _gameData.SoundEffects.Count > 0)
            {

                for (int i = 0; i < _gameData.SoundEffects.Count; i++)
                {
                    cmbSoundEffects.Items.Add(_gameData.SoundEffects[i]);
                }


            }

            if (selectedIndex > -1)
            {
                cmbSoundEffects.SelectedIndex = selectedIndex;
            }
        }

        /// <summary>
        /// Shows the selected event's effect in the combo. The list is cleared and redrawn
        /// elsewhere, which sets its selection to -1, and the guard skips that case.
        /// </summary>
        private void lstEventSoundEffects_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSoundEffects.Items.Count > 0 && lstEventSoundEffects.SelectedIndex > -1)
            {
                EventSoundEffect selectedEventEffectItem = _gameData.EventSoundEffects[lstEventSoundEffects.SelectedIndex];

                // Since "[None]" sits at index 0, EffectNum can be used directly as the combo
                // index.
                cmbSoundEffects.SelectedIndex = selectedEventEffectItem.EffectNum;
            }
        }

        /// <summary>
        /// Stores the combo choice as the selected event's EffectNum and redraws the list with the
        /// new name, keeping the same event selected.
        /// </summary>
        private void cmbSoundEffects_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstEventSoundEffects.SelectedIndex > -1)
            {
                EventSoundEffect selectedEventEffectItem = _gameData.EventSoundEffects[lstEventSoundEffects.SelectedIndex];
                // Index 0 ("[None]") stores 0; picking the first real effect stores 1.
                selectedEventEffectItem.EffectNum = cmbSoundEffects.SelectedIndex;

                ShowEventList(lstEventSoundEffects.SelectedIndex);
            }
        }

        /// <summary>
        /// Copies every header value into its field. Needs Header to be non-null, which SetGameData
        /// ensures.
        /// </summary>
        private void ShowHeaderData()
        {
            txtScoreXPos.Text = _gameData.Header.ScorePosX.ToString();
            txtScoreYPos.Text = _gameData.Header.ScorePosY.ToString();
            txtKeysXPos.Text = _gameData.Header.KeysPosX.ToString();
            txtKeysYPos.Text = _gameData.Header.KeysPosY.ToString();
            txtKeysCount.Text = _gameData.Header.KeysCount.ToString();
            txtKeysColumnCount.Text = _gameData.Header.KeysColumnCount.ToString();
            txtMainKeyPartsXPos.Text = _gameData.Header.MainKeyPartsPosX.ToString();
            txtMainKeyPartsYPos.Text = _gameData.Header.MainKeyPartsPosY.ToString();
            txtMainKeyPartsColumnCount.Text = _gameData.Header.MainKeyPartsColumnCount.ToString();
            txtHeaderChars.Text = _gameData.Header.CharData;
            txtHeaderColors.Text = _gameData.Header.ColorData;
        }

        /// <summary>
        /// Writes all header fields at once, whichever field was left, so one Set click commits the
        /// whole group.
        /// </summary>
        private void btnSetHeaderData_Click(object sender, EventArgs e)
        {
            _gameData.Header.ScorePosX = Utils.ToInt32(txtScoreXPos.Text, _gameData.Header.ScorePosX);
            _gameData.Header.ScorePosY = Utils.ToInt32(txtScoreYPos.Text, _gameData.Header.ScorePosY);
            _gameData.Header.KeysPosX = Utils.ToInt32(txtKeysXPos.Text, _gameData.Header.KeysPosX);
            _gameData.Header.KeysPosY = Utils.ToInt32(txtKeysYPos.Text, _gameData.Header.KeysPosY);
            _gameData.Header.KeysCount = Utils.ToInt32(txtKeysCount.Text, _gameData.Header.KeysCount);
            _gameData.Header.KeysColumnCount = Utils.ToInt32(txtKeysColumnCount.Text, _gameData.Header.KeysColumnCount);
            _gameData.Header.MainKeyPartsPosX = Utils.ToInt32(txtMainKeyPartsXPos.Text, _gameData.Header.MainKeyPartsPosX);
            _gameData.Header.MainKeyPartsPosY = Utils.ToInt32(txtMainKeyPartsYPos.Text, _gameData.Header.MainKeyPartsPosY);
            _gameData.Header.MainKeyPartsColumnCount = Utils.ToInt32(txtMainKeyPartsColumnCount.Text, _gameData.Header.MainKeyPartsColumnCount);
            _gameData.Header.CharData = txtHeaderChars.Text;
            _gameData.Header.ColorData = txtHeaderColors.Text;

            // The key-parts preview reads MainKeyPartsColumnCount, so it is redrawn after the
            // header changes.
            picMainKeyParts.Refresh();
        }

        /// <summary>
        /// Draws up to two rows of characters whose CharTypes value is 6 and SubTypes value is 7,
        /// scaled by 4, and then a light grid of 32-pixel cells.
        /// </summary>
        private void picMainKeyParts_Paint(object sender, PaintEventArgs e)
        {
            // Each 8-pixel character is drawn 4 times larger, so one cell is 8 * 4 = 32 pixels.
            int size = 4;

            if (_gameData.Header.MainKeyPartsColumnCount > 0)
            {

                int row = 0;
                int col = 0;

                for (int x = 0; x < _gameData.CharTypes.Count; x++)
                {
                    // Goes through the character indexes in order, so matches are drawn in charset
                    // order, left to right and then down.
                    if (_gameData.CharTypes[x] == 6 && _gameData.SubTypes[x] == 7)
                    {
                        _gameData.CharSet[x].ShowChar(e.Graphics, col * (8 * size), row * (8 * size), size);
                        col++;
                        // Example: with a column count of 5, the sixth match wraps to col 0 of row
                        // 1 at pixel position (0, 32).
                        if (col == _gameData.Header.MainKeyPartsColumnCount)
                        {
                            col = 0;
                            row++;
                        }
                    }

                    // Once a second row is filled the drawing stops, so at most twice the column
                    // count is shown; with 5 columns that is 10 characters.
                    if (row > 1)
                    {
                        break;
                    }
                }
            }

            //draw grid
            int rows = 6;
            // The grid covers 10 by 6 cells (320 by 192 pixels), and the 189 by 74 picture box
            // shows only its top-left part.
            int cols = 10;

            Pen pen = new Pen(Color.LightGray);

            for (int x = 1; x < rows; x++)
            {
                e.Graphics.DrawLine(pen, 0, x * 8 * size, cols * 8 * size, x * 8 * size);
            }

            for (int x = 1; x < cols; x++)
            {
                e.Graphics.DrawLine(pen, x * 8 * size, 0, x * 8 * size, rows * 8 * size);
            }

            pen.Dispose();
        }

        /// <summary>
        /// Each header field hands btnSetHeaderData to Utils.SetAcceptButton on Enter and clicks it
        /// on Leave, so every edit is committed when focus moves on.
        /// </summary>
        private void txtKeysXPos_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetHeaderData);
        }

        private void txtKeysXPos_Leave(object sender, EventArgs e)
        {
            btnSetHeaderData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtKeysYPos_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetHeaderData);
        }

        private void txtKeysYPos_Leave(object sender, EventArgs e)
        {
            btnSetHeaderData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtKeysCount_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetHeaderData);
        }

        private void txtKeysCount_Leave(object sender, EventArgs e)
        {
            btnSetHeaderData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtKeysColumnCount_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetHeaderData);
        }

        private void txtKeysColumnCount_Leave(object sender, EventArgs e)
        {
            btnSetHeaderData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtMainKeyPartsXPos_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetHeaderData);
        }

        private void txtMainKeyPartsXPos_Leave(object sender, EventArgs e)
        {
            btnSetHeaderData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtMainKeyPartsYPos_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetHeaderData);
        }

        private void txtMainKeyPartsYPos_Leave(object sender, EventArgs e)
        {
            btnSetHeaderData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtMainKeyPartsColumnCount_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetHeaderData);
        }

        private void txtMainKeyPartsColumnCount_Leave(object sender, EventArgs e)
        {
            btnSetHeaderData.PerformClick();
            Utils.ClearAcceptButton();
        }


        private void txtHeaderChars_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetHeaderData);
        }

        private void txtHeaderChars_Leave(object sender, EventArgs e)
        {
            btnSetHeaderData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtHeaderColors_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetHeaderData);
        }


        private void txtHeaderColors_Leave(object sender, EventArgs e)
        {
            btnSetHeaderData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtScoreXPos_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetHeaderData);
        }

        private void txtScoreXPos_Leave(object sender, EventArgs e)
        {
            btnSetHeaderData.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtScoreYPos_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetHeaderData);
        }

        private void txtScoreYPos_Leave(object sender, EventArgs e)
        {
            btnSetHeaderData.PerformClick();
            Utils.ClearAcceptButton();
        }

        /// <summary>
        /// Creates a default MainExitWall if none exists. btnSetMainExitWall_Click relies on this
        /// having run first, which SetGameData ensures.
        /// </summary>
        private void ShowMainExitWallData()
        {
            if (_gameData.MainExitWall == null)
            {
                _gameData.MainExitWall = new MainExitWall();
            }

            txtMainExitWallLevel.Text = _gameData.MainExitWall.LevelNumber.ToString();
            txtMainExitWallXPos.Text = _gameData.MainExitWall.XPos.ToString();
            txtMainExitWallYPos.Text = _gameData.MainExitWall.YPos.ToString();
            txtMainExitWallWidth.Text = _gameData.MainExitWall.XSize.ToString();
            txtMainExitWallHeight.Text = _gameData.MainExitWall.YSize.ToString();
        }

        /// <summary>
        /// Width and Height are stored as XSize and YSize; fields that are not whole numbers keep
        /// their old values.
        /// </summary>
        private void btnSetMainExitWall_Click(object sender, EventArgs e)
        {
            _gameData.MainExitWall.LevelNumber = Utils.ToInt32(txtMainExitWallLevel.Text, _gameData.MainExitWall.LevelNumber);
            _gameData.MainExitWall.XPos = Utils.ToInt32(txtMainExitWallXPos.Text, _gameData.MainExitWall.XPos);
            _gameData.MainExitWall.YPos = Utils.ToInt32(txtMainExitWallYPos.Text, _gameData.MainExitWall.YPos);
            _gameData.MainExitWall.XSize = Utils.ToInt32(txtMainExitWallWidth.Text, _gameData.MainExitWall.XSize);
            _gameData.MainExitWall.YSize = Utils.ToInt32(txtMainExitWallHeight.Text, _gameData.MainExitWall.YSize);
        }

        private void txtMainExitWallLevel_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetMainExitWall);
        }

        private void txtMainExitWallLevel_Leave(object sender, EventArgs e)
        {
            btnSetMainExitWall.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtMainExitWallXPos_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetMainExitWall);
        }

        private void txtMainExitWallXPos_Leave(object sender, EventArgs e)
        {
            btnSetMainExitWall.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtMainExitWallYPos_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetMainExitWall);
        }

        private void txtMainExitWallYPos_Leave(object sender, EventArgs e)
        {
            btnSetMainExitWall.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtMainExitWallWidth_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetMainExitWall);
        }

        private void txtMainExitWallWidth_Leave(object sender, EventArgs e)
        {
            btnSetMainExitWall.PerformClick();
            Utils.ClearAcceptButton();
        }

        private void txtMainExitWallHeight_Enter(object sender, EventArgs e)
        {
            Utils.SetAcceptButton(btnSetMainExitWall);
        }

        private void txtMainExitWallHeight_Leave(object sender, EventArgs e)
        {
            btnSetMainExitWall.PerformClick();
            Utils.ClearAcceptButton();
        }

        /// <summary>
        /// Reads a file and prints its bytes from offset 14 on as ".byte" lines of 20 values each.
        /// </summary>
        private void btnCreateDump_Click(object sender, EventArgs e)
        {
            // The dump reads this fixed file; without it a warning is shown instead.
            if (!System.IO.File.Exists("d:\\filetodump.prg"))
            {
                MessageBox.Show("File d:\\filetodump.prg not found", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            byte[] prg = System.IO.File.ReadAllBytes("d:\\filetodump.prg");


            StringBuilder sb = new StringBuilder();

            string str = "";
            string separator = "";

            int lineSize = 20;
            
            // The first 14 bytes of the file are left out of the dump.
            for (int i = 14; i < prg.Length; i++)
            {
                // lineSize starts at 20, so the first byte opens a line. Each line starts with
                // CRLF and a tab, and the output therefore begins with a line break. Example: 45
                // bytes after the offset give lines of 20, 20 and 5.
                if (lineSize == 20)
                {
                    sb.Append(str);
                    
                    str = "\r\n\t.byte ";
                    separator = "";
                    lineSize = 0;
                }

                str = str + separator + "$" + prg[i].ToString("x2");
                separator = ",";
                lineSize++;
            }

            sb.Append(str);

            txtFileDump.Text = sb.ToString();
        }

        /// <summary>
        /// Prints the 8 bytes of each charset character as one ".byte" line, so line n of the text
        /// is character n.
        /// </summary>
        private void btnCreateCharsetDump_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            string str = "";
            string separator = "";

            int lineSize = 8;
            
            // An empty charset leaves str as "" and the text box is cleared.
            for (int j = 0; j < _gameData.CharSet.Count; j++)
            {
                for (int i = 0; i < 8; i++)
                {
                    if (lineSize == 8)
                    {
                        sb.Append(str);
                        
                        str = "\r\n\t.byte ";
                        separator = "";
                        lineSize = 0;
                    }

                    str = str + separator + "$" + _gameData.CharSet[j].Bytes[i].ToString("x2");
                    separator = ",";
                    lineSize++;
                }
            }

            sb.Append(str);

            txtFileDump.Text = sb.ToString();


        }

        /// <summary>
        /// Formats data as lines of lineSize ".byte $xx" values. Example: 45 bytes with lineSize 20
        /// give lines of 20, 20 and 5. Empty data returns "".
        /// </summary>
        private string CreateDump(byte[] data, int lineSize)
        {
            StringBuilder sb = new StringBuilder();

            string str = "";
            string separator = "";

            // Starting at the limit makes the first byte open a new line. With lineSize 0 the
            // counter never returns to 0, so every byte lands on one line.
            int actualLineSize = lineSize; 
            
            for (int i = 0; i < data.Length; i++)
            {
                if (actualLineSize == lineSize)
                {
                    sb.Append(str);
                    
                    str = "\r\n\t.byte ";
                    separator = "";
                    actualLineSize = 0;
                }

                str = str + separator + "$" + data[i].ToString("x2");
                separator = ",";
                actualLineSize++;
            }

            sb.Append(str);

            return sb.ToString();
        }

        /// <summary>
        /// Encodes endText into screen bytes and formats them 40 to a line.
        /// </summary>
        private void CreateTextDump()
        {
            Dictionary<string, byte> chars = new Dictionary<string, byte>();
            // Letters A to Z map to 1 to 26; digits and the listed punctuation map to their ASCII
            // codes, such as "0" to 48 and space to 32.
            chars.Add("A", 1);
            chars.Add("B", 2);
            chars.Add("C", 3);
            chars.Add("D", 4);
            chars.Add("E", 5);
            chars.Add("F", 6);
            chars.Add("G", 7);
            chars.Add("H", 8);
            chars.Add("I", 9);
            chars.Add("J", 10);
            chars.Add("K", 11);
            chars.Add("L", 12);
            chars.Add("M", 13);
            chars.Add("N", 14);
            chars.Add("O", 15);
            chars.Add("P", 16);
            chars.Add("Q", 17);
            chars.Add("R", 18);
            chars.Add("S", 19);
            chars.Add("T", 20);
            chars.Add("U", 21);
            chars.Add("V", 22);
            chars.Add("W", 23);
            chars.Add("X", 24);
            chars.Add("Y", 25);
            chars.Add("Z", 26);

            chars.Add("0", 48);
            chars.Add("1", 49);
            chars.Add("2", 50);
            chars.Add("3", 51);
            chars.Add("4", 52);
            chars.Add("5", 53);
            chars.Add("6", 54);
            chars.Add("7", 55);
            chars.Add("8", 56);
            chars.Add("9", 57);

            chars.Add(".", 46);
            chars.Add(",", 44);
            chars.Add(":", 58);
            chars.Add(";", 59);

            chars.Add("-", 45);

            chars.Add("!", 33);

            chars.Add(" ", 32);

            chars.Add("'", 39);

            List<byte> data = new List<byte>();

            string storyText = "ZORG - THE EVIL AND CRAZY|PROGRAMMER - WAS ALWAYS|JEALOUS OF GAME PROGRAMS;|HE ONLY DEVELOPED BUSINESS|APPLICATIONS. ONE DAY, MAYBE|IT WAS A TUESDAY, HE DECIDED|TO KIDNAP THE HEROES OF THE|GAMES SO THAT NO ONE COULD|PLAY WITH THEM ANYMORE. THE|CRAZY PROGRAMMER TRAPPED THE|HEROES IN RELICS, AND|SCATTERED THEM AROUND THE|CENTRAL SYSTEM. YOUR TASK IS|TO FIND AND SAVE THEM! BUT|BEWARE, YOUR PATH IS|LITTERED WITH LABYRINTHS|AND SCARY CREATURES.";
            string creditsText = "|CREDITS||CODE:|JOHN SAMPLE||MUSIC:|MAX MUSTER||LEVEL DESIGN FROM:|8 BIT SPACE STEAM GAME||RELEASED:|NOVEMBER 2021";
            string controlsText = "|CONTROL|||MOVE LEFT: CRSR LEFT|MOVE RIGHT: CRSR RIGHT|JUMP: SHIFT|OPEN DOOR: CRSR UP OR SPACE|LADDER DOWN: CRSR DOWN|LADDER UP: CRSR UP";
            string endText = "I'M SURE YOU CAN DO IT|BECAUSE YOU ARE THE STICK MAN!";

            // Each character is looked up one at a time; a character missing from the table, such
            // as a lower-case letter, throws KeyNotFoundException.
            for (int i = 0; i < endText.Length; i++)
            {
                string character = endText[i].ToString();

                // "|" is not in the table and becomes byte 254 instead.
                if (character == "|")
                {
                    data.Add(254);
                }
                else
                {
                    data.Add(chars[character]);
                }
            }
            
            // 40 values per line.
            string dump = CreateDump(data.ToArray(), 40);
        }

        /// <summary>
        /// Builds a 1000-byte screen (40 columns by 25 rows) from the tiles of two levels,
        /// compresses it with Utils.CompressArray and dumps it 20 values per line.
        /// </summary>
        private void btnCreateScreenDump_Click(object sender, EventArgs e)
        {

            Level level2 = _gameData.Levels[2];
            Level level1 = _gameData.Levels[1];


            // 40 by 25 cells, each byte one character.
            byte[] scr = new byte[1000];


            // Only the first 20 tiles of level 1 are used, one tile row, which fills screen rows 0
            // and 1.
            for (int x = 0; x < 20; x++)
            {
                Tile tile = _gameData.Tiles[level1.Tiles[x]];

                // Tile x sits at tile row x / 20 and column x % 20; each tile is 2 by 2
                // characters, so its top-left is at row * 80 + column * 2. Example: x = 21 gives
                // 80 + 2 = 82, and its four chars go to 82, 83, 122 and 123.
                int pos = (x / 20) * 2 * 40 + (x - ((x / 20) * 20)) * 2;

                scr[pos] = (Byte)tile.Chars[0];
                scr[pos + 1] = (Byte)tile.Chars[1];
                scr[pos + 40] = (Byte)tile.Chars[2];
                scr[pos + 41] = (Byte)tile.Chars[3];
            }
           

            // Level 2 covers all its tiles, starting at screen row 3.
            for (int x = 0; x < level2.Tiles.Length; x++)
            {
                Tile tile = _gameData.Tiles[level2.Tiles[x]];

                // The offset 120 is three 40-character rows. Example: with 220 tiles the last one
                // (x = 219) starts at 800 + 38 + 120 = 958, and its lower-right char lands on 999,
                // the last byte of the buffer.
                int pos = (x / 20) * 2 * 40 + (x - ((x / 20) * 20)) * 2 + 120;

                scr[pos] = (Byte)tile.Chars[0];
                scr[pos + 1] = (Byte)tile.Chars[1];
                scr[pos + 40] = (Byte)tile.Chars[2];
                scr[pos + 41] = (Byte)tile.Chars[3];
            }

            // The compressed bytes, not the raw screen, go into the dump.
            byte[] compressedscr = Utils.CompressArray(scr);
            
            txtFileDump.Text = CreateDump(compressedscr, 20);

        }
    }
}
