namespace Plus4GameEditor
{
    /// <summary>
    /// Represents an elevator moving between two positions of a level.
    /// </summary>
    public class Elevator
    {
        /// <summary>
        /// Direction type of movement.
        /// </summary>
        private DirectionType _directionType;

        /// <summary>
        /// First coordinates.
        /// </summary>
        private int _x1;
        private int _y1;

        /// <summary>
        /// Second coordinates.
        /// </summary>
        private int _x2;
        private int _y2;

        /// <summary>
        /// Initial Position.
        /// </summary>
        private int _initPosition;

        /// <summary>
        /// Initial Direction.
        /// </summary>
        private int _initDirection;

        public DirectionType DirectionType
        {
            get { return _directionType; }
            set { _directionType = value; }
        }

        public int X1
        {
            get { return _x1; }
            set { _x1 = value; }
        }

        public int Y1
        {
            get { return _y1; }
            set { _y1 = value; }
        }

        public int X2
        {
            get { return _x2; }
            set { _x2 = value; }
        }

        public int Y2
        {
            get { return _y2; }
            set { _y2 = value; }
        }

        public int InitPosition
        {
            get { return _initPosition; }
            set { _initPosition = value; }
        }

        public int InitDirection
        {
            get { return _initDirection; }
            set { _initDirection = value; }
        }
    }
}
