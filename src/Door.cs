/*
 * Holds three integers for a door, its own offset, a jump level number and a jump offset, each
 * passed straight through its property without checks.
 */
namespace Plus4GameEditor
{
    public class Door
    {
        private int _selfOffset;
        private int _jumpLevelNum;
        private int _jumpOffset;

        public int SelfOffset
        {
            get { return _selfOffset; }
            set { _selfOffset = value; }
        }

        public int JumpLevelNum
        {
            get { return _jumpLevelNum; }
            set { _jumpLevelNum = value; }
        }

        public int JumpOffset
        {
            get { return _jumpOffset; }
            set { _jumpOffset = value; }
        }
    }
}
