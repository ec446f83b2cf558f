/*
 * Plain integer data: a level number, an X/Y position and an X/Y size, read and written through
 * properties with no checks or logic.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.Runtime.Remoting.Channels;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Remoting.Contexts;

namespace Plus4GameEditor
{
    public class MainExitWall
    {
        private int _levelNumber;
        private int _xPos;
        private int _yPos;
        private int _xSize;
        private int _ySize;

        public int LevelNumber { get => _levelNumber; set => _levelNumber = value; }
        public int XPos { get => _xPos; set => _xPos = value; }
        public int YPos { get => _yPos; set => _yPos = value; }
        public int XSize { get => _xSize; set => _xSize = value; }
        public int YSize { get => _ySize; set => _ySize = value; }
    }
}
