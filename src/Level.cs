/*
 * Holds one screen of the game and draws it onto a Graphics: a 20 by 11 grid of tile indices, back
 * and fore colour indices, the hero start cell, and lists of bobs, elevators and doors. ShowLevel,
 * ShowBobs and ShowElevators look up tiles, shapes and colours in the GameData passed in. Their
 * short overloads fix the scale at 3 screen pixels per source pixel, the same scale ShowGrid draws
 * at. CreateScreenShot draws all three at scale 1 into a cached bitmap that GetScreenShot returns,
 * and redraws only when the level's serialized form has changed since its last call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.Runtime.Remoting.Channels;
using System.Security.Cryptography.X509Certificates;

namespace Plus4GameEditor
{
    public class Level
    {
        private Guid _id;
        private string _name;
        /// <summary>
        /// Row-major indices into gameData.Tiles, 20 per row, so entry i sits at column i % 20 and
        /// row i / 20.
        /// </summary>
        private int[] _tiles;
        /// <summary>
        /// Index into gameData.ColorSet, used as the backdrop behind tiles, bobs and elevators.
        /// </summary>
        private int _backColor;
        /// <summary>
        /// Index into gameData.ColorSet, used as the foreground of elevators.
        /// </summary>
        private int _foreColor;
        private List<Bob> _bobs;
        private List<Elevator> _elevators;
        private List<Door> _doors;
        private int _heroStartXPos;
        private int _heroStartYPos;
        /// <summary>
        /// JSON of the level at the last screenshot. It is private, so Newtonsoft.Json leaves it
        /// out of the text it is compared with.
        /// </summary>
        private string _prevLevel;
        /// <summary>
        /// Stays null until CreateScreenShot first draws.
        /// </summary>
        private Bitmap _screenShot;

        public Guid ID { get => _id; set => _id = value; }
        public string Name { get => _name; set => _name = value; }
        public int[] Tiles { get => _tiles; set => _tiles = value; }
        public int BackColor { get => _backColor; set => _backColor = value; }
        public int ForeColor { get => _foreColor; set => _foreColor = value; }
        public List<Bob> Bobs { get => _bobs; set => _bobs = value; }
        public List<Elevator> Elevators { get => _elevators; set => _elevators = value; }
        public List<Door> Doors { get => _doors; set => _doors = value; }
        public int HeroStartXPos { get => _heroStartXPos; set => _heroStartXPos = value; }
        public int HeroStartYPos { get => _heroStartYPos; set => _heroStartYPos = value; }

        /// <summary>
        /// A new level is 220 zero entries, so tile 0 fills every cell. The back colour is index
        /// 15, the fore colour index 0, and the hero starts at cell (1, 0).
        /// </summary>
        public Level() 
        {
            // 20 columns by 11 rows; MoveTile in TileSetControl also walks exactly 220 entries.
            _tiles = new int[20 * 11];
            _backColor = 15;
            _foreColor = 0;
            _bobs = new List<Bob>();
            _elevators = new List<Elevator>();
            _doors = new List<Door>();
            _prevLevel = "";
            _heroStartXPos = 1;
            _heroStartYPos = 0;
        }

        /// <summary>
        /// Lists that display items by ToString show the level name; a level with no name gives
        /// null.
        /// </summary>
        public override string ToString()
        {
            return _name;
        }

        /// <summary>
        /// Each tile is 16 source pixels square, so tile i is drawn at (col*16*pixelSize,
        /// row*16*pixelSize). For example, i = 45 at pixelSize 3 is column 5, row 2, drawn at (240,
        /// 96).
        /// </summary>
        public void ShowLevel(Graphics graphics, GameData gameData, int pixelSize, bool showCharType)
        {
            int row = 0;
            int col = 0;

            for (int i = 0; i < _tiles.Length; i++)
            {
                int x = col * pixelSize * 16;
                int y = row * pixelSize * 16;
                int tileNr = _tiles[i];
                Tile tile = gameData.Tiles[tileNr];
                // Every tile shares the level's back colour, and each quadrant gets its foreground
                // from the tile's own colours.
                tile.ShowTile(graphics, x, y, pixelSize, gameData, gameData.ColorSet[_backColor].RgbColor, showCharType);
                col++;
                if (col == 20)
                {
                    row++;
                    col = 0;
                }
            }
        }

        public void ShowLevel(Graphics graphics, GameData gameData, bool showCharType)
        {
            ShowLevel(graphics, gameData, 3, showCharType);
        }

        /// <summary>
        /// Nothing is drawn when showGrid is false. Tile mode draws only the 19 inner vertical and
        /// 10 inner horizontal lines at 48-pixel spacing. The other mode draws a 40 by 22 grid at
        /// 24-pixel spacing, matching 8-pixel characters at scale 3.
        /// </summary>
        public void ShowGrid(Graphics graphics, bool showGrid, GridType gridType, TileSelection selection)
        {
            if (showGrid)
            {
                int pixelSize = 3;
                Pen pen = new Pen(Color.LightGray);
                if (gridType == GridType.Tile)
                {
                    for (int i = 1; i < 20; i++)
                    {
                        graphics.DrawLine(pen, pixelSize * 16 * i, 0, pixelSize * 16 * i, pixelSize * 16 * 11);
                    }

                    for (int i = 1; i < 11; i++)
                    {
                        graphics.DrawLine(pen, 0, pixelSize * 16 * i, pixelSize * 16 * 20, pixelSize * 16 * i);
                    }

                    // The red outline appears only in tile mode, and only when a selection is
                    // given; a character-grid selection is never drawn.
                    if (selection != null)
                    {
                        pen.Color = Color.Red;
                        graphics.DrawRectangle(pen, pixelSize * 16 * selection.Col, pixelSize * 16 * selection.Row, pixelSize * 16, pixelSize * 16);
                    }
                }
                else
                {
                    for (int i = 1; i < 40; i++)
                    {
                        graphics.DrawLine(pen, pixelSize * 8 * i, 0, pixelSize * 8 * i, pixelSize * 8 * 22);
                    }

                    for (int i = 1; i < 22; i++)
                    {
                        graphics.DrawLine(pen, 0, pixelSize * 8 * i, pixelSize * 8 * 40, pixelSize * 8 * i);
                    }
                }

                pen.Dispose();
            }
        }

        public void ShowBobs(Graphics graphics, GameData gameData, bool showMotion)
        {
            ShowBobs(graphics, gameData, 3, showMotion);
        }

        public void ShowBobs(Graphics graphics, GameData gameData, int pixelSize, bool showMotion)
        {
            foreach (Bob bob in _bobs)
            {
                ShowBob(graphics, bob, gameData, pixelSize, showMotion);
            }
        }
        /// <summary>
        /// The bob is drawn with the first shape number in its BobSet entry. Positions are in
        /// 8-pixel character cells, so cell X is drawn at X*8*pixelSize.
        /// </summary>
        private void ShowBob(Graphics graphics, Bob bob, GameData gameData, int pixelSize, bool showMotion)
        {
            int shapeNr = gameData.BobSet[bob.BobSetIndex][0];
            Shape shape = gameData.ShapeSet[shapeNr];

            if (showMotion)
            {
                if (bob.DirectionType == DirectionType.Horizontal)
                {
                    // Both ends are inclusive. With X1 = 3 and X2 = 6 at pixelSize 3, four copies
                    // are drawn at x = 72, 96, 120 and 144. When X2 is below X1, nothing is drawn.
                    for (int x = bob.X1; x < bob.X2 + 1; x++)
                    {
                        shape.ShowShape(graphics, x * 8 * pixelSize, bob.Y1 * 8 * pixelSize, pixelSize, gameData.ColorSet[_backColor].RgbColor, gameData.ColorSet[bob.Color].RgbColor);
                    }
                }
                else
                {
                    for (int y = bob.Y1; y < bob.Y2 + 1; y++)
                    {
                        shape.ShowShape(graphics, bob.X1 * 8 * pixelSize, y * 8 * pixelSize, pixelSize, gameData.ColorSet[_backColor].RgbColor, gameData.ColorSet[bob.Color].RgbColor);
                    }
                }
            }
            else
            {
                // Without motion, only the start cell (X1, Y1) is drawn.
                shape.ShowShape(graphics, bob.X1 * 8 * pixelSize, bob.Y1 * 8 * pixelSize, pixelSize, gameData.ColorSet[_backColor].RgbColor, gameData.ColorSet[bob.Color].RgbColor);
            }
        }

        public void ShowElevators(Graphics graphics, GameData gameData, bool showMotion)
        {
            ShowElevators(graphics, gameData, 3, showMotion);
        }

        public void ShowElevators(Graphics graphics, GameData gameData, int pixelSize, bool showMotion)
        {
            foreach (Elevator elevator in _elevators)
            {
                ShowElevator(graphics, elevator, gameData, pixelSize, showMotion);
            }
        }

        /// <summary>
        /// Works the same way as ShowBob, but every elevator uses the single shape
        /// gameData.Elevator and the level's fore colour instead of a per-object colour.
        /// </summary>
        private void ShowElevator(Graphics graphics, Elevator elevator, GameData gameData, int pixelSize, bool showMotion)
        {
            int shapeNr = gameData.Elevator;
            Shape shape = gameData.ShapeSet[shapeNr];

            if (showMotion)
            {

                if (elevator.DirectionType == DirectionType.Horizontal)
                {
                    for (int x = elevator.X1; x < elevator.X2 + 1; x++)
                    {
                        shape.ShowShape(graphics, x * 8 * pixelSize, elevator.Y1 * 8 * pixelSize, pixelSize, gameData.ColorSet[_backColor].RgbColor, gameData.ColorSet[_foreColor].RgbColor);
                    }
                }
                else
                {
                    for (int y = elevator.Y1; y < elevator.Y2 + 1; y++)
                    {
                        shape.ShowShape(graphics, elevator.X1 * 8 * pixelSize, y * 8 * pixelSize, pixelSize, gameData.ColorSet[_backColor].RgbColor, gameData.ColorSet[_foreColor].RgbColor);
                    }
                }
            }
            else
            { 
                shape.ShowShape(graphics, elevator.X1 * 8 * pixelSize, elevator.Y1 * 8 * pixelSize, pixelSize, gameData.ColorSet[_backColor].RgbColor, gameData.ColorSet[_foreColor].RgbColor);
            }
        }

        public void CreateScreenShot(GameData gameData)
        {
            // Newtonsoft.Json serializes the public properties, so any change to tiles, colours,
            // objects, name or start position changes this text and forces a redraw.
            string levelAsString = JsonConvert.SerializeObject(this);
            if (_prevLevel != levelAsString)
            {
                _prevLevel = levelAsString;
                // At scale 1, 20 tiles of 16 pixels give 320 and 11 rows give 176, so the level
                // fills the bitmap exactly.
                _screenShot = new Bitmap(320, 176);

                Graphics graphics = Graphics.FromImage(_screenShot);
                // Tiles are drawn first, so the bobs and elevators, with their full motion paths,
                // are painted over them.
                ShowLevel(graphics, gameData, 1, false);
                ShowBobs(graphics, gameData, 1, true);
                ShowElevators(graphics, gameData, 1, true);
                graphics.Dispose();
            }
        }

        /// <summary>
        /// Returns null if CreateScreenShot has never drawn.
        /// </summary>
        public Bitmap GetScreenShot()
        {
            return _screenShot;
        }
    }
}
