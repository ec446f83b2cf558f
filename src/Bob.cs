/*
 * Holds the settings of one moving animated object as plain integers plus a direction type: a set
 * index, two coordinate pairs, an initial position and direction, a moving speed, an animation
 * speed and a color. Each property reads or writes its backing field directly with no range
 * checks, so any integer, including a negative one, is stored as given. Nothing in the class ties
 * the fields to each other; any meaning shared between them comes from the code that fills and
 * reads them.
 */
namespace Plus4GameEditor
{
    /// <summary>
    /// Represents a moving animated character cookie.
    /// </summary>
    public class Bob
    {
        /// <summary>
        /// Direction type of movement.
        /// </summary>
        private DirectionType _directionType;

        /// <summary>
        /// Character Set index.
        /// </summary>
        private int _bobSetIndex;

        /// <summary>
        /// First coordinates.
        /// </summary>
        private int _x1;
        /// <summary>
        /// Vertical partner of _x1; together they form the first coordinate pair.
        /// </summary>
        private int _y1;

        /// <summary>
        /// Second coordinates.
        /// </summary>
        private int _x2;
        /// <summary>
        /// Vertical partner of _x2; together they form the second coordinate pair.
        /// </summary>
        private int _y2;

        /// <summary>
        /// Initial Position.
        /// </summary>
        private int _initPosition;

        /// <summary>
        /// Initial Direction.
        /// </summary>
        private int _initDirection;

        /// <summary>
        /// Moving Speed.
        /// </summary>
        private int _movingSpeed;

        /// <summary>
        /// amimation Speed.
        /// </summary>
        private int _animSpeed;

        /// <summary>
        /// Color.
        /// </summary>
        private int _color;

        /// <summary>
        /// Stores whatever DirectionType value is assigned, including values outside the enum's
        /// named members.
        /// </summary>
        public DirectionType DirectionType
        {
            get { return _directionType; }
            set { _directionType = value; }
        }

        public int BobSetIndex
        {
            get { return _bobSetIndex; }
            set { _bobSetIndex = value; }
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

        public int MovingSpeed
        {
            get { return _movingSpeed; }
            set { _movingSpeed = value; }
        }

        public int AnimSpeed
        {
            get { return _animSpeed; }
            set { _animSpeed = value; }
        }
        /// <summary>
        /// Kept as a plain integer, unlike GameColor, which pairs an RGB color with a plus4 color
        /// number.
        /// </summary>
        public int Color
        {
            get { return _color; }
            set { _color = value; }
        }
    }
}
