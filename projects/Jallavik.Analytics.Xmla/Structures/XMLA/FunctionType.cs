/*
 * Describes a function by name, return type and parameter list, as held by MemberType.Function.
 * The Name and Parameters getters replace null with an empty string or a new list and keep it;
 * ReturnType has no default and may read as null.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    /// <remarks/>
    [SerializableAttribute()]
    [DataContractAttribute()]
    public partial class FunctionType
    {
        private string _name;
        private Type _returntype;
        private List<FunctionParameterType> _parameters;


        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                if (_name == null)
                {
                    _name = string.Empty;
                }
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        [DataMemberAttribute()]
        public Type ReturnType
        {
            get
            {
                return _returntype;
            }
            set
            {
                _returntype = value;
            }
        }

        [DataMemberAttribute()]
        public List<FunctionParameterType> Parameters
        {
            get
            {
                // The list is created once and then shared, so adding parameters through this
                // property changes the stored function.
                if (_parameters == null)
                {
                    _parameters = new List<FunctionParameterType>();
                }
                return _parameters;
            }
            set
            {
                _parameters = value;
            }
        }
    }
}
