/*
 * Holds a cell value together with the display and calculation hints returned with it, and derives
 * formatted text from the value through the format string.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    /*
     * This class comprises a limited number of relevant properties
     * that are returned with a cell's value to assist in the formatting
     * of the resulting value.
     */
    [Serializable]
    [DataContract]
    public class CellInfo
    {
        #region Private Variables
        private double _value;
        private string _backcolor;
        private string _forecolor;
        private string _fontname;
        private double _fontsize;
        private string _fontflags;
        private string _formatstring;
        private string _nonemptybehavior;
        private int    _solveorder;
        private bool   _updateable;
        private bool   _visible;
        private string _expression;

        #endregion

        #region Properties
        /// <summary>
        /// The raw number is stored unchanged; only FmtValue applies formatting.
        /// </summary>
        [DataMember]
        public double Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// XmlIgnore stops XmlSerializer from writing this derived text, while the data contract
        /// serializer still emits it.
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public string FmtValue
        {
            // Formats with the current culture, so 1234.5 under the default gives 1234.50; the
            // private setter discards any value supplied during deserialization.
            get { return _value.ToString(FormatString); }
            private set { }
        }

        [DataMember]
        public string BackColor
        {
            get { return _backcolor; }
            set { _backcolor = value; }
        }

        [DataMember]
        public string ForeColor
        {
            get { return _forecolor; }
            set { _forecolor = value; }
        }

        [DataMember]
        public string FontName
        {
            get { return _fontname; }
            set { _fontname = value; }
        }

        [DataMember]
        public double FontSize
        {
            get { return _fontsize; }
            set { _fontsize = value; }
        }

        [DataMember]
        public string FontFlags
        {
            get { return _fontflags; }
            set { _fontflags = value; }
        }

        [DataMember]
        public string FormatString
        {
            get 
            {
                // A null or empty format becomes F2, and the getter stores that default, so
                // reading the property changes the field.
                if (_formatstring == string.Empty || _formatstring == null)
                    _formatstring = "F2";

                return _formatstring; 
            }

            set { _formatstring = value; }
        }

        /// <summary>
        /// Here the non-empty behaviour is free text, whereas Cell keeps it as a number with a
        /// separate specified flag.
        /// </summary>
        [DataMember]
        public string NonEmptyBehavior
        {
            get { return _nonemptybehavior; }
            set { _nonemptybehavior = value; }
        }

        [DataMember]
        public int SolveOrder
        {
            get { return _solveorder; }
            set { _solveorder = value; }
        }

        [DataMember]
        public bool Updateable
        {
            get { return _updateable; }
            set { _updateable = value; }
        }

        [DataMember]
        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        [DataMember]
        public string Expression
        {
            get { return _expression; }
            set { _expression = value; }
        }
        #endregion
    }
}
