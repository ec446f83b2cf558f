/*
 * Pairs a display name with an effect number. ToString returns the name, so list controls show the
 * name while the number stays attached to the item.
 */
namespace Plus4GameEditor
{
    public class EventSoundEffect
    {
        private string _name;
        private int _effectNum;

        public string Name
        { 
            get { return _name; }
            set { _name = value; } 
        }

        public int EffectNum
        { 
            get { return _effectNum; }
            set { _effectNum = value; }
        }

        /// <summary>
        /// The effect number defaults to 0 when only a name is given.
        /// </summary>
        public EventSoundEffect(string name, int effectNum = 0) 
        {
            _name = name;
            _effectNum = effectNum;
        }

        public override string ToString()
        {
            return _name;
        }
    }
}
