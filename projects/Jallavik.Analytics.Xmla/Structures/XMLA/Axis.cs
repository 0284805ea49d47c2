/*
 * Describes one query axis: a name, lists of cross products, tuples and measures, and single
 * members and function objects, all exposed as data-contract members.
 */
using System;
using  System.Collections.Generic;
using  System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContractAttribute()]
    public class Axis
    {
        /// <summary>
        /// Name is the only member with no default value; it stays null until it is set.
        /// </summary>
        private string _name;
        private List<CrossProductType> _crossproducts;
        private List<TupleType> _tuples;
        private MembersType _members;
        private FunctionType _function;
        private List<MeasureType> _measures;

        /// <summary>
        /// Name of the Axis
        /// </summary>
        [DataMemberAttribute()]
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }

        /// <summary>
        /// List of CrossProducts
        /// </summary>
        [DataMemberAttribute()]
        public List<CrossProductType> CrossProducts
        {
            // Each collection getter creates an empty list on first read, so callers can add to
            // CrossProducts, Tuples or Measures without a null check; assigning null makes the
            // next read create a fresh empty list.
            get
            {
                if (_crossproducts == null) _crossproducts = new List<CrossProductType>();
                return _crossproducts;
            }

            set { _crossproducts = value; }
        }

        /// <summary>
        /// List of Tuples
        /// </summary>
        [DataMemberAttribute()]
        public List<TupleType> Tuples
        {
            get
            {
                if (_tuples == null) _tuples = new List<TupleType>();
                return _tuples;
            }

            set { _tuples = value; }
        }

        /// <summary>
        /// Members of the Axis
        /// </summary>
        [DataMemberAttribute()]
        public MembersType Members
        {
            // Reading Members or Function also creates a default object on first access, so an
            // axis never reports a null Members or Function, even when none was supplied.
            get
            {
                if (_members == null) _members = new MembersType();
                return _members;
            }

            set { _members = value; }
        }

        /// <summary>
        /// Function of the Axis
        /// </summary>
        [DataMemberAttribute()]
        public FunctionType Function
        {
            get
            {
                if (_function == null) _function = new FunctionType();
                return _function;
            }

            set { _function = value; }
        }

        /// <summary>
        /// List of Measures
        /// </summary>
        [DataMemberAttribute()]
        public List<MeasureType> Measures
        {
            get 
            {
                if (_measures == null) _measures = new List<MeasureType>();
                return _measures;
            }
            
            set { _measures = value; }
		}
	}
}
