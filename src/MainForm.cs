/*
 * Builds one GameData and hands that same instance to four editor controls, each docked into its
 * own tab page, so an edit made in one tab is seen by the others. New and Open replace the data
 * through SetGameData, which rebinds every editor. Save writes the current data to a JSON file
 * with Json.NET. Showing the map tab rebuilds every level's screenshot before the map editor
 * redraws. A level chosen in the map editor switches to the level tab and selects that level
 * there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Plus4GameEditor
{
    /// <summary>
    /// The main window: one tab for each editor, all working on the same game data.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// The single shared instance; SetGameData replaces it as a whole rather than changing it
        /// field by field.
        /// </summary>
        private GameData _gameData;
        private LevelEditor _levelEditor;
        private MapEditor _mapEditor;
        private ShapeEditor _shapeEditor;
        private MiscEditor _miscEditor;

        public MainForm()
        {
            InitializeComponent();
            Utils.Init(this);

            // Must exist before the editors below, since each editor constructor is given this
            // instance.
            _gameData = CreateNewGameData();

            _levelEditor = new LevelEditor(_gameData);
            _mapEditor = new MapEditor(_gameData);
            _shapeEditor = new ShapeEditor(_gameData);
            _miscEditor = new MiscEditor(_gameData);

            AddEditor(tabLevelEditor, _levelEditor);
            AddEditor(tabMapEditor, _mapEditor);
            AddEditor(tabShapeEditor, _shapeEditor);
            AddEditor(tabMiscEditor, _miscEditor);

            _mapEditor.LevelSelected += mapEditor_LevelSelected;
        }

        private void AddEditor(TabPage tabPage, Control editor)
        {
            editor.Dock = DockStyle.Fill;
            tabPage.Controls.Add(editor);
        }

        /// <summary>
        /// Switches every editor to gameData.
        /// </summary>
        private void SetGameData(GameData gameData)
        {
            // Assigned first because CreateLevelScreenShots reads the field, not the argument;
            // swapping the two lines would shoot the old project's levels.
            _gameData = gameData;
            // Screenshots are made before any editor is rebound, so they already exist when the
            // map editor receives the data.
            CreateLevelScreenShots();
            _levelEditor.SetGameData(gameData);
            _mapEditor.SetGameData(gameData);
            _shapeEditor.SetGameData(gameData);
            _miscEditor.SetGameData(gameData);
        }

        /// <summary>
        /// The map editor draws each placed level with its screenshot.
        /// </summary>
        private void CreateLevelScreenShots()
        {
            foreach (Level level in _gameData.Levels)
            {
                level.CreateScreenShot(_gameData);
            }
        }

        private void tabEditors_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabEditors.SelectedTab == tabMapEditor)
            {
                // Rebuilt on every visit to the map tab, so tile and level edits made in other
                // tabs show up in the map.
                CreateLevelScreenShots();
                _mapEditor.RefreshControl();
            }
        }

        private void mapEditor_LevelSelected(object sender, int levelIndex)
        {
            // A negative index means no level and is ignored; the current tab stays selected.
            if (levelIndex > -1)
            {
                tabEditors.SelectedTab = tabLevelEditor;
                _levelEditor.SelectLevel(levelIndex);
            }
        }

        private void OpenProject(string fileName)
        {
            // A file that cannot be read or parsed throws here, before SetGameData runs, so the
            // current data stays bound.
            SetGameData(JsonConvert.DeserializeObject<GameData>(File.ReadAllText(fileName)));
        }

        private void SaveProject(string fileName)
        {
            // Cancelling the dialog skips this call and writes nothing.
            File.WriteAllText(fileName, JsonConvert.SerializeObject(_gameData));
        }

        private void mnuNew_Click(object sender, EventArgs e)
        {
            SetGameData(CreateNewGameData());
        }

        private void mnuOpen_Click(object sender, EventArgs e)
        {
            if (dlgOpenProject.ShowDialog() == DialogResult.OK)
            {
                OpenProject(dlgOpenProject.FileName);
            }
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            if (dlgSaveProject.ShowDialog() == DialogResult.OK)
            {
                SaveProject(dlgSaveProject.FileName);
            }
        }

        /// <summary>
        /// A new project: the default data, plus what the editors read and InitDefaultData leaves
        /// null: a char type and sub type for every char, 256 tiles, one level and empty lists.
        /// </summary>
        private GameData CreateNewGameData()
        {
            GameData gameData = new GameData();
            gameData.InitDefaultData();

            // new int[n] is all zeros, so every char starts with type 0 and sub type 0, one entry
            // for each char in CharSet.
            gameData.CharTypes = new List<int>(new int[gameData.CharSet.Count]);
            gameData.SubTypes = new List<int>(new int[gameData.CharSet.Count]);

            gameData.Tiles = new List<Tile>();
            for (int i = 0; i < 256; i++)
            {
                gameData.Tiles.Add(new Tile());
            }

            Level level = new Level();
            // Each new level gets a fresh Guid.
            level.ID = Guid.NewGuid();
            level.Name = "New level";
            gameData.Levels = new List<Level>();
            gameData.Levels.Add(level);

            gameData.LevelMaps = new List<LevelMap>();
            gameData.AnimCharSet = new List<List<int>>();
            gameData.AnimChars = new List<AnimChar>();
            gameData.RespawnPointChars = new List<byte>();

            return gameData;
        }
    }
}
