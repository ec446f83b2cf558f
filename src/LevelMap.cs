/*
 * Holds a named grid of levels as a 20 by 20 list of integer lists, plus a second grid of Guids in
 * Levels2. No constructor fills either grid; Init builds Levels, and Levels2 stays null unless it
 * is assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.Runtime.Remoting.Channels;
using System.Security.Cryptography.X509Certificates;

namespace Plus4GameEditor
{
    public class LevelMap
    {
        private string _name;
        private List<List<int>> _levels;
        private List<List<Guid>> _levels2;

        public string Name { get => _name; set => _name = value; }
        public List<List<int>> Levels { get => _levels; set => _levels = value; }

        public List<List<Guid>> Levels2 { get => _levels2; set => _levels2 = value; }

        /// <summary>
        /// Replaces any existing grid with 20 rows of 20 entries, each set to -1.
        /// </summary>
        public void Init(string name)
        {
            _levels = new List<List<int>>();
            _name = name;

            for (int i = 0; i < 20; i++)
            { 
                // ToList gives a resizable list of 20 zeros, which the loop below then overwrites.
                List<int> row = new int[20].ToList();

                for (int j = 0; j < 20; j++)
                {
                    row[j] = -1;
                }
                _levels.Add(row);
            }
        }
        public override string ToString()
        {
            return _name;
        }
    }
}
