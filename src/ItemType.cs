namespace Plus4GameEditor
{
    /// <summary>
    /// An entry of the char type and sub type lists: the name shown, the game's value and the
    /// position in the list. ToString returns the name so list controls show it directly.
    /// </summary>
    public class ItemType
    {
        private string _name;
        private int _value;
        private int _index;

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        public ItemType(string name, int value, int index)
        {
            _name = name;
            _value = value;
            _index = index;
        }

        public override string ToString()
        {
            return _name;
        }
    }
}
