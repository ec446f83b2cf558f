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
            // A double click opens a file dialog; the chosen image replaces the current one and is
            // stretched to fill the window.
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                picScreenShot.Image = Image.FromFile(dlgOpenFile.FileName);
            }
        }
    }
}
