/*
 * Keeps the editable game content in one object: lists of characters, shapes, tiles, colors,
 * levels, maps, sound effects and integer index lists, plus a few integer settings. Each item sits
 * behind a get/set property that reads and writes a private field directly, with no checks.
 * InitDefaultData fills part of those fields by parsing JSON text built into the method with
 * Json.NET, and it replaces whatever lists those fields held before. The other fields are left
 * alone, so on a new instance they stay null or zero until something else sets them. No member
 * checks the data across lists, so any link between the index lists and the shape lists rests only
 * on the data itself.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Plus4GameEditor
{
    /// <summary>
    /// There is no constructor, so every reference-type field starts as null and every int field as
    /// 0. Call InitDefaultData, or assign the properties, before reading lists such as ColorSet or
    /// CharSet, or readers will get null.
    /// </summary>
    public class GameData
    {
        /// <summary>
        /// These are the backing fields for the properties below. Only those properties and
        /// InitDefaultData touch them. InitDefaultData assigns nine of them: the color set,
        /// character set, shape set, hero animation phases, the four horizontal and vertical shape
        /// index lists, and the bob set.
        /// </summary>
        private List<Character> _charSet;
        private List<int> _charTypes;
        private List<int> _subTypes;
        /// <summary>
        /// InitDefaultData does not assign this field. The JSON there held in initialTiles is
        /// parsed into _shapeSet, so Tiles stays null on a new instance until it is set through its
        /// property.
        /// </summary>
        private List<Tile> _tiles;
        private List<Shape> _heroAnimPhases;
        private List<Shape> _shapeSet;
        private Header _header;
        private List<Level> _levels;
        private List<GameColor> _colorSet;
        /// <summary>
        /// This is a list of lists, like _animCharSet below. Each inner list is a separate group of
        /// ints, and in the default bob set every group has exactly two entries.
        /// </summary>
        private List<List<int>> _bobSet;
        private List<List<int>> _animCharSet;
        private List<AnimChar> _animChars;
        private List<int> _horizontal1x1Shapes;
        private List<int> _horizontal2x1Shapes;
        private List<int> _vertical1x1Shapes;
        private List<int> _vertical2x1Shapes;
        private List<int> _animCharShapes;
        /// <summary>
        /// This is a plain int that nothing here derives or checks. It stays 0 unless assigned
        /// through Elevator, because InitDefaultData does not set it.
        /// </summary>
        private int _elevator;
        /// <summary>
        /// Unlike the other index lists this holds bytes, so each value must fit in 0 to 255 or it
        /// cannot be stored here.
        /// </summary>
        private List<byte> _respawnPointChars;
        /// <summary>
        /// This is a single int that nothing here ties to _respawnPointChars. It is 0 on a new
        /// instance, because InitDefaultData leaves it alone.
        /// </summary>
        private int _respawnPointAnimSpeed;
        private List<LevelMap> _levelMaps;
        private int _mainKeyPartsColumnCount;
        private List<SoundEffect> _soundEffects;
        private List<EventSoundEffect> _eventSoundEffects;
        private MainExitWall _mainExitWall;

        /// <summary>
        /// The getter returns the stored list object itself, not a copy. Callers that add, remove
        /// or reorder entries therefore change GameData's data directly. The setter takes any
        /// value, null included, with no checks.
        /// </summary>
        public List<Character> CharSet
        {
            get => _charSet;
            set => _charSet = value;
        }

        /// <summary>
        /// CharTypes and SubTypes are plain int lists. No length or index link to CharSet is
        /// enforced here, so any position-by-position matching between these lists must be kept by
        /// the code that fills them.
        /// </summary>
        public List<int> CharTypes
        {
            get => _charTypes;
            set => _charTypes = value;
        }
        public List<int> SubTypes
        {
            get => _subTypes;
            set => _subTypes = value;
        }

        /// <summary>
        /// This uses the same pass-through pattern. Because InitDefaultData never fills _tiles,
        /// this getter returns null on a new instance even after that method has run.
        /// </summary>
        public List<Tile> Tiles
        {
            get => _tiles;
            set => _tiles = value;
        }

        /// <summary>
        /// These one-line properties behave exactly like the expanded ones above. Each reads or
        /// writes its field with no copying and no checks, and each returns the very list stored in
        /// the field.
        /// </summary>
        public List<Shape> HeroAnimPhases { get => _heroAnimPhases; set => _heroAnimPhases = value; }
        public List<Shape> ShapeSet { get => _shapeSet; set => _shapeSet = value; }
        /// <summary>
        /// Header, Levels and the other non-list or level data are never set by InitDefaultData.
        /// Code that calls it to build a fresh project must still fill these before use.
        /// </summary>
        public Header Header { get => _header; set => _header = value; }
        public List<Level> Levels { get => _levels; set => _levels = value; }
        public List<GameColor> ColorSet { get => _colorSet; set => _colorSet = value; }
        /// <summary>
        /// BobSet and AnimCharSet expose nested lists. A change made to an inner list reached
        /// through the outer getter also changes the stored data.
        /// </summary>
        public List<List<int>> BobSet { get => _bobSet; set => _bobSet = value; }
        public List<List<int>> AnimCharSet { get => _animCharSet; set => _animCharSet = value; }
        /// <summary>
        /// AnimChars, AnimCharShapes and AnimCharSet get no defaults from InitDefaultData. They
        /// stay null until assigned.
        /// </summary>
        public List<AnimChar> AnimChars { get => _animChars; set => _animChars = value; }
        public List<int> Horizontal1x1Shapes { get => _horizontal1x1Shapes; set => _horizontal1x1Shapes = value; }
        public List<int> Horizontal2x1Shapes { get => _horizontal2x1Shapes; set => _horizontal2x1Shapes = value; }
        public List<int> Vertical1x1Shapes { get => _vertical1x1Shapes; set => _vertical1x1Shapes = value; }
        public List<int> Vertical2x1Shapes { get => _vertical2x1Shapes; set => _vertical2x1Shapes = value; }
        public List<int> AnimCharShapes { get => _animCharShapes; set => _animCharShapes = value; }
        public int Elevator { get => _elevator; set => _elevator = value; }
        /// <summary>
        /// Values added through this list must already be bytes. Ints from the other index lists
        /// cannot be added without a cast, which keeps each entry in 0 to 255.
        /// </summary>
        public List<byte> RespawnPointChars { get => _respawnPointChars; set => _respawnPointChars = value; }
        public int RespawnPointAnimSpeed { get => _respawnPointAnimSpeed; set => _respawnPointAnimSpeed = value; }
        /// <summary>
        /// LevelMaps, SoundEffects, EventSoundEffects and MainExitWall have no defaults here.
        /// Reading them before they are set returns null.
        /// </summary>
        public List<LevelMap> LevelMaps { get => _levelMaps; set => _levelMaps = value; }
        /// <summary>
        /// This is a standalone int that nothing here computes from any list. Nothing keeps it in
        /// step with the level or map data.
        /// </summary>
        public int MainKeyPartsColumnCount { get => _mainKeyPartsColumnCount; set => _mainKeyPartsColumnCount = value; }
        public List<SoundEffect> SoundEffects { get => _soundEffects; set => _soundEffects = value; }
        public List<EventSoundEffect> EventSoundEffects { get => _eventSoundEffects; set => _eventSoundEffects = value; }
        public MainExitWall MainExitWall { get => _mainExitWall; set => _mainExitWall = value; }


        /// <summary>
        /// Replaces nine fields with built-in defaults, each by deserializing a JSON literal. The
        /// fields are ColorSet, CharSet, ShapeSet, HeroAnimPhases, the four Horizontal/Vertical
        /// shape lists and BobSet. Each call makes fresh lists, so references taken earlier from
        /// the properties keep pointing at the old lists. If a literal could not be parsed,
        /// JsonConvert would throw part way through and leave the earlier regions already replaced.
        /// </summary>
        public void InitDefaultData()
        {
            #region ColorSet
            // Each element has RgbColor, given either as a color name or as three comma-separated
            // numbers, and Plus4Color, an int. The Plus4Color values 0 to 127 each appear once.
            // Entry i holds (i / 8) + 16 * (i % 8). For entry 9 that gives 1 + 16 = 17, and for
            // entry 127 it gives 15 + 112 = 127. The list index is therefore not the Plus4Color
            // value, so finding a color by that value means searching on the property.
            string initialColors = "[{ \"RgbColor\":\"Black\",\"Plus4Color\":0},{ \"RgbColor\":\"Black\",\"Plus4Color\":16},{ \"RgbColor\":\"Black\",\"Plus4Color\":32},{ \"RgbColor\":\"Black\",\"Plus4Color\":48},{ \"RgbColor\":\"Black\",\"Plus4Color\":64},{ \"RgbColor\":\"Black\",\"Plus4Color\":80},{ \"RgbColor\":\"Black\",\"Plus4Color\":96},{ \"RgbColor\":\"Black\",\"Plus4Color\":112},{ \"RgbColor\":\"34, 34, 34\",\"Plus4Color\":1},{ \"RgbColor\":\"47, 47, 47\",\"Plus4Color\":17},{ \"RgbColor\":\"60, 60, 60\",\"Plus4Color\":33},{ \"RgbColor\":\"76, 76, 76\",\"Plus4Color\":49},{ \"RgbColor\":\"110, 110, 110\",\"Plus4Color\":65},{ \"RgbColor\":\"136, 136, 136\",\"Plus4Color\":81},{ \"RgbColor\":\"178, 178, 178\",\"Plus4Color\":97},{ \"RgbColor\":\"White\",\"Plus4Color\":113},{ \"RgbColor\":\"91, 10, 11\",\"Plus4Color\":2},{ \"RgbColor\":\"103, 22, 23\",\"Plus4Color\":18},{ \"RgbColor\":\"116, 35, 36\",\"Plus4Color\":34},{ \"RgbColor\":\"133, 52, 53\",\"Plus4Color\":50},{ \"RgbColor\":\"167, 86, 87\",\"Plus4Color\":66},{ \"RgbColor\":\"193, 112, 113\",\"Plus4Color\":82},{ \"RgbColor\":\"235, 154, 155\",\"Plus4Color\":98},{ \"RgbColor\":\"255, 214, 215\",\"Plus4Color\":114},{ \"RgbColor\":\"0, 58, 57\",\"Plus4Color\":3},{ \"RgbColor\":\"0, 71, 70\",\"Plus4Color\":19},{ \"RgbColor\":\"3, 84, 83\",\"Plus4Color\":35},{ \"RgbColor\":\"20, 101, 100\",\"Plus4Color\":51},{ \"RgbColor\":\"54, 135, 134\",\"Plus4Color\":67},{ \"RgbColor\":\"79, 160, 159\",\"Plus4Color\":83},{ \"RgbColor\":\"122, 203, 202\",\"Plus4Color\":99},{ \"RgbColor\":\"181, 255, 255\",\"Plus4Color\":115},{ \"RgbColor\":\"80, 0, 96\",\"Plus4Color\":4},{ \"RgbColor\":\"93, 11, 109\",\"Plus4Color\":20},{ \"RgbColor\":\"106, 24, 122\",\"Plus4Color\":36},{ \"RgbColor\":\"123, 41, 139\",\"Plus4Color\":52},{ \"RgbColor\":\"157, 75, 173\",\"Plus4Color\":68},{ \"RgbColor\":\"182, 100, 198\",\"Plus4Color\":84},{ \"RgbColor\":\"225, 143, 241\",\"Plus4Color\":100},{ \"RgbColor\":\"255, 202, 255\",\"Plus4Color\":116},{ \"RgbColor\":\"0, 70, 0\",\"Plus4Color\":5},{ \"RgbColor\":\"0, 82, 0\",\"Plus4Color\":21},{ \"RgbColor\":\"9, 95, 9\",\"Plus4Color\":37},{ \"RgbColor\":\"26, 112, 26\",\"Plus4Color\":53},{ \"RgbColor\":\"60, 146, 60\",\"Plus4Color\":69},{ \"RgbColor\":\"85, 172, 86\",\"Plus4Color\":85},{ \"RgbColor\":\"128, 214, 128\",\"Plus4Color\":101},{ \"RgbColor\":\"187, 255, 188\",\"Plus4Color\":117},{ \"RgbColor\":\"21, 21, 135\",\"Plus4Color\":6},{ \"RgbColor\":\"34, 34, 148\",\"Plus4Color\":22},{ \"RgbColor\":\"46, 47, 160\",\"Plus4Color\":38},{ \"RgbColor\":\"63, 64, 177\",\"Plus4Color\":54},{ \"RgbColor\":\"97, 98, 211\",\"Plus4Color\":70},{ \"RgbColor\":\"123, 123, 237\",\"Plus4Color\":86},{ \"RgbColor\":\"165, 166, 255\",\"Plus4Color\":102},{ \"RgbColor\":\"225, 225, 255\",\"Plus4Color\":118},{ \"RgbColor\":\"47, 47, 0\",\"Plus4Color\":7},{ \"RgbColor\":\"60, 60, 0\",\"Plus4Color\":23},{ \"RgbColor\":\"73, 72, 0\",\"Plus4Color\":39},{ \"RgbColor\":\"90, 89, 0\",\"Plus4Color\":55},{ \"RgbColor\":\"124, 123, 10\",\"Plus4Color\":71},{ \"RgbColor\":\"149, 149, 35\",\"Plus4Color\":87},{ \"RgbColor\":\"192, 191, 78\",\"Plus4Color\":103},{ \"RgbColor\":\"251, 251, 137\",\"Plus4Color\":119},{ \"RgbColor\":\"79, 24, 0\",\"Plus4Color\":8},{ \"RgbColor\":\"92, 36, 0\",\"Plus4Color\":24},{ \"RgbColor\":\"105, 49, 0\",\"Plus4Color\":40},{ \"RgbColor\":\"122, 66, 11\",\"Plus4Color\":56},{ \"RgbColor\":\"156, 100, 45\",\"Plus4Color\":72},{ \"RgbColor\":\"181, 126, 71\",\"Plus4Color\":88},{ \"RgbColor\":\"224, 168, 113\",\"Plus4Color\":104},{ \"RgbColor\":\"255, 228, 173\",\"Plus4Color\":120},{ \"RgbColor\":\"65, 35, 0\",\"Plus4Color\":9},{ \"RgbColor\":\"78, 48, 0\",\"Plus4Color\":25},{ \"RgbColor\":\"90, 61, 0\",\"Plus4Color\":41},{ \"RgbColor\":\"107, 78, 0\",\"Plus4Color\":57},{ \"RgbColor\":\"141, 112, 23\",\"Plus4Color\":73},{ \"RgbColor\":\"167, 137, 48\",\"Plus4Color\":89},{ \"RgbColor\":\"209, 180, 91\",\"Plus4Color\":105},{ \"RgbColor\":\"255, 239, 150\",\"Plus4Color\":121},{ \"RgbColor\":\"19, 61, 0\",\"Plus4Color\":10},{ \"RgbColor\":\"32, 74, 0\",\"Plus4Color\":26},{ \"RgbColor\":\"44, 87, 0\",\"Plus4Color\":42},{ \"RgbColor\":\"61, 104, 0\",\"Plus4Color\":58},{ \"RgbColor\":\"95, 138, 10\",\"Plus4Color\":74},{ \"RgbColor\":\"121, 163, 36\",\"Plus4Color\":90},{ \"RgbColor\":\"163, 206, 78\",\"Plus4Color\":106},{ \"RgbColor\":\"223, 255, 138\",\"Plus4Color\":122},{ \"RgbColor\":\"92, 2, 47\",\"Plus4Color\":11},{ \"RgbColor\":\"104, 15, 59\",\"Plus4Color\":27},{ \"RgbColor\":\"117, 28, 72\",\"Plus4Color\":43},{ \"RgbColor\":\"134, 45, 89\",\"Plus4Color\":59},{ \"RgbColor\":\"168, 79, 123\",\"Plus4Color\":75},{ \"RgbColor\":\"194, 104, 149\",\"Plus4Color\":91},{ \"RgbColor\":\"236, 147, 191\",\"Plus4Color\":107},{ \"RgbColor\":\"255, 206, 251\",\"Plus4Color\":123},{ \"RgbColor\":\"0, 65, 25\",\"Plus4Color\":12},{ \"RgbColor\":\"0, 78, 38\",\"Plus4Color\":28},{ \"RgbColor\":\"2, 91, 50\",\"Plus4Color\":44},{ \"RgbColor\":\"19, 108, 67\",\"Plus4Color\":60},{ \"RgbColor\":\"53, 142, 101\",\"Plus4Color\":76},{ \"RgbColor\":\"78, 167, 127\",\"Plus4Color\":92},{ \"RgbColor\":\"121, 210, 169\",\"Plus4Color\":108},{ \"RgbColor\":\"180, 255, 229\",\"Plus4Color\":124},{ \"RgbColor\":\"0, 36, 117\",\"Plus4Color\":13},{ \"RgbColor\":\"12, 48, 130\",\"Plus4Color\":29},{ \"RgbColor\":\"25, 61, 142\",\"Plus4Color\":45},{ \"RgbColor\":\"42, 78, 159\",\"Plus4Color\":61},{ \"RgbColor\":\"76, 112, 193\",\"Plus4Color\":77},{ \"RgbColor\":\"101, 138, 219\",\"Plus4Color\":93},{ \"RgbColor\":\"144, 180, 255\",\"Plus4Color\":109},{ \"RgbColor\":\"203, 240, 255\",\"Plus4Color\":125},{ \"RgbColor\":\"34, 14, 138\",\"Plus4Color\":14},{ \"RgbColor\":\"47, 27, 150\",\"Plus4Color\":30},{ \"RgbColor\":\"60, 39, 163\",\"Plus4Color\":46},{ \"RgbColor\":\"76, 56, 180\",\"Plus4Color\":62},{ \"RgbColor\":\"110, 90, 214\",\"Plus4Color\":78},{ \"RgbColor\":\"136, 116, 240\",\"Plus4Color\":94},{ \"RgbColor\":\"178, 158, 255\",\"Plus4Color\":110},{ \"RgbColor\":\"238, 218, 255\",\"Plus4Color\":126},{ \"RgbColor\":\"2, 67, 0\",\"Plus4Color\":15},{ \"RgbColor\":\"15, 80, 0\",\"Plus4Color\":31},{ \"RgbColor\":\"28, 93, 0\",\"Plus4Color\":47},{ \"RgbColor\":\"45, 110, 0\",\"Plus4Color\":63},{ \"RgbColor\":\"79, 144, 24\",\"Plus4Color\":79},{ \"RgbColor\":\"104, 169, 49\",\"Plus4Color\":95},{ \"RgbColor\":\"147, 212, 92\",\"Plus4Color\":111},{ \"RgbColor\":\"206, 255, 151\",\"Plus4Color\":127}]";
            // By default Json.NET matches member names without regard to case and ignores JSON
            // members it cannot map. If a GameColor property were renamed, its value would be left
            // at the default without any error. RgbColor's type must accept both the name form and
            // the number-triple form, or this call throws.
            _colorSet = JsonConvert.DeserializeObject<List<GameColor>>(initialColors);
            #endregion
            #region Chars
            // Each element is a Character with a Bytes array of eight values from 0 to 255. Some
            // byte patterns occur more than once in this table, so a character's byte content does
            // not pick out a single position in CharSet.
            string initialChars = "[{\"Bytes\":[60,102,110,110,96,98,60,0]},{\"Bytes\":[24,60,102,126,102,102,102,0]},{\"Bytes\":[124,102,102,124,102,102,124,0]},{\"Bytes\":[60,102,96,96,96,102,60,0]},{\"Bytes\":[120,108,102,102,102,108,120,0]},{\"Bytes\":[126,96,96,120,96,96,126,0]},{\"Bytes\":[126,96,96,120,96,96,96,0]},{\"Bytes\":[60,102,96,110,102,102,60,0]},{\"Bytes\":[102,102,102,126,102,102,102,0]},{\"Bytes\":[60,24,24,24,24,24,60,0]},{\"Bytes\":[30,12,12,12,12,108,56,0]},{\"Bytes\":[102,108,120,112,120,108,102,0]},{\"Bytes\":[96,96,96,96,96,96,126,0]},{\"Bytes\":[99,119,127,107,99,99,99,0]},{\"Bytes\":[102,118,126,126,110,102,102,0]},{\"Bytes\":[60,102,102,102,102,102,60,0]},{\"Bytes\":[124,102,102,124,96,96,96,0]},{\"Bytes\":[60,102,102,102,102,60,14,0]},{\"Bytes\":[124,102,102,124,120,108,102,0]},{\"Bytes\":[60,102,96,60,6,102,60,0]},{\"Bytes\":[126,24,24,24,24,24,24,0]},{\"Bytes\":[102,102,102,102,102,102,60,0]},{\"Bytes\":[102,102,102,102,102,60,24,0]},{\"Bytes\":[99,99,99,107,127,119,99,0]},{\"Bytes\":[102,102,60,24,60,102,102,0]},{\"Bytes\":[102,102,102,60,24,24,24,0]},{\"Bytes\":[126,6,12,24,48,96,126,0]},{\"Bytes\":[60,48,48,48,48,48,60,0]},{\"Bytes\":[12,18,48,124,48,98,252,0]},{\"Bytes\":[60,12,12,12,12,12,60,0]},{\"Bytes\":[0,24,60,126,24,24,24,24]},{\"Bytes\":[0,16,48,127,127,48,16,0]},{\"Bytes\":[0,0,0,0,0,0,0,0]},{\"Bytes\":[24,24,24,24,0,0,24,0]},{\"Bytes\":[102,102,102,0,0,0,0,0]},{\"Bytes\":[102,102,255,102,255,102,102,0]},{\"Bytes\":[24,62,96,60,6,124,24,0]},{\"Bytes\":[98,102,12,24,48,102,70,0]},{\"Bytes\":[60,102,60,56,103,102,63,0]},{\"Bytes\":[6,12,24,0,0,0,0,0]},{\"Bytes\":[12,24,48,48,48,24,12,0]},{\"Bytes\":[48,24,12,12,12,24,48,0]},{\"Bytes\":[0,102,60,255,60,102,0,0]},{\"Bytes\":[0,24,24,126,24,24,0,0]},{\"Bytes\":[0,0,0,0,0,24,24,48]},{\"Bytes\":[0,0,0,126,0,0,0,0]},{\"Bytes\":[0,0,0,0,0,24,24,0]},{\"Bytes\":[0,3,6,12,24,48,96,0]},{\"Bytes\":[60,102,110,118,102,102,60,0]},{\"Bytes\":[24,24,56,24,24,24,126,0]},{\"Bytes\":[60,102,6,12,48,96,126,0]},{\"Bytes\":[60,102,6,28,6,102,60,0]},{\"Bytes\":[6,14,30,102,127,6,6,0]},{\"Bytes\":[126,96,124,6,6,102,60,0]},{\"Bytes\":[60,102,96,124,102,102,60,0]},{\"Bytes\":[126,102,12,24,24,24,24,0]},{\"Bytes\":[60,102,102,60,102,102,60,0]},{\"Bytes\":[60,102,102,62,6,102,60,0]},{\"Bytes\":[0,0,24,0,0,24,0,0]},{\"Bytes\":[0,0,24,0,0,24,24,48]},{\"Bytes\":[14,24,48,96,48,24,14,0]},{\"Bytes\":[0,0,126,0,126,0,0,0]},{\"Bytes\":[112,24,12,6,12,24,112,0]},{\"Bytes\":[60,102,6,12,24,0,24,0]},{\"Bytes\":[0,0,0,255,255,0,0,0]},{\"Bytes\":[8,28,62,127,127,28,62,0]},{\"Bytes\":[24,24,24,24,24,24,24,24]},{\"Bytes\":[0,0,0,255,255,0,0,0]},{\"Bytes\":[0,0,255,255,0,0,0,0]},{\"Bytes\":[0,255,255,0,0,0,0,0]},{\"Bytes\":[0,0,0,0,255,255,0,0]},{\"Bytes\":[48,48,48,48,48,48,48,48]},{\"Bytes\":[12,12,12,12,12,12,12,12]},{\"Bytes\":[0,0,0,224,240,56,24,24]},{\"Bytes\":[24,24,28,15,7,0,0,0]},{\"Bytes\":[24,24,56,240,224,0,0,0]},{\"Bytes\":[192,192,192,192,192,192,255,255]},{\"Bytes\":[192,224,112,56,28,14,7,3]},{\"Bytes\":[3,7,14,28,56,112,224,192]},{\"Bytes\":[255,255,192,192,192,192,192,192]},{\"Bytes\":[255,255,3,3,3,3,3,3]},{\"Bytes\":[0,60,126,126,126,126,60,0]},{\"Bytes\":[0,0,0,0,0,255,255,0]},{\"Bytes\":[54,127,127,127,62,28,8,0]},{\"Bytes\":[96,96,96,96,96,96,96,96]},{\"Bytes\":[0,0,0,7,15,28,24,24]},{\"Bytes\":[195,231,126,60,60,126,231,195]},{\"Bytes\":[0,60,126,102,102,126,60,0]},{\"Bytes\":[24,24,102,102,24,24,60,0]},{\"Bytes\":[6,6,6,6,6,6,6,6]},{\"Bytes\":[8,28,62,127,62,28,8,0]},{\"Bytes\":[24,24,24,255,255,24,24,24]},{\"Bytes\":[192,192,48,48,192,192,48,48]},{\"Bytes\":[24,24,24,24,24,24,24,24]},{\"Bytes\":[0,0,3,62,118,54,54,0]},{\"Bytes\":[255,127,63,31,15,7,3,1]},{\"Bytes\":[0,0,0,0,0,0,0,0]},{\"Bytes\":[240,240,240,240,240,240,240,240]},{\"Bytes\":[0,0,0,0,255,255,255,255]},{\"Bytes\":[255,0,0,0,0,0,0,0]},{\"Bytes\":[0,0,0,0,0,0,0,255]},{\"Bytes\":[192,192,192,192,192,192,192,192]},{\"Bytes\":[204,204,51,51,204,204,51,51]},{\"Bytes\":[3,3,3,3,3,3,3,3]},{\"Bytes\":[0,0,0,0,204,204,51,51]},{\"Bytes\":[255,254,252,248,240,224,192,128]},{\"Bytes\":[3,3,3,3,3,3,3,3]},{\"Bytes\":[24,24,24,31,31,24,24,24]},{\"Bytes\":[0,0,0,0,15,15,15,15]},{\"Bytes\":[24,24,24,31,31,0,0,0]},{\"Bytes\":[0,0,0,248,248,24,24,24]},{\"Bytes\":[0,0,0,0,0,0,255,255]},{\"Bytes\":[0,0,0,31,31,24,24,24]},{\"Bytes\":[24,24,24,255,255,0,0,0]},{\"Bytes\":[0,0,0,255,255,24,24,24]},{\"Bytes\":[24,24,24,248,248,24,24,24]},{\"Bytes\":[192,192,192,192,192,192,192,192]},{\"Bytes\":[224,224,224,224,224,224,224,224]},{\"Bytes\":[7,7,7,7,7,7,7,7]},{\"Bytes\":[255,255,0,0,0,0,0,0]},{\"Bytes\":[255,255,255,0,0,0,0,0]},{\"Bytes\":[0,0,0,0,0,255,255,255]},{\"Bytes\":[3,3,3,3,3,3,255,255]},{\"Bytes\":[0,0,0,0,240,240,240,240]},{\"Bytes\":[15,15,15,15,0,0,0,0]},{\"Bytes\":[24,24,24,248,248,0,0,0]},{\"Bytes\":[240,240,240,240,0,0,0,0]},{\"Bytes\":[240,240,240,240,15,15,15,15]},{\"Bytes\":[60,102,110,110,96,98,60,0]},{\"Bytes\":[0,0,60,6,62,102,62,0]},{\"Bytes\":[96,96,124,102,102,102,124,0]},{\"Bytes\":[0,0,60,102,96,102,60,0]},{\"Bytes\":[6,6,62,102,102,102,62,0]},{\"Bytes\":[0,0,60,102,126,96,62,0]},{\"Bytes\":[28,54,48,120,48,48,48,0]},{\"Bytes\":[0,0,62,102,102,62,6,124]},{\"Bytes\":[96,96,124,102,102,102,102,0]},{\"Bytes\":[24,0,24,24,24,24,24,0]},{\"Bytes\":[6,0,6,6,6,6,102,60]},{\"Bytes\":[96,96,102,108,120,124,102,0]},{\"Bytes\":[56,24,24,24,24,24,60,0]},{\"Bytes\":[0,0,107,127,127,99,99,0]},{\"Bytes\":[0,0,124,102,102,102,102,0]},{\"Bytes\":[0,0,60,102,102,102,60,0]},{\"Bytes\":[0,0,124,102,102,124,96,96]},{\"Bytes\":[0,0,62,102,102,62,6,6]},{\"Bytes\":[0,0,124,102,96,96,96,0]},{\"Bytes\":[0,0,60,96,60,6,124,0]},{\"Bytes\":[48,48,252,48,48,54,28,0]},{\"Bytes\":[0,0,102,102,102,102,60,0]},{\"Bytes\":[0,0,102,102,102,60,24,0]},{\"Bytes\":[0,0,99,107,127,54,34,0]},{\"Bytes\":[0,0,102,60,24,60,102,0]},{\"Bytes\":[0,0,102,102,102,62,6,124]},{\"Bytes\":[0,0,126,12,24,48,126,0]},{\"Bytes\":[60,48,48,48,48,48,60,0]},{\"Bytes\":[12,18,48,124,48,98,252,0]},{\"Bytes\":[60,12,12,12,12,12,60,0]},{\"Bytes\":[0,24,60,126,24,24,24,24]},{\"Bytes\":[0,16,48,127,127,48,16,0]},{\"Bytes\":[0,0,0,0,0,0,0,0]},{\"Bytes\":[24,24,24,24,0,0,24,0]},{\"Bytes\":[102,102,102,0,0,0,0,0]},{\"Bytes\":[102,102,255,102,255,102,102,0]},{\"Bytes\":[24,62,96,60,6,124,24,0]},{\"Bytes\":[98,102,12,24,48,102,70,0]},{\"Bytes\":[60,102,60,56,103,102,63,0]},{\"Bytes\":[6,12,24,0,0,0,0,0]},{\"Bytes\":[12,24,48,48,48,24,12,0]},{\"Bytes\":[48,24,12,12,12,24,48,0]},{\"Bytes\":[0,102,60,255,60,102,0,0]},{\"Bytes\":[0,24,24,126,24,24,0,0]},{\"Bytes\":[0,0,0,0,0,24,24,48]},{\"Bytes\":[0,0,0,126,0,0,0,0]},{\"Bytes\":[0,0,0,0,0,24,24,0]},{\"Bytes\":[0,3,6,12,24,48,96,0]},{\"Bytes\":[60,102,110,118,102,102,60,0]},{\"Bytes\":[24,24,56,24,24,24,126,0]},{\"Bytes\":[60,102,6,12,48,96,126,0]},{\"Bytes\":[60,102,6,28,6,102,60,0]},{\"Bytes\":[6,14,30,102,127,6,6,0]},{\"Bytes\":[126,96,124,6,6,102,60,0]},{\"Bytes\":[60,102,96,124,102,102,60,0]},{\"Bytes\":[126,102,12,24,24,24,24,0]},{\"Bytes\":[60,102,102,60,102,102,60,0]},{\"Bytes\":[60,102,102,62,6,102,60,0]},{\"Bytes\":[0,0,24,0,0,24,0,0]},{\"Bytes\":[0,0,24,0,0,24,24,48]},{\"Bytes\":[14,24,48,96,48,24,14,0]},{\"Bytes\":[0,0,126,0,126,0,0,0]},{\"Bytes\":[112,24,12,6,12,24,112,0]},{\"Bytes\":[60,102,6,12,24,0,24,0]},{\"Bytes\":[0,0,0,255,255,0,0,0]},{\"Bytes\":[24,60,102,126,102,102,102,0]},{\"Bytes\":[124,102,102,124,102,102,124,0]},{\"Bytes\":[60,102,96,96,96,102,60,0]},{\"Bytes\":[120,108,102,102,102,108,120,0]},{\"Bytes\":[126,96,96,120,96,96,126,0]},{\"Bytes\":[126,96,96,120,96,96,96,0]},{\"Bytes\":[60,102,96,110,102,102,60,0]},{\"Bytes\":[102,102,102,126,102,102,102,0]},{\"Bytes\":[60,24,24,24,24,24,60,0]},{\"Bytes\":[30,12,12,12,12,108,56,0]},{\"Bytes\":[102,108,120,112,120,108,102,0]},{\"Bytes\":[96,96,96,96,96,96,126,0]},{\"Bytes\":[99,119,127,107,99,99,99,0]},{\"Bytes\":[102,118,126,126,110,102,102,0]},{\"Bytes\":[60,102,102,102,102,102,60,0]},{\"Bytes\":[124,102,102,124,96,96,96,0]},{\"Bytes\":[60,102,102,102,102,60,14,0]},{\"Bytes\":[124,102,102,124,120,108,102,0]},{\"Bytes\":[60,102,96,60,6,102,60,0]},{\"Bytes\":[126,24,24,24,24,24,24,0]},{\"Bytes\":[102,102,102,102,102,102,60,0]},{\"Bytes\":[102,102,102,102,102,60,24,0]},{\"Bytes\":[99,99,99,107,127,119,99,0]},{\"Bytes\":[102,102,60,24,60,102,102,0]},{\"Bytes\":[102,102,102,60,24,24,24,0]},{\"Bytes\":[126,6,12,24,48,96,126,0]},{\"Bytes\":[24,24,24,255,255,24,24,24]},{\"Bytes\":[192,192,48,48,192,192,48,48]},{\"Bytes\":[24,24,24,24,24,24,24,24]},{\"Bytes\":[51,51,204,204,51,51,204,204]},{\"Bytes\":[51,153,204,102,51,153,204,102]},{\"Bytes\":[0,0,0,0,0,0,0,0]},{\"Bytes\":[240,240,240,240,240,240,240,240]},{\"Bytes\":[0,0,0,0,255,255,255,255]},{\"Bytes\":[255,0,0,0,0,0,0,0]},{\"Bytes\":[0,0,0,0,0,0,0,255]},{\"Bytes\":[192,192,192,192,192,192,192,192]},{\"Bytes\":[204,204,51,51,204,204,51,51]},{\"Bytes\":[3,3,3,3,3,3,3,3]},{\"Bytes\":[0,0,0,0,204,204,51,51]},{\"Bytes\":[204,153,51,102,204,153,51,102]},{\"Bytes\":[3,3,3,3,3,3,3,3]},{\"Bytes\":[24,24,24,31,31,24,24,24]},{\"Bytes\":[0,0,0,0,15,15,15,15]},{\"Bytes\":[24,24,24,31,31,0,0,0]},{\"Bytes\":[0,0,0,248,248,24,24,24]},{\"Bytes\":[0,0,0,0,0,0,255,255]},{\"Bytes\":[0,0,0,31,31,24,24,24]},{\"Bytes\":[24,24,24,255,255,0,0,0]},{\"Bytes\":[0,0,0,255,255,24,24,24]},{\"Bytes\":[24,24,24,248,248,24,24,24]},{\"Bytes\":[192,192,192,192,192,192,192,192]},{\"Bytes\":[224,224,224,224,224,224,224,224]},{\"Bytes\":[7,7,7,7,7,7,7,7]},{\"Bytes\":[255,255,0,0,0,0,0,0]},{\"Bytes\":[255,255,255,0,0,0,0,0]},{\"Bytes\":[0,0,0,0,0,255,255,255]},{\"Bytes\":[1,3,6,108,120,112,96,0]},{\"Bytes\":[0,0,0,0,240,240,240,240]},{\"Bytes\":[15,15,15,15,0,0,0,0]},{\"Bytes\":[24,24,24,248,248,0,0,0]},{\"Bytes\":[240,240,240,240,0,0,0,0]},{\"Bytes\":[240,240,240,240,15,15,15,15]}]";
            // Json.NET keeps the array order, so an entry's position in the JSON becomes its index
            // in CharSet. Character needs a Bytes member that can be filled from a JSON number
            // array.
            _charSet = JsonConvert.DeserializeObject<List<Character>>(initialChars);
            #endregion
            #region Tiles
            // There are 15 entries in all, at indices 0 to 14. The first eight have Type 0 and
            // eight bytes each, and the last seven have Type 2 and sixteen bytes each. Each entry
            // carries its own ID string, which Json.NET parses into Shape's ID member. Code that
            // reads Bytes cannot assume one fixed array size and must go by Type or by the array's
            // length.
            string initialTiles = "[{\"ID\":\"939c7bab-384c-466c-a9f8-80f04ab9b63d\",\"Bytes\":[0,0,90,60,239,255,255,36],\"Type\":0},{\"ID\":\"edbdd5fc-da7e-4660-9528-d7f61e5422d4\",\"Bytes\":[129,90,60,247,60,255,36,36],\"Type\":0},{\"ID\":\"e827ff99-a28f-496a-b055-4aa8e754e59e\",\"Bytes\":[0,66,129,90,60,60,90,129],\"Type\":0},{\"ID\":\"d8a16997-5636-4fd7-8385-6407d99579c1\",\"Bytes\":[0,0,0,36,90,60,60,90],\"Type\":0},{\"ID\":\"b8565da7-43db-4de0-89a4-720f389a8321\",\"Bytes\":[255,129,189,165,165,189,129,255],\"Type\":0},{\"ID\":\"765b012c-65e5-4dae-9992-6744fb441747\",\"Bytes\":[0,126,66,90,90,66,126,0],\"Type\":0},{\"ID\":\"fb39b2f9-66ee-4395-bd72-43bd428b2fdc\",\"Bytes\":[60,66,153,165,165,153,66,60],\"Type\":0},{\"ID\":\"5d90035e-0260-43e0-8845-7ffaf920fdf8\",\"Bytes\":[0,60,66,90,90,66,60,0],\"Type\":0},{\"ID\":\"20e46b17-8ce7-4290-b190-e9f7ffe0fc03\",\"Bytes\":[255,159,196,115,28,0,0,0,255,209,143,254,48,0,0,0],\"Type\":2},{\"ID\":\"7f82aec8-c85c-4ff4-9aea-29be661be67a\",\"Bytes\":[0,112,225,203,117,7,11,32,14,7,83,206,96,224,196,16],\"Type\":2},{\"ID\":\"58f711be-162b-46aa-9861-95e7363ed523\",\"Bytes\":[112,224,202,115,6,7,35,8,0,14,135,211,174,224,208,4],\"Type\":2},{\"ID\":\"2304305f-4166-4e22-8e94-139e525577c2\",\"Bytes\":[2,3,37,119,251,248,170,0,64,192,100,238,223,31,85,0],\"Type\":2},{\"ID\":\"c8a195ba-3ab1-42b9-9888-2207c3c01805\",\"Bytes\":[0,170,251,254,119,35,0,2,0,85,223,191,238,196,0,64],\"Type\":2},{\"ID\":\"7d795b3a-cc40-4eec-9018-6e25fa65eb04\",\"Bytes\":[112,131,55,70,151,163,32,33,14,193,236,162,233,197,4,68],\"Type\":2},{\"ID\":\"7bfaae89-d3db-4f69-87b9-21b2a541a56e\",\"Bytes\":[115,135,53,71,83,80,18,8,206,225,108,226,202,10,136,16],\"Type\":2},]";
            // The result is stored in _shapeSet, the ShapeSet property, and not in _tiles.
            _shapeSet = JsonConvert.DeserializeObject<List<Shape>>(initialTiles);
            #endregion
            #region HeroAnimPhases

            // There are fifteen entries, each with Type 1 and sixteen bytes. They are parsed into
            // the same Shape type as ShapeSet, so both lists share one element format. Their order
            // here is the order in which code reaches the phases by index.
            string initialHeroAnimPhases = "[{\"ID\":\"00000000-0000-0000-0000-000000000000\",\"Bytes\":[0,0,28,34,34,34,28,8,28,42,73,8,8,20,34,99],\"Type\":1},{\"ID\":\"00000000-0000-0000-0000-000000000000\",\"Bytes\":[0,0,28,34,34,34,93,42,28,8,8,24,36,98,2,3],\"Type\":1},{\"ID\":\"00000000-0000-0000-0000-000000000000\",\"Bytes\":[0,0,28,34,34,34,93,42,28,8,8,12,18,35,32,96],\"Type\":1},{\"ID\":\"00000000-0000-0000-0000-000000000000\",\"Bytes\":[0,0,0,14,17,17,17,14,57,78,8,8,8,20,114,67],\"Type\":1},{\"ID\":\"00000000-0000-0000-0000-000000000000\",\"Bytes\":[0,0,0,0,14,17,17,17,14,24,45,42,8,8,52,38],\"Type\":1},{\"ID\":\"00000000-0000-0000-0000-000000000000\",\"Bytes\":[0,0,0,14,17,17,17,14,8,24,24,12,12,28,24,12],\"Type\":1},{\"ID\":\"00000000-0000-0000-0000-000000000000\",\"Bytes\":[0,0,14,17,17,17,14,24,45,26,8,8,20,20,38,48],\"Type\":1},{\"ID\":\"00000000-0000-0000-0000-000000000000\",\"Bytes\":[0,0,0,56,68,68,68,56,78,57,8,8,8,20,39,97],\"Type\":1},{\"ID\":\"00000000-0000-0000-0000-000000000000\",\"Bytes\":[0,0,0,0,56,68,68,68,56,12,90,42,8,8,22,50],\"Type\":1},{\"ID\":\"00000000-0000-0000-0000-000000000000\",\"Bytes\":[0,0,0,56,68,68,68,56,8,12,12,24,24,28,12,24],\"Type\":1},{\"ID\":\"00000000-0000-0000-0000-000000000000\",\"Bytes\":[0,0,56,68,68,68,56,12,90,44,8,8,20,20,50,6],\"Type\":1},{\"ID\":\"00000000-0000-0000-0000-000000000000\",\"Bytes\":[0,0,28,34,34,34,92,40,28,10,9,24,36,98,2,3],\"Type\":1},{\"ID\":\"00000000-0000-0000-0000-000000000000\",\"Bytes\":[0,0,28,34,34,34,29,10,28,40,72,12,18,35,32,96],\"Type\":1},{\"ID\":\"00000000-0000-0000-0000-000000000000\",\"Bytes\":[0,0,20,0,34,0,20,8,20,8,65,8,0,20,0,65],\"Type\":1},{\"ID\":\"00000000-0000-0000-0000-000000000000\",\"Bytes\":[0,0,8,34,0,34,8,0,8,34,8,0,8,0,34,0],\"Type\":1}]";
            _heroAnimPhases = JsonConvert.DeserializeObject<List<Shape>>(initialHeroAnimPhases);
            #endregion
            #region Horizontal1x1Shapes

            // All values in this list and in the following index lists and the bob set lie between
            // 0 and 14. The values 2 and 3 appear both here and in Vertical1x1Shapes, so one value
            // can belong to a horizontal list and a vertical list at the same time.
            string initialHorizontal1x1Shapes = "[0,1,2,3]";
            // Each literal is parsed on every call, so editing these strings changes the defaults
            // with no other code change. Text that is not a JSON int array makes the call throw.
            _horizontal1x1Shapes = JsonConvert.DeserializeObject<List<int>>(initialHorizontal1x1Shapes);

            #endregion
            #region Horizontal2x1Shapes

            // The values [4, 5] share 5 with Vertical2x1Shapes, which holds [5, 6]. Json.NET skips
            // the space after the comma, so spacing in these literals does not matter.
            string initialHorizontal2x1Shapes = "[4, 5]";
            _horizontal2x1Shapes = JsonConvert.DeserializeObject<List<int>>(initialHorizontal2x1Shapes);

            #endregion
            #region Vertical1x1Shapes

            // These are the same values as the last two entries of Horizontal1x1Shapes. The lists
            // are separate objects, though, so changing one does not change the other.
            string initialVertical1x1Shapes = "[2, 3]";
            _vertical1x1Shapes = JsonConvert.DeserializeObject<List<int>>(initialVertical1x1Shapes);

            #endregion
            #region Vertical2x1Shapes

            // The value 5 is shared with Horizontal2x1Shapes. The value 6 appears only here among
            // the four direction lists.
            string initialVertical2x1Shapes = "[5, 6]";
            _vertical2x1Shapes = JsonConvert.DeserializeObject<List<int>>(initialVertical2x1Shapes);

            #endregion

            #region BobSet
            // There are seven pairs, and each inner list has two entries. The pairs run from 0 to
            // 7 in steps of two, then skip 8 and carry on from 9 to 14, so the value 8 is in no
            // pair. Code must read the two entries of each inner list and not assume inner list k
            // holds 2k and 2k+1. For example, pair 4 is [9, 10], not [8, 9].
            string initialBobSet = "[[0, 1],[2,3],[4,5],[6,7],[9,10],[11,12],[13,14]]";
            // Each inner JSON array becomes its own List<int> inside the outer list, so the pairs
            // can be edited or resized one at a time.
            _bobSet = JsonConvert.DeserializeObject<List<List<int>>>(initialBobSet);
            #endregion
        }
    }
}
