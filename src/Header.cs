/*
 * Plain data with no logic: two strings of character and colour data, integer X/Y positions for
 * the score, the main key parts and the keys, a keys count, and column counts for the main key
 * parts and the keys. Each property reads and writes its backing field directly with no checks, so
 * negative positions or zero column counts are stored as given.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.Runtime.Remoting.Channels;
using System.Security.Cryptography.X509Certificates;

namespace Plus4GameEditor
{
    public class Header
    {
        /// <summary>
        /// No constructor sets defaults, so both strings start null and every integer starts at 0
        /// until assigned.
        /// </summary>
        private string _charData;
        private string _colorData;
        private int _scorePosX;
        private int _scorePosY;
        private int _mainKeyPartsPosX;
        private int _mainKeyPartsPosY;
        private int _mainKeyPartsColumnCount;
        private int _keysPosX;
        private int _keysPosY;
        private int _keysCount;
        private int _keysColumnCount;

        public string CharData { get => _charData; set => _charData = value; }
        public string ColorData { get => _colorData; set => _colorData = value; }
        public int ScorePosX { get => _scorePosX; set => _scorePosX = value; }
        public int ScorePosY { get => _scorePosY; set => _scorePosY = value; }
        public int MainKeyPartsPosX { get => _mainKeyPartsPosX; set => _mainKeyPartsPosX = value; }
        public int MainKeyPartsPosY { get => _mainKeyPartsPosY; set => _mainKeyPartsPosY = value; }
        public int MainKeyPartsColumnCount { get => _mainKeyPartsColumnCount; set => _mainKeyPartsColumnCount = value; }
        public int KeysPosX { get => _keysPosX; set => _keysPosX = value; }
        public int KeysPosY { get => _keysPosY; set => _keysPosY = value; }
        public int KeysCount { get => _keysCount; set => _keysCount = value; }
        public int KeysColumnCount { get => _keysColumnCount; set => _keysColumnCount = value; }
    }
}
