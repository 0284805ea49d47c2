/*
 * Carries one cell's numeric value together with its display attributes as a plain serializable
 * record, with no logic beyond one derived property. FmtValue is computed from Value and
 * FormatString on every read, and FormatString's getter fills in a default, so reading either
 * property can change the stored state.
 */
using System;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    /// <summary>
    /// Cell value together with display attributes such as colours, font, solve order and
    /// visibility.
    /// </summary>
    [Serializable()]
    [DataContractAttribute()]
    public class CellInfo
    {
        #region Data Members

        /// <summary>
        /// Value is kept unformatted; because FmtValue derives its text from it on each read,
        /// changing Value or FormatString changes FmtValue at once.
        /// </summary>
        private double _value;
        private string _backcolor;
        private string _forecolor;
        private string _fontname;
        /// <summary>
        /// Defaults to 0 until set, like every numeric field here.
        /// </summary>
        private double _fontsize;
        private string _fontflags;
        private string _formatstring;
        private string _nonemptybehavior;
        private int _solveorder;
        /// <summary>
        /// Both flags default to false, so a new CellInfo is neither updateable nor visible until
        /// they are set.
        /// </summary>
        private bool _updateable;
        private bool _visible;
        private string _expression;

        [DataMemberAttribute()]
        public double Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// XmlIgnore keeps FmtValue out of XmlSerializer output, while the DataMember attribute
        /// still includes it for data contract serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [DataMemberAttribute()]
        public string FmtValue
        {
            // Uses FormatString, which falls back to "F2", so 1234.5 with no format gives
            // "1234.50".
            get { return _value.ToString(FormatString); }
            // The setter discards its argument, so a deserialized FmtValue is dropped and the text
            // is recomputed from Value and FormatString.
            private set { }
        }

        [DataMemberAttribute()]
        public string BackColor
        {
            get { return _backcolor; }
            set { _backcolor = value; }
        }

        [DataMemberAttribute()]
        public string ForeColor
        {
            get { return _forecolor; }
            set { _forecolor = value; }
        }

        [DataMemberAttribute()]
        public string FontName
        {
            get { return _fontname; }
            set { _fontname = value; }
        }

        [DataMemberAttribute()]
        public double FontSize
        {
            get { return _fontsize; }
            set { _fontsize = value; }
        }

        [DataMemberAttribute()]
        public string FontFlags
        {
            get { return _fontflags; }
            set { _fontflags = value; }
        }

        [DataMemberAttribute()]
        public string FormatString
        {
            get 
            {
                // A null or empty format becomes "F2" and is stored back on first read.
                if (_formatstring == String.Empty || _formatstring == null) 
                {
                    // A serializer reading this property therefore writes "F2" wherever the field
                    // was null or empty.
                    _formatstring = "F2";
                }
                return _formatstring;
            }
            set
            {
                // Null or empty is accepted here; the fallback to "F2" only happens on the next
                // read.
                _formatstring = value;
            }
        }

        [DataMemberAttribute()]
        public string NonEmptyBehavior
        {
            get { return _nonemptybehavior; }
            set { _nonemptybehavior = value; }
        }

        /// <summary>
        /// Solve order decides which calculation wins where calculated members overlap.
        /// </summary>
        [DataMemberAttribute()]
        public int SolveOrder
        {
            get { return _solveorder; }
            set { _solveorder = value;}
        }

        [DataMemberAttribute()]
        public bool Updateable
        {
            get { return _updateable; }
            set { _updateable = value; }
        }

        [DataMemberAttribute()]
        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        /// <summary>
        /// Value Expression that is used in calculations
        /// </summary>
        [DataMemberAttribute()]
        public string Expression
        {
            get { return _expression; }
            set { _expression = value; }
        }
        #endregion

       
    }
}
