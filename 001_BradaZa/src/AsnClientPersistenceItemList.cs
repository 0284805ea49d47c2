/*
 * Holds an array of AsnClientPersistenceItem as an ASN.1 SEQUENCE OF and converts it to and from
 * BER. Decode reads items until its length context is used up and replaces elements with a new
 * array. Encode writes the items from last to first with an optional SEQUENCE header, and Print
 * prints each item under an indexed name.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{	/// <summary>
	/// ASN.1 SEQUENCE OF class AsnClientPersistenceItemList
	/// </summary>
	public class AsnClientPersistenceItemList: Asn1Type
	{
		/// <summary>
		/// Null after the parameterless constructor. Encode needs a non-null array, and a null
		/// entry in it fails in Encode and Print.
		/// </summary>
		public AsnClientPersistenceItem[] elements;

		public AsnClientPersistenceItemList() 
		{
			elements = null;
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}
		/// <summary>
		/// Creates numRecords empty slots, which must be filled before Encode or Print.
		/// </summary>
		public AsnClientPersistenceItemList(int numRecords)
		{
			elements = new AsnClientPersistenceItem[numRecords];
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceItemList(AsnClientPersistenceItem[] elements_)
		{
			elements = elements_;
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool
explicitTagging, int implicitLength)
		{
			int decodeLen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			System.Collections.ArrayList _array_= new System.Collections.ArrayList();
			Asn1BerDecodeContext _dc_ = new Asn1BerDecodeContext(buffer, decodeLen);
			AsnClientPersistenceItem _item_;
			int _size_ = 0;
			// Content of zero length yields a zero-length array, not null.
			while (!_dc_.Expired())
			{
				_item_ = new AsnClientPersistenceItem();
				// Each item reads its own SEQUENCE tag because it is decoded with explicit
				// tagging, so the _size_ argument of 0 is never used as a length.
				_item_.Decode(buffer, true, _size_);
				_array_.Add(_item_);
			}
			// Items are first gathered in an ArrayList because their count is unknown until the
			// content ends, then copied into an array of exactly that size.
			elements = new AsnClientPersistenceItem[_array_.Count];
			System.Collections.ArrayList sourceArray = _array_;
			object[] destinationArray = elements;
			Asn1Util.ToArray((System.Collections.ICollection)sourceArray, destinationArray);

			if (explicitTagging && decodeLen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool
explicitTagging)
		{
			int totalLen = 0;
			int _len_;

			// Encodes from the last element down, in keeping with the reverse member order the
			// item types use in their own Encode.
			for (int _count = elements.Length-1; _count>=0; _count--) {
				_len_ = elements[_count].Encode(buffer, true);
				totalLen += _len_;
			}

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}


		public override void Print(System.IO.TextWriter _out, string _varName, int
_level)
		{
			if (elements != null) {
				for (int _idx = 0; _idx < elements.Length; _idx++) {
					string _curvar_ = _varName + "[" + _idx.ToString() + "]";
					// Elements print at the list's own level, each named with its index, for
					// example changedItems[0].
					elements[_idx].Print(_out, _curvar_, _level);
				}
			}
		}
	} // end of class AsnClientPersistenceItemList
} // end of namespace BradaZa
