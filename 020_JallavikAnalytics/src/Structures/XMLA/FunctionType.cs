/*
 * Describes a function by its name, return type and parameter list; MemberType.Function holds one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContract]
    public class FunctionType
    {
        private String _name;
        private Type _returntype;
        private List<FunctionParameterType> _parameters;
        [DataMember]
        public String Name
        {
            // Reads never return null: a missing name becomes, and stays, the empty string.
            get
            {
                if (_name == null)
                {
                    _name = String.Empty;
                }
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        [DataMember]
        public Type ReturnType
        {
            // No default, so this stays null until set.
            get
            {
                return _returntype;
            }
            set
            {
                _returntype = value;
            }
        }
        [DataMember]
        public List<FunctionParameterType> Parameters
        {
            // Created empty on first read, so Parameters.Add works on a new instance.
            get
            {
                if(_parameters==null)
                {
                    _parameters =new List<FunctionParameterType>();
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
