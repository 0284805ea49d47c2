/*
 * Describes one query axis by its name plus its cross products, tuples, members, function and
 * measures. Each object or list property is built on first read, so those getters never return
 * null, though Name can.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContract]
    public class Axis
    {
        #region Variables
        private string _name;
        private List<CrossProductType> _crossproducts;
        private List<TupleType> _tuples;
        private MembersType _members;
        private FunctionType _function;
        private List<MeasureType> _measures;
        #endregion

        #region Public Variables
        [DataMember]
        public string Name 
        {
         get { return _name; }
         set { _name = value; }
        }
 
        [DataMember]
        public List<CrossProductType> CrossProducts
        {
         // The getter stores the new empty list, so a serializer reading this Axis will write it
         // out; assigning null just makes the next read create a new list.
         get 
            {
                if (_crossproducts == null) { _crossproducts = new List<CrossProductType>(); }
                return _crossproducts; 
            }
         set { _crossproducts = value; }
        }
 
        [DataMember]
        public List<TupleType> Tuples
        {
         get
            {
             if (_tuples == null) { _tuples = new List<TupleType>(); }
             return _tuples; 
            }

         set { _tuples = value; }
        }

        [DataMember]
        public MembersType Members
        {
            get 
            {
                // Unlike the list properties, Members and Function create a default single object
                // on first read.
                if (_members == null) { _members = new MembersType(); }
                return _members; 
            }

            set { _members = value; }
        }
 

        [DataMember]
        public FunctionType Function
        {
            get
            {
                if (_function == null) { _function = new FunctionType(); }
                return _function;
            }

            set { _function = value; }
        }

        [DataMember]
        public List<MeasureType> Measures
        {
            get 
            {
                if (_measures == null) { _measures = new List<MeasureType>(); }
                return _measures; 
            }

            set { _measures = value; }
        }
        #endregion

    }
}
