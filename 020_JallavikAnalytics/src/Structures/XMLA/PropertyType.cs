/*
 * Data contract carrying one Name string, which stays null until set.
 */
using System;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
	[Serializable()]
	[DataContract]
	public class PropertyType
	{
		public PropertyType()
		{
		}

		private string _name;

		[DataMember]
		public string Name
		{
			get { return _name; }
			set { this._name = value; }
		}
	}
}
