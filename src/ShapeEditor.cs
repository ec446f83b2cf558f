using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Plus4GameEditor
{
    /// <summary>
    /// The main editor for editing the versions of the hero, the 1x1
    /// and 2x1 shapes and the bobs.
    /// </summary>
    public partial class ShapeEditor : UserControl
    {
        private GameData _gameData;

        /// <summary>
        /// The currently selected hero shape.
        /// </summary>
        private int _selectedHeroShape = 0;

        /// <summary>
        /// The current selected 1x1 shape.
        /// </summary>
        private int _selected1x1Shape = 0;

        /// <summary>
        /// The current selected 2x1 shape.
        /// </summary>
        private int _selected2x1Shape = 0;

        /// <summary>
        /// The current selected bob set item.
        /// </summary>
        private int _selectedBob = 0;

        /// <summary>
        /// The current selected anim char shape.
        /// </summary>
        private int _selectedAnimCharShape = 0;

        /// <summary>
        /// The current selected anim char set item.
        /// </summary>
        private int _selectedAnimChar = 0;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ShapeEditor(GameData gameData)
        {
            InitializeComponent();
            SetGameData(gameData);
        }

        /// <summary>
        /// Set the game data for the shape editor.
        /// </summary>
        public void SetGameData(GameData gameData)
        {
            _gameData = gameData;
            // Missing lists are replaced with empty ones so that the painting and width code can
            // count them without null checks. AnimCharSet and the scrolling lists are not filled
            // in here.
            if (_gameData.HeroAnimPhases == null)
            {
                _gameData.HeroAnimPhases = new List<Shape>();
            }
            if (_gameData.ShapeSet == null)
            {
                _gameData.ShapeSet = new List<Shape>();
            }
            if (_gameData.BobSet == null)
            {
                _gameData.BobSet = new List<List<int>>();
            }
            // The selections start again at the first item, because the new lists may be shorter
            // than the old ones.
            _selectedHeroShape = 0;
            _selected1x1Shape = 0;
            _selected2x1Shape = 0;
            _selectedBob = 0;
            _selectedAnimCharShape = 0;
            _selectedAnimChar = 0;
            // The widths are set after the lists exist, because each width is derived from its
            // list's count.
            SetPicHeroShapesWidth();
            SetPic1x1ShapesWidth();
            SetPic2x1ShapesWidth();
            SetAnimCharShapesWidth();
        }

        /// <summary>
        /// The load event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShapeEditor_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gets all shapes of type Shape1x1.
        /// </summary>
        /// <returns></returns>
        private List<Shape> Get1x1Shapes()
        {
            return _gameData.ShapeSet.Where(shape => shape.Type == ShapeType.Shape1x1).ToList();
        }

        /// <summary>
        /// Gets all shapes of type Shape2x1.
        /// </summary>
        /// <returns></returns>
        private List<Shape> Get2x1Shapes()
        {
            return _gameData.ShapeSet.Where(shape => shape.Type == ShapeType.Shape2x1).ToList();
        }

        /// <summary>
        /// Returns the index of the given shape by comparing it
        /// with all shapes in the shape set.
        /// </summary>
        private int GetShapeIndex(Shape shape)
        {
            int result = -1;
            for (int n = 0; n < _gameData.ShapeSet.Count; n++)
            {
                // Shapes are matched by hash code, not by reference or index. The first entry
                // whose hash equals the given shape's hash wins, and -1 is returned when nothing
                // matches.
                if (_gameData.ShapeSet[n].GetHashCode() == shape.GetHashCode())
                {
                    result = n;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Create a new hero shape.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewHeroShape_Click(object sender, EventArgs e)
        {
            Shape shape = new Shape();
            // A hero shape holds 16 rows of 8 pixels each.
            shape.Bytes = new int[16];
            shape.Type = ShapeType.Shape1x2;
            _gameData.HeroAnimPhases.Add(shape);

            picHeroShapes.Refresh();
            picHeroShapeEditor.Refresh();

            SetPicHeroShapesWidth();
        }

        /// <summary>
        /// Draw the hero shapes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picHeroShapes_Paint(object sender, PaintEventArgs e)
        {
            int scale = 8;
            Rectangle selectedRect = new Rectangle();

            Pen pen = new Pen(Color.LightGray);
            for (int n = 0; n < _gameData.HeroAnimPhases.Count; n++)
            {
                _gameData.HeroAnimPhases[n].ShowShape(e.Graphics, n * 8 * scale, 0, scale);
                // A light gray divider is drawn at the left edge of each 64-pixel-wide slot.
                e.Graphics.DrawLine(pen, n * 8 * scale, 0, n * 8 * scale, scale * 16);

                if (n == _selectedHeroShape)
                {
                    selectedRect = new Rectangle(n * 8 * scale, 0, 8 * scale, 16 * scale);
                }
            }

            pen.Color = Color.Red;
            pen.Width = 1;
            // When nothing matches the selected index, this draws an empty rectangle at the
            // origin.
            e.Graphics.DrawRectangle(pen, selectedRect);
            pen.Dispose();
        }

        /// <summary>
        /// Computes the width of the hero shapes panel from the available set of hero shapes.
        /// </summary>
        private void SetPicHeroShapesWidth()
        {
            // Each hero shape is 8 pixels wide at scale 8, which is 64 screen pixels per shape.
            // The extra pixel leaves room for the right edge of the selection frame, so 3 shapes
            // give a width of 193.
            picHeroShapes.Width = _gameData.HeroAnimPhases.Count * 8 * 8 + 1;
        }

        /// <summary>
        /// Click in the hero shapes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picHeroShapes_MouseDown(object sender, MouseEventArgs e)
        {
            int scale = 8;
            // The index is taken only from x, with 64 screen pixels per hero shape. The strip's
            // extra rightmost pixel column names no shape and keeps the selection.
            int idx = e.X / (8 * scale);

            if (idx < _gameData.HeroAnimPhases.Count)
            {
                _selectedHeroShape = idx;
                picHeroShapes.Refresh();
                picHeroShapeEditor.Refresh();
            }
        }

        /// <summary>
        /// Draws the current hero shape.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picHeroShapeEditor_Paint(object sender, PaintEventArgs e)
        {
            if (_gameData.HeroAnimPhases.Count > 0)
            {
                int scale = 15;
                // The editor draws at scale 15, so 8x16 cells fit the 122x242 picture box.
                _gameData.HeroAnimPhases[_selectedHeroShape].ShowShape(e.Graphics, 0, 0, scale);

                Pen pen = new Pen(Color.LightGray);

                for (int n = 0; n < 8; n++)
                {
                    // The vertical lines are 16 cells long, so they run past the 8-cell-wide grid.
                    // The picture box clips them.
                    e.Graphics.DrawLine(pen, n * scale, 0, n * scale, scale * 16);
                }
                for (int n = 0; n < 16; n++)
                {
                    e.Graphics.DrawLine(pen, 0, n * scale, scale * 16, n * scale);
                }
                pen.Dispose();
            }
        }

        /// <summary>
        /// Draws a pixel in the hero shape.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="mouseButton"></param>
        private void SetHeroPixel(int x, int y, MouseButtons mouseButton)
        {
            // The editor draws each cell 15 pixels square, so dividing the mouse position by 15
            // gives the cell. For example x=47 gives column 3.
            int row = y / 15;
            int col = x / 15;
            // The row and column are range-checked because MouseMove keeps firing while the cursor
            // is outside the grid. Drawing requires at least one hero shape.
            if (_gameData.HeroAnimPhases.Count > 0 && col < 8 && col >= 0 && row < 16 && row >= 0)
            {
                Shape shape = _gameData.HeroAnimPhases[_selectedHeroShape];

                // Column 0 is the leftmost pixel and maps to the highest bit. For example col 0
                // gives 0x80 and col 7 gives 0x01.
                byte pixelValue = (byte)(0x80 >> col);

                if (mouseButton == MouseButtons.Left)
                {
                    shape.Bytes[row] |= pixelValue;
                }
                else if (mouseButton == MouseButtons.Right)
                {
                    shape.Bytes[row] &= (byte)~pixelValue;
                }
                picHeroShapeEditor.Refresh();
                picHeroShapes.Refresh();
            }
        }

        /// <summary>
        /// Mouse down in the hero shape editor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picHeroShapeEditor_MouseDown(object sender, MouseEventArgs e)
        {
            SetHeroPixel(e.X, e.Y, e.Button);
        }

        /// <summary>
        /// Mouse move in the hero shape editor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picHeroShapeEditor_MouseMove(object sender, MouseEventArgs e)
        {
            SetHeroPixel(e.X, e.Y, e.Button);
        }

        /// <summary>
        /// Repaint the 1x1 shapes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic1x1Shapes_Paint(object sender, PaintEventArgs e)
        {
            int scale = 8;
            Rectangle selectedRect = new Rectangle();

            Pen pen = new Pen(Color.LightGray);
            List<Shape> items = Get1x1Shapes();

            for (int n = 0; n < items.Count; n++)
            {
                items[n].ShowShape(e.Graphics, n * 8 * scale, 0, scale);
                // Each 1x1 shape slot is 64 pixels square at scale 8.
                e.Graphics.DrawLine(pen, n * 8 * scale, 0, n * 8 * scale, scale * 8);

                if (n == _selected1x1Shape)
                {
                    selectedRect = new Rectangle(n * 8 * scale, 0, 8 * scale, 8 * scale);
                }
            }

            pen.Color = Color.Red;
            pen.Width = 1;
            e.Graphics.DrawRectangle(pen, selectedRect);
            pen.Dispose();
        }

        /// <summary>
        /// Set the 1x1 shapes panel width.
        /// </summary>
        private void SetPic1x1ShapesWidth()
        {
            // Only the 1x1 shapes count, even though ShapeSet holds every shape type.
            pic1x1Shapes.Width = Get1x1Shapes().Count * 8 * 8 + 1;
        }

        /// <summary>
        /// Create a new 1x1 shape.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew1x1Shape_Click(object sender, EventArgs e)
        {
            Shape shape = new Shape();
            shape.Type = ShapeType.Shape1x1;
            // A 1x1 shape holds 8 rows of one byte each.
            shape.Bytes = new int[8];
            _gameData.ShapeSet.Add(shape);

            pic1x1Shapes.Refresh();
            pic1x1ShapeEditor.Refresh();

            SetPic1x1ShapesWidth();
        }

        /// <summary>
        /// Mouse down in the 1x1 shapes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic1x1Shapes_MouseDown(object sender, MouseEventArgs e)
        {
            int scale = 8;
            int idx = e.X / (8 * scale);

            if (idx < Get1x1Shapes().Count)
            {
                _selected1x1Shape = idx;
                pic1x1Shapes.Refresh();
                pic1x1ShapeEditor.Refresh();
            }
        }

        /// <summary>
        /// Actual pixel setting in the 1x1 shape.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="mouseButton"></param>
        private void Set1x1ShapePixel(int x, int y, MouseButtons mouseButton)
        {
            int row = y / 15;
            int col = x / 15;
            if (Get1x1Shapes().Count > 0 && col >= 0 && col < 8 && row >= 0 && row < 8)
            {
                // The selected index counts only among 1x1 shapes, not across the whole ShapeSet.
                Shape shape = Get1x1Shapes()[_selected1x1Shape];

                byte pixelValue = (byte)(0x80 >> col);

                if (mouseButton == MouseButtons.Left)
                {
                    shape.Bytes[row] |= pixelValue;
                }
                else if (mouseButton == MouseButtons.Right)
                {
                    shape.Bytes[row] &= (byte)~pixelValue;
                }
                pic1x1ShapeEditor.Refresh();
                pic1x1Shapes.Refresh();
                // The bob set and the scrolling lists draw the same shape objects, so they are
                // repainted to show the edit.
                picBobSet.Refresh();
                picHorizontal1x1Shapes.Refresh();
                picVertical1x1Shapes.Refresh();
            }
        }

        /// <summary>
        /// Draw the 1x1 shape editor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic1x1ShapeEditor_Paint(object sender, PaintEventArgs e)
        {
            List<Shape> shapes = Get1x1Shapes();
            if (shapes.Count > 0)
            {
                int scale = 15;
                shapes[_selected1x1Shape].ShowShape(e.Graphics, 0, 0, scale);

                Pen pen = new Pen(Color.LightGray);

                for (int n = 0; n < 8; n++)
                {
                    e.Graphics.DrawLine(pen, n * scale, 0, n * scale, scale * 8);
                }
                for (int n = 0; n < 8; n++)
                {
                    e.Graphics.DrawLine(pen, 0, n * scale, scale * 8, n * scale);
                }
                pen.Dispose();
            }
        }

        /// <summary>
        /// Mouse down in the 1x1 shape editor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic1x1ShapeEditor_MouseDown(object sender, MouseEventArgs e)
        {
            Set1x1ShapePixel(e.X, e.Y, e.Button);
        }

        /// <summary>
        /// Mouse move in the 1x1 shape editor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic1x1ShapeEditor_MouseMove(object sender, MouseEventArgs e)
        {
            Set1x1ShapePixel(e.X, e.Y, e.Button);
        }

        /// <summary>
        /// Set the 2x1 shapes panel width.
        /// </summary>
        private void SetPic2x1ShapesWidth()
        {
            // Each 2x1 shape is 16 pixels wide at scale 8, which is 128 screen pixels per shape,
            // plus 1 pixel for the frame edge.
            pic2x1Shapes.Width = Get2x1Shapes().Count * 8 * 16 + 1;
        }

        /// <summary>
        /// Create a new 2x1 shape.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew2x1Shape_Click(object sender, EventArgs e)
        {
            Shape shape = new Shape();
            shape.Type = ShapeType.Shape2x1;
            // A 2x1 shape holds 16 bytes, which are two 8-row halves.
            shape.Bytes = new int[16];
            _gameData.ShapeSet.Add(shape);

            pic2x1Shapes.Refresh();
            pic2x1ShapeEditor.Refresh();

            SetPic2x1ShapesWidth();
        }

        /// <summary>
        /// Draw the 2x1 shapes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic2x1Shapes_Paint(object sender, PaintEventArgs e)
        {
            int scale = 8;
            Rectangle selectedRect = new Rectangle();

            Pen pen = new Pen(Color.LightGray);
            List<Shape> items = Get2x1Shapes();

            for (int n = 0; n < items.Count; n++)
            {
                // 2x1 shapes are laid side by side every 128 screen pixels.
                items[n].ShowShape(e.Graphics, n * 16 * scale, 0, scale);
                e.Graphics.DrawLine(pen, n * 16 * scale, 0, n * 16 * scale, scale * 8);

                if (n == _selected2x1Shape)
                {
                    selectedRect = new Rectangle(n * 16 * scale, 0, 16 * scale, 8 * scale);
                }
            }

            pen.Color = Color.Red;
            pen.Width = 1;
            e.Graphics.DrawRectangle(pen, selectedRect);
            pen.Dispose();
        }

        /// <summary>
        /// Click in the 2x1 shapes panel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic2x1Shapes_MouseDown(object sender, MouseEventArgs e)
        {
            int scale = 8;
            // Each 2x1 slot is 128 pixels wide, so x=300 selects shape 2.
            int idx = e.X / (16 * scale);

            if (idx < Get2x1Shapes().Count)
            {
                _selected2x1Shape = idx;
                pic2x1Shapes.Refresh();
                pic2x1ShapeEditor.Refresh();
            }
        }

        /// <summary>
        /// Actual pixel setting in the 2x1 shape.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="mouseButton"></param>
        private void Set2x1ShapePixel(int x, int y, MouseButtons mouseButton)
        {
            int row = y / 15;
            int col = x / 15;
            // The 2x1 editor grid is 16 columns by 8 rows.
            if (Get2x1Shapes().Count > 0 && col >= 0 && col < 16 && row >= 0 && row < 8)
            {
                // A 2x1 shape is stored as two 8x8 halves: rows 0-7 hold the left 8 columns and
                // rows 8-15 the right 8. The 16-bit mask is split so its high byte goes to the
                // left half and its low byte to the right half. For example col 3 gives 0x1000, so
                // row gets 0x10 and row+8 gets 0x00; col 12 gives 0x0008, so row gets 0x00 and
                // row+8 gets 0x08.
                int pixelValue = 0x8000 >> col;
                Shape shape = Get2x1Shapes()[_selected2x1Shape];

                if (mouseButton == MouseButtons.Left)
                {
                    shape.Bytes[row] |= (byte)(pixelValue >> 8);
                    shape.Bytes[row + 8] |= (byte)pixelValue;
                }
                else if (mouseButton == MouseButtons.Right)
                {
                    // Both halves are cleared with the complement of their own byte, so the half
                    // that does not own this column is ANDed with 0xFF and keeps its pixels.
                    shape.Bytes[row] &= (byte)~(pixelValue >> 8);
                    shape.Bytes[row + 8] &= (byte)~pixelValue;
                }
                pic2x1ShapeEditor.Refresh();
                pic2x1Shapes.Refresh();
                // The 2x1 shape may appear in bobs and in the scrolling lists, so those views are
                // repainted as well.
                picBobSet.Refresh();
                picHorizontal2x1Shapes.Refresh();
                picVertical2x1Shapes.Refresh();
            }
        }

        /// <summary>
        /// Draw the 2x1 shape editor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic2x1ShapeEditor_Paint(object sender, PaintEventArgs e)
        {
            List<Shape> shapes = Get2x1Shapes();
            if (shapes.Count > 0)
            {
                int scale = 15;
                shapes[_selected2x1Shape].ShowShape(e.Graphics, 0, 0, scale);

                Pen pen = new Pen(Color.LightGray);

                // There are 16 vertical grid lines for the two 8-pixel halves.
                for (int n = 0; n < 16; n++)
                {
                    e.Graphics.DrawLine(pen, n * scale, 0, n * scale, scale * 8);
                }
                for (int n = 0; n < 8; n++)
                {
                    e.Graphics.DrawLine(pen, 0, n * scale, scale * 16, n * scale);
                }
                pen.Dispose();
            }
        }

        /// <summary>
        /// Mouse down in the 2x1 shape editor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic2x1ShapeEditor_MouseDown(object sender, MouseEventArgs e)
        {
            Set2x1ShapePixel(e.X, e.Y, e.Button);
        }

        /// <summary>
        /// Mouse move in the 2x1 shape editor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic2x1ShapeEditor_MouseMove(object sender, MouseEventArgs e)
        {
            Set2x1ShapePixel(e.X, e.Y, e.Button);
        }

        /// <summary>
        /// Paint the horizontal 1x1 shapes panel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picHorizontal1x1Shapes_Paint(object sender, PaintEventArgs e)
        {
            int scale = 8;

            Pen pen = new Pen(Color.LightGray);
            for (int n = 0; n < _gameData.Horizontal1x1Shapes.Count; n++)
            {
                // Each entry is a BobSet row index, and only the first shape of that bob is shown.
                // The row must therefore exist and be non-empty.
                Shape shape = _gameData.ShapeSet[_gameData.BobSet[_gameData.Horizontal1x1Shapes[n]][0]];
                shape.ShowShape(e.Graphics, n * 8 * scale, 0, scale);
                e.Graphics.DrawLine(pen, n * 8 * scale, 0, n * 8 * scale, scale * 8);
            }
            pen.Dispose();
        }

        /// <summary>
        /// Add the current 1x1 bob to the horizontal scrolling 1x1 shapes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd1x1HShape_Click(object sender, EventArgs e)
        {
            // This stores the bob's row index, not a shape index, so later changes to BobSet order
            // change what this entry refers to.
            if (_selectedBob < _gameData.BobSet.Count)
            {
                _gameData.Horizontal1x1Shapes.Add(_selectedBob);
            }
            picHorizontal1x1Shapes.Refresh();
        }

        /// <summary>
        /// Paint the horizontal 2x1 shapes panel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picHorizontal2x1Shapes_Paint(object sender, PaintEventArgs e)
        {
            int scale = 8;

            Pen pen = new Pen(Color.LightGray);
            for (int n = 0; n < _gameData.Horizontal2x1Shapes.Count; n++)
            {
                Shape shape = _gameData.ShapeSet[_gameData.BobSet[_gameData.Horizontal2x1Shapes[n]][0]];
                // 2x1 items are placed every 128 pixels along the strip.
                shape.ShowShape(e.Graphics, n * 16 * scale, 0, scale);
                e.Graphics.DrawLine(pen, n * 16 * scale, 0, n * 16 * scale, scale * 8);
            }
            pen.Dispose();
        }

        /// <summary>
        /// Add the current 2x1 bob to the horizontal scrolling 2x1 shapes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd2x1HShape_Click(object sender, EventArgs e)
        {
            if (_selectedBob < _gameData.BobSet.Count)
            {
                _gameData.Horizontal2x1Shapes.Add(_selectedBob);
            }
            picHorizontal2x1Shapes.Refresh();
        }

        /// <summary>
        /// Paint the vertical 1x1 shapes panel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picVertical1x1Shapes_Paint(object sender, PaintEventArgs e)
        {
            int scale = 8;

            Pen pen = new Pen(Color.LightGray);
            for (int n = 0; n < _gameData.Vertical1x1Shapes.Count; n++)
            {
                Shape shape = _gameData.ShapeSet[_gameData.BobSet[_gameData.Vertical1x1Shapes[n]][0]];
                shape.ShowShape(e.Graphics, n * 8 * scale, 0, scale);
                e.Graphics.DrawLine(pen, n * 8 * scale, 0, n * 8 * scale, scale * 8);
            }
            pen.Dispose();
        }

        /// <summary>
        /// Add the current 1x1 bob to the vertical scrolling 1x1 shapes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd1x1VShape_Click(object sender, EventArgs e)
        {
            if (_selectedBob < _gameData.BobSet.Count)
            {
                _gameData.Vertical1x1Shapes.Add(_selectedBob);
            }
            picVertical1x1Shapes.Refresh();
        }

        /// <summary>
        /// Paint the vertical 2x1 shapes panel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picVertical2x1Shapes_Paint(object sender, PaintEventArgs e)
        {
            int scale = 8;

            Pen pen = new Pen(Color.LightGray);
            for (int n = 0; n < _gameData.Vertical2x1Shapes.Count; n++)
            {
                // Only the first shape of each listed bob is drawn, at a 128-pixel stride.
                Shape shape = _gameData.ShapeSet[_gameData.BobSet[_gameData.Vertical2x1Shapes[n]][0]];
                shape.ShowShape(e.Graphics, n * 16 * scale, 0, scale);
                e.Graphics.DrawLine(pen, n * 16 * scale, 0, n * 16 * scale, scale * 8);
            }
            pen.Dispose();
        }

        /// <summary>
        /// Add the current 2x1 bob to the vertical scrolling 2x1 shapes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd2x1VShape_Click(object sender, EventArgs e)
        {
            if (_selectedBob < _gameData.BobSet.Count)
            {
                _gameData.Vertical2x1Shapes.Add(_selectedBob);
            }
            picVertical2x1Shapes.Refresh();
        }

        /// <summary>
        /// Paint the bob set.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBobSet_Paint(object sender, PaintEventArgs e)
        {
            Rectangle selected = new Rectangle();

            Pen pen = new Pen(Color.Red);
            for (int y = 0; y < _gameData.BobSet.Count; y++)
            {
                for (int x = 0; x < _gameData.BobSet[y].Count; x++)
                {
                    // Items in one row are laid out with a stride taken from their own shape type,
                    // 16 pixels wide for 2x1 shapes and 8 for the others. Each pixel is drawn 8
                    // screen pixels wide, so a 2x1 item takes 128 screen pixels.
                    int stride = _gameData.ShapeSet[_gameData.BobSet[y][x]].Type == ShapeType.Shape2x1 ? 16 : 8;
                    _gameData.ShapeSet[_gameData.BobSet[y][x]].ShowShape(e.Graphics, x * stride * 8, y * 8 * 8, 8);
                    pen.Color = Color.LightGray;
                    e.Graphics.DrawLine(pen, x * stride * 8, y * 8 * 8, x * stride * 8, y * 8 * 8 + 64);
                    // The top line of each cell is as wide as that item's own stride.
                    e.Graphics.DrawLine(pen, x * stride * 8, y * 8 * 8, x * stride * 8 + 8 * stride, y * 8 * 8);
                }
                if (y == _selectedBob)
                {
                    // The selection frame covers only the first item of the row, and its width
                    // follows that item's type. This requires the selected row to hold at least
                    // one item.
                    int stride = _gameData.ShapeSet[_gameData.BobSet[y][0]].Type == ShapeType.Shape2x1 ? 16 : 8;
                    // The frame is 1 pixel smaller than the cell so it stays inside the row.
                    selected = new Rectangle(0, y * 8 * 8, stride * 8 - 1, 63);
                }
            }
            pen.Color = Color.Red;
            pen.Width = 1;
            e.Graphics.DrawRectangle(pen, selected);
            pen.Dispose();
        }

        /// <summary>
        /// Create a new 1x1 bob in the bob set from selected 1x1 shape.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreateNew1x1Bob_Click(object sender, EventArgs e)
        {
            List<int> bob = new List<int>();
            // The selected index counts only within the filtered 1x1 list, so it has to be mapped
            // back to its position in ShapeSet. Bobs store ShapeSet positions, not positions in
            // the filtered list.
            Shape shape = Get1x1Shapes()[_selected1x1Shape];
            int idx = GetShapeIndex(shape);
            bob.Add(idx);
            // A new bob starts with exactly one shape.
            _gameData.BobSet.Add(bob);

            picBobSet.Refresh();
        }

        /// <summary>
        /// Create a new 2x1 bob in the bob set from selected 2x1 shape.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreateNew2x1Bob_Click(object sender, EventArgs e)
        {
            List<int> bob = new List<int>();
            Shape shape = Get2x1Shapes()[_selected2x1Shape];
            // The filtered 2x1 index is mapped to its ShapeSet position.
            int idx = GetShapeIndex(shape);
            bob.Add(idx);
            _gameData.BobSet.Add(bob);

            picBobSet.Refresh();
        }

        /// <summary>
        /// Click in the bob set.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBobSet_MouseDown(object sender, MouseEventArgs e)
        {
            // Each bob row is 64 screen pixels tall, so y=130 selects row 2. A click below the last
            // row keeps the selection.
            int idx = e.Y / 64;

            if (idx < _gameData.BobSet.Count)
            {
                _selectedBob = idx;
                picBobSet.Refresh();
            }
        }

        /// <summary>
        /// Add 1x1 and 2x1 shapes to the selected bob set item.
        /// The type of the added shape follows the type of the bob itself,
        /// a bob never mixes 1x1 and 2x1 shapes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddBobItem_Click(object sender, EventArgs e)
        {
            // The type of the bob's first shape decides whether the selected 2x1 or the selected
            // 1x1 shape is appended. This keeps each bob limited to one shape type. Nothing is
            // added while the selected row does not exist, as after the last bob is deleted.
            if (_selectedBob < _gameData.BobSet.Count)
            {
                if (_gameData.ShapeSet[_gameData.BobSet[_selectedBob][0]].Type == ShapeType.Shape2x1)
                {
                    Shape shape = Get2x1Shapes()[_selected2x1Shape];
                    int idx = GetShapeIndex(shape);
                    _gameData.BobSet[_selectedBob].Add(idx);
                }
                else
                {
                    Shape shape = Get1x1Shapes()[_selected1x1Shape];
                    int idx = GetShapeIndex(shape);
                    _gameData.BobSet[_selectedBob].Add(idx);
                }
            }

            picBobSet.Refresh();
        }

        /// <summary>
        /// Delete the selected bob.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteBob_Click(object sender, EventArgs e)
        {
            // Removing a bob shifts later rows up, so each scrolling list drops the deleted bob
            // and its later row indices move down by one to keep naming the same bobs. Nothing is
            // deleted while the selected row does not exist, as after the last bob is deleted.
            if (_selectedBob < _gameData.BobSet.Count)
            {
                _gameData.BobSet.RemoveAt(_selectedBob);
                foreach (List<int> shapes in new[] { _gameData.Horizontal1x1Shapes, _gameData.Horizontal2x1Shapes, _gameData.Vertical1x1Shapes, _gameData.Vertical2x1Shapes })
                {
                    shapes.RemoveAll(bob => bob == _selectedBob);
                    for (int n = 0; n < shapes.Count; n++)
                    {
                        shapes[n] -= shapes[n] > _selectedBob ? 1 : 0;
                    }
                }
                // The selection is reset to row 0 because the removed row's index may no longer
                // exist.
                _selectedBob = 0;
            }
            picBobSet.Refresh();
            picHorizontal1x1Shapes.Refresh();
            picHorizontal2x1Shapes.Refresh();
            picVertical1x1Shapes.Refresh();
            picVertical2x1Shapes.Refresh();
        }


        #region Anim Chars

        /// <summary>
        /// Set the anim char shapes panel width.
        /// </summary>
        private void SetAnimCharShapesWidth()
        {
            picAnimCharShapes.Width = GetAnimCharShapes().Count * 8 * 8 + 1;
            // Each anim char row is 64 pixels tall, so the scrolling container's height follows
            // the number of rows.
            picAnimCharSet.Height = _gameData.AnimCharSet.Count * 8 * 8 + 1;
            // The width subtracts 2 for the panel border and 20 for its vertical scrollbar, so no
            // horizontal scrollbar appears.
            picAnimCharSet.Width = (pnlPicAnimCharSetContainer.Width - 2 - 20);
        }

        /// <summary>
        /// Gets all shapes of type AnimCharShape.
        /// </summary>
        /// <returns></returns>
        private List<Shape> GetAnimCharShapes()
        {
            return _gameData.ShapeSet.Where(animShape => animShape.Type == ShapeType.AnimCharShape).ToList();
        }

        /// <summary>
        /// Repaint the anim char shapes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picAnimCharShapes_Paint(object sender, PaintEventArgs e)
        {
            int scale = 8;
            Rectangle selectedRect = new Rectangle();

            Pen pen = new Pen(Color.LightGray);
            List<Shape> items = GetAnimCharShapes();

            for (int n = 0; n < items.Count; n++)
            {
                items[n].ShowShape(e.Graphics, n * 8 * scale, 0, scale);
                e.Graphics.DrawLine(pen, n * 8 * scale, 0, n * 8 * scale, scale * 8);

                if (n == _selectedAnimCharShape)
                {
                    selectedRect = new Rectangle(n * 8 * scale, 0, 8 * scale, 8 * scale);
                }
            }

            pen.Color = Color.Red;
            pen.Width = 1;
            e.Graphics.DrawRectangle(pen, selectedRect);

            // These buttons are enabled from inside the paint handler, so their state only updates
            // after the shape strip has been repainted.
            btnDeleteAnimCharShape.Enabled = items.Count > 0;
            btnNewAnimChar.Enabled = items.Count > 0;
            btnAddAnimCharItem.Enabled = items.Count > 0;

            pen.Dispose();
        }

        /// <summary>
        /// Create a new anim char shape.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewAnimCharShape_Click(object sender, EventArgs e)
        {
            Shape shape = new Shape();
            shape.Type = ShapeType.AnimCharShape;
            shape.Bytes = new int[8];
            _gameData.ShapeSet.Add(shape);

            picAnimCharShapes.Refresh();
            picAnimCharShapeEditor.Refresh();

            // This repeats the 1x1 width rule for anim char shapes: 64 pixels each, plus 1.
            picAnimCharShapes.Width = GetAnimCharShapes().Count * 8 * 8 + 1;
        }

        /// <summary>
        /// Delete the selected anim char shape.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteAnimCharShape_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure?", "Delete anim char", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                List<Shape> animCharShapes = GetAnimCharShapes();
                Shape shape = animCharShapes[_selectedAnimCharShape];
                // This removes the shape from ShapeSet, which moves every later shape down one
                // index, so bob and anim char rows drop the shape and their later indices move
                // down by one. An anim char row left empty is removed, as the set's Delete does.
                int shapeIndex = _gameData.ShapeSet.IndexOf(shape);
                _gameData.ShapeSet.Remove(shape);
                foreach (List<int> row in _gameData.BobSet.Concat(_gameData.AnimCharSet))
                {
                    row.RemoveAll(item => item == shapeIndex);
                    for (int n = 0; n < row.Count; n++)
                    {
                        row[n] -= row[n] > shapeIndex ? 1 : 0;
                    }
                }
                if (_gameData.AnimCharSet.RemoveAll(row => row.Count == 0) > 0)
                {
                    _selectedAnimChar = 0;
                }
                picAnimCharShapes.Width = GetAnimCharShapes().Count * 8 * 8 + 1;
                // The selection is reset to the first shape because the old index may now be past
                // the end of the shrunken list.
                _selectedAnimCharShape = 0;
                picAnimCharShapes.Refresh();
                picAnimCharShapeEditor.Refresh();
                picAnimCharSet.Refresh();
            }
        }

        /// <summary>
        /// Mouse down in the anim char shapes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picAnimCharShapes_MouseDown(object sender, MouseEventArgs e)
        {
            int scale = 8;
            // Each anim char shape slot is 64 pixels wide.
            int idx = e.X / (8 * scale);

            if (idx < GetAnimCharShapes().Count)
            {
                _selectedAnimCharShape = idx;
                picAnimCharSet.Refresh();
                picAnimCharShapes.Refresh();
                picAnimCharShapeEditor.Refresh();
            }
        }

        /// <summary>
        /// Update the enabled buttons for the anim char panel.
        /// </summary>
        private void AnimCharButtonEnabled()
        {
        }

        /// <summary>
        /// Draw the anim char shape editor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picAnimCharShapeEditor_Paint(object sender, PaintEventArgs e)
        {
            List<Shape> shapes = GetAnimCharShapes();
            if (shapes.Count > 0)
            {
                int scale = 15;
                shapes[_selectedAnimCharShape].ShowShape(e.Graphics, 0, 0, scale);

                Pen pen = new Pen(Color.LightGray);

                for (int n = 0; n < 8; n++)
                {
                    e.Graphics.DrawLine(pen, n * scale, 0, n * scale, scale * 8);
                }
                for (int n = 0; n < 8; n++)
                {
                    e.Graphics.DrawLine(pen, 0, n * scale, scale * 8, n * scale);
                }
                pen.Dispose();
            }
        }

        /// <summary>
        /// Draws a pixel in the anim char shape.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="mouseButton"></param>
        private void SetAnimCharShapePixel(int x, int y, MouseButtons mouseButton)
        {
            int row = y / 15;
            int col = x / 15;
            List<Shape> animCharShapes = GetAnimCharShapes();
            // With no anim char shapes, clicks in the editor change nothing.
            if (animCharShapes.Count > 0)
            {
                if (col >= 0 && col < 8 && row >= 0 && row < 8)
                {
                    Shape shape = animCharShapes[_selectedAnimCharShape];

                    byte pixelValue = (byte)(0x80 >> col);

                    if (mouseButton == MouseButtons.Left)
                    {
                        shape.Bytes[row] |= pixelValue;
                    }
                    else if (mouseButton == MouseButtons.Right)
                    {
                        shape.Bytes[row] &= (byte)~pixelValue;
                    }
                    picAnimCharShapeEditor.Refresh();
                    picAnimCharShapes.Refresh();
                    // The anim char set shows these shapes too, so it is repainted after each
                    // pixel change.
                    picAnimCharSet.Refresh();
                }
            }
        }

        /// <summary>
        /// Mouse down in the anim char shape editor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picAnimCharShapeEditor_MouseDown(object sender, MouseEventArgs e)
        {
            SetAnimCharShapePixel(e.X, e.Y, e.Button);
        }

        /// <summary>
        /// Mouse move in the anim char shape editor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picAnimCharShapeEditor_MouseMove(object sender, MouseEventArgs e)
        {
            SetAnimCharShapePixel(e.X, e.Y, e.Button);
        }


        /// <summary>
        /// Paint the anim char set.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picAnimCharSet_Paint(object sender, PaintEventArgs e)
        {
            Rectangle selected = new Rectangle();

            Pen pen = new Pen(Color.Red);
            for (int y = 0; y < _gameData.AnimCharSet.Count; y++)
            {
                for (int x = 0; x < _gameData.AnimCharSet[y].Count; x++)
                {
                    // Each anim char item is an 8x8 shape placed every 64 pixels.
                    _gameData.ShapeSet[_gameData.AnimCharSet[y][x]].ShowShape(e.Graphics, x * 8 * 8, y * 8 * 8, 8);
                    pen.Color = Color.LightGray;
                    e.Graphics.DrawLine(pen, x * 8 * 8, y * 8 * 8, x * 8 * 8, y * 8 * 8 + 64);
                    e.Graphics.DrawLine(pen, x * 8 * 8, y * 8 * 8, x * 8 * 8 + 64, y * 8 * 8);
                }
                if (y == _selectedAnimChar)
                {
                    // The selection frame covers only the row's first 64-pixel cell.
                    selected = new Rectangle(0, y * 8 * 8, 64 - 1, 64 - 1);
                }
            }
            pen.Color = Color.Red;
            pen.Width = 1;
            e.Graphics.DrawRectangle(pen, selected);

            // This button is enabled only while at least one anim char exists.
            btnDeleteAnimChar.Enabled = _gameData.AnimCharSet.Count > 0;
            pen.Dispose();
        }

        /// <summary>
        /// Create a new anim char with one on first item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewAnimChar_Click(object sender, EventArgs e)
        {
            List<int> animChar = new List<int>();
            // The anim char stores a ShapeSet index, not an index into the filtered list.
            Shape shape = GetAnimCharShapes()[_selectedAnimCharShape];
            int idx = GetShapeIndex(shape);
            animChar.Add(idx);
            _gameData.AnimCharSet.Add(animChar);

            // The picture box is resized so the scrolling container fits the new row.
            picAnimCharSet.Height = _gameData.AnimCharSet.Count * 8 * 8 + 1;
            picAnimCharSet.Width = (pnlPicAnimCharSetContainer.Width - 2 - 20);
            picAnimCharSet.Refresh();
        }

        /// <summary>
        /// Add an item to the current anim char.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddAnimCharItem_Click(object sender, EventArgs e)
        {
            // The item is only added when the selected row exists, since a click below the last
            // row can leave the selection past the end of the list.
            if (_selectedAnimChar < _gameData.AnimCharSet.Count)
            {
                Shape shape = GetAnimCharShapes()[_selectedAnimCharShape];
                int idx = GetShapeIndex(shape);
                _gameData.AnimCharSet[_selectedAnimChar].Add(idx);
            }

            picAnimCharSet.Refresh();
        }

        /// <summary>
        /// Remove the last added item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteAnimChar_Click(object sender, EventArgs e)
        {
            // As in the add handler, the selected row must exist.
            if (_selectedAnimChar < _gameData.AnimCharSet.Count)
            {
                if (_gameData.AnimCharSet[_selectedAnimChar].Count > 0)
                {
                    // Only the last item of the selected anim char is removed on each click. The
                    // whole anim char is dropped once its last item is gone.
                    _gameData.AnimCharSet[_selectedAnimChar].RemoveAt(_gameData.AnimCharSet[_selectedAnimChar].Count - 1);
                    // Remove complete anim char.
                    if (_gameData.AnimCharSet[_selectedAnimChar].Count == 0)
                    {
                        _gameData.AnimCharSet.RemoveAt(_selectedAnimChar);
                        // The selection is reset to row 0 because the removed row's index may no
                        // longer exist.
                        _selectedAnimChar = 0;
                    }
                }
            }
            picAnimCharSet.Refresh();
        }

        /// <summary>
        /// Click in the anim char set.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picAnimCharSet_MouseDown(object sender, MouseEventArgs e)
        {
            // Each anim char row is 64 pixels tall. The index is not clamped, and the add and
            // delete handlers check it.
            int idx = e.Y / 64;

            _selectedAnimChar = idx;
            picAnimCharSet.Refresh();
        }

        #endregion

        private void btnShiftHeroShapeRight_Click(object sender, EventArgs e)
        {
            for (int n = 0; n < 16; n++)
            {
                // This shifts every row of the selected hero shape one pixel to the right. The
                // rightmost pixel column is lost, and the leftmost column becomes empty.
                _gameData.HeroAnimPhases[_selectedHeroShape].Bytes[n] = _gameData.HeroAnimPhases[_selectedHeroShape].Bytes[n] >> 1;
            }
            picHeroShapes.Refresh();
            picHeroShapeEditor.Refresh();
        }

        private void btnHeroShapesToJson_Click(object sender, EventArgs e)
        {
            // This serializes the hero shape list to JSON; the result is not used further here.
            string json = JsonConvert.SerializeObject(_gameData.HeroAnimPhases);
        }
    }
}
