/*
 * Describes a named sound effect as a list of items, each holding integer pitch, length, type and
 * volume. Both ToString overrides supply the text that list controls show.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.Runtime.Remoting.Channels;
using System.Security.Cryptography.X509Certificates;

namespace Plus4GameEditor
{
    public class SoundEffect
    { 
        private string _name;
        /// <summary>
        /// Null until assigned; nothing here creates the list.
        /// </summary>
        private List<SoundEffectItem> _items;

        public string Name { get => _name; set => _name = value; }
        public List<SoundEffectItem> Items { get => _items; set => _items = value; }

        public override string ToString()
        {
            return _name;
        }
    }

    public class SoundEffectItem
    {
        private int _pitch;
        private int _length;
        private int _type;
        private int _volume;

        public int Pitch { get => _pitch; set => _pitch = value; }
        public int Length { get => _length; set => _length = value; }
        public int Type { get => _type; set => _type = value; }
        public int Volume { get => _volume; set => _volume = value; }

        public override string ToString()
        {
            // Type 0 shows as "off", 1 as "square", and any other value as "noise". Pitch 100,
            // length 5, type 1 and volume 8 give "100, 5, square, 8".
            return _pitch.ToString() + ", " + _length.ToString() + ", " + (_type == 0 ? "off" : _type == 1 ? "square" : "noise") + ", " + _volume.ToString();
        }
    }
}
