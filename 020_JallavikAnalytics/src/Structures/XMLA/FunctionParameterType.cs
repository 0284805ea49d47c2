/*
 * Describes one function argument as a boxed value and the type it is meant to have.
 */
using System;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
     [DataContract]
    public class FunctionParameterType
    {
        private object _value;
        private Type _valuetype;
        [DataMember]
        public object Value
        {
            // A null value is replaced by boxed int 0 on first read and stored, so assigning null
            // and reading again still gives 0.
            get
            {
                if(_value==null)
                {
                    _value=0;
                }
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        [DataMember]
        public Type ValueType
        {
            // With no type set, reads report typeof(double) and store it.
            get
            {
                if (_valuetype == null)
                {
                    _valuetype = typeof(double);
                }
                return _valuetype;
            }
            set { _valuetype = value; }
        }
    }
}
