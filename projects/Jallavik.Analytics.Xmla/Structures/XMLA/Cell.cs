/*
 * Holds one result cell: a numeric value, its ordinal, a format string, a non-empty-behavior
 * number with a flag saying whether it was set, and the expression text; FmtValue is recomputed
 * from Value and FormatString on each read.
 */
using System;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable()]
    [DataContractAttribute()]
    public class Cell
    {
        #region DataMembers

        private uint _cellordinal;
        private double _value;
        private string _formatstring;
        private ushort _nonemptybehavior;
        private bool _nonemptybehaviorspecified;

        /// <summary>
        /// ordinal of the cell, with respect to the entire cube
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public uint CellOrdinal
        {
            get { return _cellordinal; }
            set { _cellordinal = value; }
        }

        /// <summary>
        /// The value of the Cell
        /// </summary>
        [DataMemberAttribute()]
        public double Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// The data-contract serializer writes this member but XmlSerializer skips it; the private
        /// empty setter discards any incoming text, because the getter always recomputes the value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [DataMemberAttribute(IsRequired = false)]
        public string FmtValue
        {
            // With the default "F2", a Value of 1234.5 reads as 1234.50, using the current
            // culture's decimal separator.
            get { return _value.ToString(FormatString); }
            private set { }
        }

        /// <summary>
        /// Format string for the cell
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string FormatString
        {
            get
            {
                // Reading stores "F2" when the format is null or empty, so a getter call changes
                // stored state, and that default is then serialized too.
                if (String.IsNullOrEmpty(_formatstring)) 
                {
                    _formatstring = "F2";
                }
                return _formatstring;
            }
            set
            {
                _formatstring = value;
            }
        }

        /// <summary>
        /// NonEmptyBehaviour
        /// </summary>
        [DataMemberAttribute()]
        public ushort NonEmptyBehavior
        {
            get { return _nonemptybehavior; }
            set 
            { 
                // Assigning any value, 0 included, marks the behavior as specified;
                // NonEmptyBehaviorSpecified can still be cleared afterwards.
                _nonemptybehavior = value;
                _nonemptybehaviorspecified = true;
            }
        }

        [DataMemberAttribute()]
        public bool NonEmptyBehaviorSpecified
        {
            get { return _nonemptybehaviorspecified; }
            set { _nonemptybehaviorspecified = value; }
        }

        /// <summary>
        /// Expression that resulted in this cell
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string Expression
        {
            get { return _expression; }
            set { _expression = value; }
        }
		private string _expression;
        #endregion
    }
}
