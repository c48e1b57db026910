/*
 * Holds one yoga's ID, type, name and whether it exists in a chart. Only the exist flag can be
 * changed after construction, and ToString returns the ID, so any display that calls ToString
 * shows the ID, not the name.
 */
using System;

namespace Astrology
{
    public class YogaIdName
    {
        private string _ID;
        private string _Name;
        private string _Type;
        private bool _Exist;

        /// <summary>
        /// Parameters come as ID, Type, Name, which differs from the field order, so callers must
        /// pass Type before Name.
        /// </summary>
        public YogaIdName(string ID, string Type, string Name, bool Exist)
        {
            _ID = ID;
            _Type = Type;
            _Name = Name;
            _Exist = Exist;
        }

        public string YogaID
        {
            get
            { return _ID; }
        }

        public string YogaName
        {
            get
            { return _Name; }
        }

        public string YogaType
        {
            get
            { return _Type; }
        }

        /// <summary>
        /// Only the exist flag has a setter, so a yoga can be marked present or absent after it is
        /// built.
        /// </summary>
        public bool YogaExist
        {
            get
            { return _Exist; }
            set
            { _Exist = value; }
        }

        public override string ToString()
        {
            return _ID;
        }
    }
}
