namespace Com.Garlabex.Asn1.Runtime {

	/// <summary> This is an implementation of an attribute list that uses
	/// an ArrayList to manage its attributes.
	/// </summary>
	public class XmlAttributes {

		/// <summary>Class constructor.
		///</summary>
		public XmlAttributes() {
			// ArrayList holds XmlAttribute entries in insertion order, and duplicates are allowed.
			MainList = new System.Collections.ArrayList();
		}

		/// <summary> Copy constructor.
		/// 
		/// </summary>
		/// <param name="arrayList">The existing attributes.
		/// </param>
		public XmlAttributes(XmlAttributes arrayList) {
			// Clone is shallow, so the copy shares XmlAttribute objects with the source, and a
			// SetValue on one list shows in the other. SetAttribute replaces the entry, so it does
			// not affect the other list.
			MainList = (System.Collections.ArrayList)arrayList.MainList.Clone();
		}

		/// <summary> Add an XML Attribute at the end of the list.
		/// 
		/// </summary>
		/// <param name="Uri">The Namespace URI, or the empty string if none is available.
		/// </param>
		/// <param name="Lname">The local name, or the empty string if Namespace processing is not being performed.
		/// </param>
		/// <param name="Qname">The qualified (prefixed) name.
		/// </param>
		/// <param name="Type">The attribute type (as a string).
		/// </param>
		/// <param name="Value"> The attribute value (or an empty string).
		/// 
		/// </param>
		virtual public void Add(string Uri, string Lname, string Qname, string Type, string Value) {
			// Add never checks for an existing name, so a Qname can occur more than once.
			XmlAttribute temp = new XmlAttribute(Uri, Lname, Qname, Type, Value);
			MainList.Add(temp);
		}

		/// <summary>
		/// Remove all attributes from the list.
		/// 
		/// </summary>
		virtual public void Clear() {
			MainList.Clear();
		}

		/// <summary>Get the index of an attribute (by Qname).
		/// 
		/// </summary>
		/// <param name="Qname">The qualified (prefixed) name.
		/// 
		/// </param>
		/// <returns> The index of the XmlAttribute, or -1 if it does not exist.
		/// 
		/// </returns>
		virtual public int GetIndex(string Qname) {
			// The search runs from the end, so when names repeat, the last attribute added wins.
			int i = GetLength() - 1;
			// A null att_fullName on any entry checked throws NullReferenceException.
			while ((i >= 0) && (!((XmlAttribute)MainList[i]).att_fullName.Equals(Qname))) {
				i--;
			}

			if (i >= 0) return i;

			return - 1;
		}

		/// <summary>Get the index of an attribute (by Uri and Lname).
		/// 
		/// </summary>
		/// <param name="Uri">The Namespace URI, or the empty string if none is available.
		/// </param>
		/// <param name="Lname">The local name, or the empty string if Namespace processing is not being performed.
		/// 
		/// </param>
		/// <returns> The index of the XmlAttribute, or -1 if it does not exist.
		/// 
		/// </returns>
		virtual public int GetIndex(string Uri, string Lname) {
			int i = GetLength() - 1;
			// Both the local name and the URI must match, and the comparison is ordinal and
			// case-sensitive.
			while ((i >= 0) && ((!((XmlAttribute)MainList[i]).att_localName.Equals(Lname)) || (!((XmlAttribute)MainList[i]).att_URI.Equals(Uri)))) {
				i--;
			}

			if (i >= 0) return i;

			return - 1;
		}

		/// <summary> Return the number of attributes in the list.
		/// 
		/// </summary>
		/// <returns> The number of attributes currently in the list.
		/// 
		/// </returns>
		virtual public int GetLength() {
			return MainList.Count;
		}

		/// <summary> Look up an attribute's local name by index.
		/// 
		/// </summary>
		/// <param name="index">The attribute index (zero-based).
		/// 
		/// </param>
		/// <returns> The local name, or the empty string if Namespace processing is not being performed.
		/// 
		/// </returns>
		virtual public string GetLocalName(int index) {
			// An out-of-range index gives an empty string instead of an exception, so callers
			// cannot tell a missing attribute from an empty name.
			try {
				return ((XmlAttribute)MainList[index]).att_localName;
			}
			catch (System.ArgumentOutOfRangeException) {
				return "";
			}
		}

		/// <summary> Look up an attribute's Full (prefixed) name by index.
		/// 
		/// </summary>
		/// <param name="index">The attribute index (zero-based).
		/// 
		/// </param>
		/// <returns> The Full name, or the empty string if it's unavailable.
		/// 
		/// </returns>
		virtual public string GetFullName(int index) {
			try {
				return ((XmlAttribute)MainList[index]).att_fullName;
			}
			catch (System.ArgumentOutOfRangeException) {
				return "";
			}
		}

		/// <summary> Look up an attribute's type by index.
		/// 
		/// </summary>
		/// <param name="index">The attribute index (zero-based).
		/// 
		/// </param>
		/// <returns> The attribute's type, or an empty string if it's unavailable.
		/// 
		/// </returns>
		virtual public string GetType(int index) {
			try {
				return ((XmlAttribute)MainList[index]).att_type;
			}
			catch (System.ArgumentOutOfRangeException) {
				return "";
			}
		}

		/// <summary> Look up an attribute's Namespace URI by index.
		/// 
		/// </summary>
		/// <param name="index">The attribute index (zero-based).
		/// 
		/// </param>
		/// <returns> The Namespace URI, or the empty string if none is available.
		/// 
		/// </returns>
		virtual public string GetURI(int index) {
			try {
				return ((XmlAttribute)MainList[index]).att_URI;
			}
			catch (System.ArgumentOutOfRangeException) {
				return "";
			}
		}

		/// <summary> Look up an attribute's value by index.
		/// 
		/// </summary>
		/// <param name="index">The attribute index (zero-based).
		/// 
		/// </param>
		/// <returns> The attribute's value, or the empty string if it's unavailable.
		/// 
		/// </returns>
		virtual public string GetValue(int index) {
			try {
				return ((XmlAttribute)MainList[index]).att_value;
			}
			catch (System.ArgumentOutOfRangeException) {
				return "";
			}
		}

		/// <summary> Set an attribute's local name by index.
		/// 
		/// </summary>
		/// <param name="index">The attribute index (zero-based).
		/// </param>
		/// <param name="LocalName">The attribute's local name.
		/// 
		/// </param>
		virtual public void SetLocalName(int index, string LocalName) {
			((XmlAttribute)MainList[index]).att_localName = LocalName;
		}

		/// <summary> Set an attribute's Full name by index.
		/// 
		/// </summary>
		/// <param name="index">The attribute index (zero-based).
		/// </param>
		/// <param name="FullName">The attribute's Full name.
		/// 
		/// </param>
		virtual public void SetFullName(int index, string FullName) {
			((XmlAttribute)MainList[index]).att_fullName = FullName;
		}

		/// <summary> Set an attribute's type by index.
		/// 
		/// </summary>
		/// <param name="index">The attribute index (zero-based).
		/// </param>
		/// <param name="Type">The attribute's type.
		/// 
		/// </param>
		virtual public void SetType(int index, string Type) {
			((XmlAttribute)MainList[index]).att_type = Type;
		}

		/// <summary> Set an attribute's Namespace URI by index.
		/// 
		/// </summary>
		/// <param name="index">The attribute index (zero-based).
		/// </param>
		/// <param name="URI">The attribute's Namespace URI.
		/// 
		/// </param>
		virtual public void SetURI(int index, string URI) {
			((XmlAttribute)MainList[index]).att_URI = URI;
		}

		/// <summary> Set an attribute's value by index.
		/// 
		/// </summary>
		/// <param name="index">The attribute index (zero-based).
		/// </param>
		/// <param name="Value">The attribute's value.
		/// 
		/// </param>
		virtual public void SetValue(int index, string Value) {
			((XmlAttribute)MainList[index]).att_value = Value;
		}

		/// <summary>Remove an attribute from the list.
		/// 
		/// </summary>
		/// <param name="index">The attribute index (zero-based).
		/// 
		/// </param>
		virtual public void RemoveAttribute(int index) {
			try {
				MainList.RemoveAt(index);
			}
			catch (System.ArgumentOutOfRangeException) {
				// The list's ArgumentOutOfRangeException is rethrown as IndexOutOfRangeException,
				// so callers must catch that type.
				throw new System.IndexOutOfRangeException("The index is out of range");
			}
		}

		/// <summary>Remove an attribute identified by its local name.
		/// 
		/// </summary>
		/// <param name="indexName">The local name of the attribute.
		/// </param>
		virtual public void RemoveAttribute(System.String indexName) {
			// Only the last attribute with a matching local name is removed, regardless of its
			// URI. No match is a silent no-op.
			try {
				int i = GetLength() - 1;
				while ((i >= 0) && (!((XmlAttribute)MainList[i]).att_localName.Equals(indexName))) {
					i--;
				}
				if (i >= 0) {
					MainList.RemoveAt(i);
				}
			}
			catch (System.ArgumentOutOfRangeException) {
				throw new System.IndexOutOfRangeException("The index is out of range");
			}
		}

		/// <summary>Set an Attribute at a special index.
		/// 
		/// </summary>
		/// <param name="index">The attribute index (zero-based).
		/// </param>
		/// <param name="Uri">The Namespace URI, or the empty string if none is available.
		/// </param>
		/// <param name="Lname">The local name, or the empty string if Namespace processing is not being performed.
		/// </param>
		/// <param name="Qname">The qualified (prefixed) name.
		/// </param>
		/// <param name="Type">The attribute type (as a string).
		/// </param>
		/// <param name="Value">The attribute value (or an empty string).
		/// 
		/// </param>
		virtual public void SetAttribute(int index, string Uri, string Lname, string Qname, string Type, string Value) {
			// Unlike the Get methods, SetAttribute and the single-field setters throw
			// ArgumentOutOfRangeException for a bad index.
			MainList[index] = new XmlAttribute(Uri, Lname, Qname, Type, Value);
		}

		/// <summary>Set new Attributes to this instance.
		/// 
		/// </summary>
		/// <param name="Source">The attributes to assign to this instance.
		/// 
		/// </param>
		virtual public void SetAttributes(XmlAttributes Source) {
			// The list is shared, not copied, so later changes through either instance affect
			// both.
			MainList = Source.MainList;
		}

		/// <summary>
		/// Look up the type of an attribute by Qname.
		/// 
		/// </summary>
		/// <param name="Qname">The qualified (prefixed) name.
		/// 
		/// </param>
		/// <returns> The attribute's type, or an empty string if it's unavailable.
		/// 
		/// </returns>
		virtual public string GetType(string Qname) {
			int i = GetIndex(Qname);

			// A missing Qname gives an empty string, which cannot be told apart from an empty
			// type.
			if (i != - 1)
				return ((XmlAttribute)MainList[i]).att_type;

			return "";
		}

		/// <summary>Look up the type of an attribute by Lname.
		/// 
		/// </summary>
		/// <param name="Uri">The Namespace URI, or the empty string if none is available.
		/// </param>
		/// <param name="Lname">The local name, or the empty string if Namespace processing is not being performed.
		/// 
		/// </param>
		/// <returns> The attribute's type, or an empty string if it's unavailable.
		/// 
		/// </returns>
		virtual public string GetType(string Uri, string Lname) {
			int i = GetIndex(Uri, Lname);

			if (i != - 1)
				return ((XmlAttribute)MainList[i]).att_type;

			return "";
		}

		/// <summary> Look up the value of an attribute by Qname.
		/// 
		/// </summary>
		/// <param name="Qname">The attribute Qname.
		/// 
		/// </param>
		/// <returns> The attribute's value, or an empty string if it's unavailable.
		/// 
		/// </returns>
		virtual public string GetValue(string Qname) {
			int i = GetIndex(Qname);

			if (i != - 1)
				return ((XmlAttribute)MainList[i]).att_value;

			return "";
		}

		/// <summary> Look up the value of an attribute by Lname.
		/// 
		/// </summary>
		/// <param name="Uri">The Namespace URI, or the empty string if none is available.
		/// </param>
		/// <param name="Lname">The local name, or the empty string if Namespace processing is not being performed.
		/// 
		/// </param>
		/// <returns> The attribute's value, or an empty string if it's unavailable.
		/// 
		/// </returns>
		virtual public string GetValue(string Uri, string Lname) {
			int i = GetIndex(Uri, Lname);

			if (i != - 1)
				return ((XmlAttribute)MainList[i]).att_value;

			return "";
		}

		//////////////////////////////////////////////////////////////////////
		// Internal state.

		private System.Collections.ArrayList MainList;

		/// <summary>
		/// A plain mutable record. Its fields are changed in place by the index-based setters.
		/// </summary>
		public class XmlAttribute {
			public XmlAttribute(string Uri, string Lname, string Qname, string Type, string Value) {
				att_URI = Uri;
				att_localName = Lname;
				att_fullName = Qname;
				att_type = Type;
				att_value = Value;
			}

			public string att_URI;

			public string att_localName;

			public string att_fullName;

			public string att_type;

			public string att_value;
		}
	}
}
