/*
 * Describes one function argument as a value and its type, each of which falls back to a default
 * when it is null at read time.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    /// <remarks/>
    [SerializableAttribute()]
    [DataContractAttribute()]
    public partial class FunctionParameterType
    {
        private object _value;
        private Type _valuetype;

        [DataMemberAttribute()]
        public object Value
        {
            get
            {
                // A null value is replaced by a boxed int 0 and kept, so later reads return that
                // same object.
                if (_value == null)
                {
                    _value = 0;
                }
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        [DataMemberAttribute()]
        public Type ValueType
        {
            get
            {
                // Null reads as typeof(double), and assigning null brings that default back on the
                // next read.
                if (_valuetype == null)
                {
                    _valuetype = typeof(double);
                }
                return _valuetype;
            }
            set
            {
                _valuetype = value;
            }
        }
    }
}
