namespace Plus4GameEditor
{
    /// <summary>
    /// Represents an animated character overlay for animations.
    /// </summary>
    public class AnimChar
    {
        /// <summary>
        /// Character Set index.
        /// </summary>
        private int _animCharSetIndex;

        /// <summary>
        /// CharCode to initialize.
        /// </summary>
        private int _charNum;

        /// <summary>
        /// Animation speed: number of frames between each character progresssion.
        /// </summary>
        private int _animSpeed;

        /// <summary>
        /// Character Set index.
        /// </summary>
        public int AnimCharSetIndex
        { 
            get { return _animCharSetIndex; } 
            set { _animCharSetIndex = value; }
        }


        /// <summary>
        /// CharCode to initialize.
        /// </summary>
        public int CharNum
        {
            get { return _charNum; }
            set { _charNum = value; }
        }

        /// <summary>
        /// Animation speed: number of frames between each character progresssion.
        /// </summary>
        public int AnimSpeed
        {
            get { return _animSpeed; }
            set { _animSpeed = value; }
        }
    }
}
