/*
 * Shows a character set as a grid of 32 columns by 8 rows of 8x8 glyphs, drawn at 3 screen pixels
 * per glyph pixel, and lets the keyboard and mouse move a selected cell and copy one glyph's bytes
 * onto another. The picture box's Paint event calls ShowCharSet, which draws the glyphs, grid
 * lines, a red box around the selection and a border coloured by focus, then raises Changed.
 * Navigation and paste change _selectedChar or the glyph bytes in GameData, then call Refresh to
 * repaint. _clipboardChar holds an index rather than bytes, so a paste copies whatever that glyph
 * holds at paste time.
 */
#pragma warning disable CA1416

using System;
using System.Windows.Forms;
using System.Drawing;

namespace Plus4GameEditor
{
    public class CharSetControl : UserControl
    {
        /// <summary>
        /// ShowCharSet draws no glyphs while this is null, but PasteFromClipboard needs it set.
        /// </summary>
        private GameData _gameData;
        private PictureBox picCharSet;
        private System.ComponentModel.IContainer components = null;

        public GameData GameData
        {
            get => _gameData;
            set => _gameData = value;
        }

        /// <summary>
        /// Raised at the end of every repaint, including ones caused only by moving the selection.
        /// </summary>
        public event EventHandler Changed;

        public int SelectedChar { get => _selectedChar; }
        /// <summary>
        /// The keyboard and mouse handlers keep this between 0 and 255; its row is index / 32 and
        /// its column is index % 32.
        /// </summary>
        private int _selectedChar = 0;
        /// <summary>
        /// -1 means nothing has been copied, and PasteFromClipboard then does nothing.
        /// </summary>
        private int _clipboardChar = -1;

        public CharSetControl()
        {
            InitializeComponent();
            this.GotFocus += CharSetControl_GotFocus;
            this.LostFocus += CharSetControl_LostFocus;
            this.KeyDown += CharSetControl_KeyDown;
            this.PreviewKeyDown += CharSetControl_PreviewKeyDown;
        }

        private void CharSetControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Arrow keys normally move focus to another control; marking them as input keys sends
            // them to KeyDown instead.
            if(e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                e.IsInputKey = true;
            }
        }

        private void CharSetControl_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Right:
                    // Right stays within the current row: for 40, the row is 40 / 32 = 1 and its
                    // last index is 63, so Right stops at 63 rather than wrapping to 64.
                    if(_selectedChar < (_selectedChar / 32 * 32 + 31))
                    {
                        _selectedChar ++;
                        picCharSet.Refresh();
                    }
                    break;
                case Keys.Left:
                    // Left stops at the row's first index, which is 32 for 40.
                    if (_selectedChar > (_selectedChar / 32 * 32))
                    {
                        _selectedChar--;
                        picCharSet.Refresh();
                    }
                    break;
                case Keys.Down:
                    // Down and Up move by one row of 32 and do nothing on the bottom or top row
                    // instead of wrapping.
                    if (_selectedChar + 32 <= 255)
                    {
                        _selectedChar += 32;
                        picCharSet.Refresh();
                    }
                    break;
                case Keys.Up:
                    if (_selectedChar - 32 >= 0)
                    {
                        _selectedChar -= 32;
                        picCharSet.Refresh();
                    }
                    break;
                // Home goes to the start of the row and Ctrl+Home to glyph 0; End mirrors this
                // with the row end and glyph 255.
                case Keys.Home:
                    if(e.Control)
                    {
                        _selectedChar = 0;
                    }
                    else
                    {
                        _selectedChar = _selectedChar / 32 * 32;
                    }
                    picCharSet.Refresh();
                    break;
                case Keys.End:
                    if(e.Control)
                    {
                        _selectedChar = 255;
                    }
                    else
                    {
                        _selectedChar = _selectedChar / 32 * 32 + 31;
                    }
                    picCharSet.Refresh();
                    break;
                // Ctrl+C and Ctrl+Insert only record the index; Ctrl+V and Shift+Insert paste.
                case Keys.C:
                    if(e.Control)
                    {
                        _clipboardChar = _selectedChar;
                    }
                    break;
                case Keys.V:
                    if(e.Control)
                    {
                        PasteFromClipboard();
                    }
                    break;
                case Keys.Insert:
                    if(e.Control)
                    {
                        // copy
                        CopyToClipboard();
                    }
                    else if(e.Shift)
                    {
                        PasteFromClipboard();
                    }
                    break;
                // These keys are caught and ignored.
                case Keys.Select:
                    break;
                case Keys.Print:
                    break;
                case Keys.Execute:
                    break;
                case Keys.Snapshot:
                    break;
            }
        }

        public void CopyToClipboard()
        {
            _clipboardChar = _selectedChar;
        }

        /// <summary>
        /// Writes the 8 bytes of the recorded glyph into the selected glyph in place, so
        /// GameData.CharSet changes directly. Pasting a glyph onto its own index rewrites the same
        /// bytes.
        /// </summary>
        public void PasteFromClipboard()
        {
            if (_clipboardChar > -1)
            {
                var source = _gameData.CharSet[_clipboardChar];
                var target = _gameData.CharSet[_selectedChar];

                for (int i = 0; i < 8; i++)
                {
                    target.Bytes[i] = source.Bytes[i];
                }
                picCharSet.Refresh();
            }
        }

        private void CharSetControl_LostFocus(object sender, EventArgs e)
        {
            // Repaints so the border turns black once focus leaves.
            this.Refresh();
        }

        private void CharSetControl_GotFocus(object sender, EventArgs e)
        {
        }

        private void ShowCharSet(Graphics graphics)
        {
            var pixelSize = 3;
            var selectedRectangle = new Rectangle();

            if(_gameData != null)
            {
                int currentRow = 0;
                int currentColumn = 0;
                for (int i = 0; i < _gameData.CharSet.Count; i++)
                {
                    // Glyph i sits at column i % 32 and row i / 32, shifted 1 px to clear the
                    // border: for i = 33, x = 1 * 24 + 1 = 25 and y = 25.
                    var x = currentColumn * pixelSize * 8 + 1;
                    var y = currentRow * pixelSize * 8 + 1;
                    var currentChar = _gameData.CharSet[i];
                    currentChar.ShowChar(graphics, x, y, pixelSize, Color.White, Color.Black);
                    if(i == _selectedChar)
                    {
                        // Width and height of 23 keep the red box inside the 24-pixel cell, clear
                        // of the next grid line.
                        selectedRectangle = new Rectangle(currentColumn * pixelSize * 8 + 1, currentRow * pixelSize * 8 + 1, pixelSize * 8 - 1, pixelSize * 8 - 1);
                    }

                    currentColumn++;
                    if(currentColumn == 32)
                    {
                        currentRow++;
                        currentColumn = 0;
                    }
                }
            }

            var pen = new Pen(Color.LightGray);
            pen.Width = 1;
            // cellSize is in screen pixels per character cell: 3 px times 8 pixels gives 24. It
            // must match the 24 used for hit-testing in picCharSet_MouseDown.
            var cellSize = 24;

            for(int i=0;i<32;i++)
            {
                // Draws 32 vertical lines at x = 1, 25, ..., 745; the right edge comes from the
                // border below.
                graphics.DrawLine(pen, i * cellSize + 1, 1, i * cellSize + 1, cellSize * 8 + 1);
            }
            // Starts at 1 because the top edge comes from the border; these 7 lines separate the 8
            // rows.
            for(int i=1;i<8;i++)
            {
                graphics.DrawLine(pen, 1, i * cellSize + 1, cellSize * 32 + 1, i * cellSize + 1);
            }

            if (_gameData != null)
            {
                pen.Color = Color.Red;
                graphics.DrawRectangle(pen, selectedRectangle);
            }

            // A red border marks that the control has keyboard focus.
            pen.Color = this.Focused ? Color.Red : Color.Black;
            graphics.DrawLine(pen, 0, 0, cellSize * 32 + 1, 0);
            graphics.DrawLine(pen, 0, 0, 0, cellSize * 8 + 1);
            graphics.DrawLine(pen, 0, cellSize * 8 + 1, cellSize * 32 + 1, cellSize * 8 + 1);
            graphics.DrawLine(pen, cellSize * 32 + 1, cellSize * 8 + 1, cellSize * 32 + 1, 0);

            if (this.Changed != null) this.Changed(this, new EventArgs());
            pen.Dispose();
        }

        private void picCharSet_Paint(object sender, PaintEventArgs e)
        {
            ShowCharSet(e.Graphics);
        }

        private void picCharSet_MouseDown(object sender, MouseEventArgs e)
        {
            // Taking focus here lets the arrow keys work right after a click.
            this.Focus();
            int cellSize = 24;
            var posY = e.Y / cellSize;
            var posX = e.X / cellSize;
            // Clicks right of or below the grid are ignored. For a click at (50, 30): posX = 2,
            // posY = 1, so the index is 1 * 32 + 2 = 34.
            if (posX >= 32 || posY >= 8)
            {
                return;
            }
            var charIndex = posY * 32 + posX;
            _selectedChar = charIndex;
            picCharSet.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            // Base Dispose disposes child controls such as picCharSet; components holds only
            // designer-created components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The picture box fills the control and forwards Paint and MouseDown to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.picCharSet = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picCharSet)).BeginInit();
            this.SuspendLayout();
            // 
            // picCharSet
            // 
            this.picCharSet.Dock = DockStyle.Fill;
            this.picCharSet.Location = new Point(0, 0);
            this.picCharSet.Name = "picCharSet";
            this.picCharSet.Size = new Size(946, 481);
            this.picCharSet.TabIndex = 3;
            this.picCharSet.TabStop = false;
            this.picCharSet.Paint += new PaintEventHandler(this.picCharSet_Paint);
            this.picCharSet.MouseDown += new MouseEventHandler(this.picCharSet_MouseDown);
            // 
            // CharSetControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.picCharSet);
            this.Name = "CharSetControl";
            this.Size = new Size(946, 481);
            ((System.ComponentModel.ISupportInitialize)(this.picCharSet)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
