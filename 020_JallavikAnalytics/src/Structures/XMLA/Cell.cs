/*
 * Carries one result cell: its ordinal, numeric value, format string, non-empty behaviour code and
 * expression, plus formatted text derived from Value and FormatString.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContract]
    public class Cell
    {
        #region Variable Privates
        private uint _cellordinal;
        private double _value;
        private string _formatstring;
        private ushort _nonemptybehavior;
        private bool _nonemptybehaviorspecified = false;
        private string _expression;

        #endregion

        #region Public Properties

        [DataMember(IsRequired = false)]
        public uint CellOrdinal
        {
            get { return _cellordinal; }
            set { _cellordinal = value; }
        }

        [DataMember]
        public double Value
        {
            get { return _value; }
            set { _value = value; }
        }

        [XmlIgnore]
        [DataMember(IsRequired = false)]
        public string FmtValue
        {
            // Formats with the current culture, so 3.14159 under the default F2 gives 3.14; the
            // empty private setter drops incoming values on deserialization, and XmlIgnore keeps
            // XmlSerializer away from it.
            get { return _value.ToString(FormatString); }
            private set { }
        }

        [DataMember(IsRequired = false)]
        public string FormatString
        {
            get 
            {
                // A null or empty format is replaced with F2 and stored, so the first read changes
                // the field.
                if (string.IsNullOrEmpty(_formatstring))
                    _formatstring = "F2";

                return (_formatstring); 
            }

            set { _formatstring = value; }
        }

        [DataMember]
        public ushort NonEmptyBehavior
        {
            get { return _nonemptybehavior; }
            set 
            { 
                _nonemptybehavior = value;
                // Any assignment, even zero, marks the value as specified; the Specified suffix is
                // the naming pattern XmlSerializer checks before writing NonEmptyBehavior.
                _nonemptybehaviorspecified = true; 
            }
        }

        [DataMember]
        public bool NonEmptyBehaviorSpecified
        {
            get { return _nonemptybehaviorspecified; }
            set { _nonemptybehaviorspecified = value; }
        }

        [DataMember(IsRequired=false)]
        public string Expression
        {
            get { return _expression; }
            set { _expression = value; }
        }
        #endregion

    }
}
