using System.Drawing;
using System.Windows.Forms;

namespace Plus4GameEditor
{
    public partial class ScreenShotForm : Form
    {
        public ScreenShotForm()
        {
            InitializeComponent();
        }

        private void picScreenShot_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click opens a file dialog; the chosen image replaces the current one, which
            // is disposed, and is stretched to fill the window.
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                Image previousImage = picScreenShot.Image;
                picScreenShot.Image = Image.FromFile(dlgOpenFile.FileName);
                previousImage?.Dispose();
            }
        }
    }
}
