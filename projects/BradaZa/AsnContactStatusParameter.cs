/*
 * Models a BER SEQUENCE of a required ENUMERATED type code and a required UTF8String value,
 * followed by an optional open extension that holds any further components. Decode clears the
 * fields with Init, reads both fields in order and gathers any leftovers into extElem1. Encode
 * writes the same parts in reverse order, and Print nests each set field one level deeper.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContactStatusParameter : Asn1Type
	{
		public AsnContactStatusParameter()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnContactStatusParameter(AsnContactStatusParameter_typeOfValue typeOfValue_, Asn1UTF8String u8sValue_)
		{
			typeOfValue = typeOfValue_;
			u8sValue = u8sValue_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnContactStatusParameter(int typeOfValue_, string u8sValue_)
		{
			typeOfValue = new AsnContactStatusParameter_typeOfValue(typeOfValue_);
			u8sValue = new Asn1UTF8String(u8sValue_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/**
		* 
		* The _Init_ functions initializes (nullify) all 
		* member variables.
		* 
		**/

		public void Init()
		{
			typeOfValue = null;
			u8sValue = null;
			extElem1 = null;
		}

		/**
		* 
		* @param buffer - Place to copy data from.
		* @exception Com.Garlabex.Asn1.Runtime.Asn1Exception
		* @exception Com.Garlabex.Asn1.Runtime.Asn1IOException
		* 
		**/
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int tlvLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Clearing first means no field from an earlier decode of this object survives into
			// the new result.
			Init();
			Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, tlvLength);

			IntHolder l = new IntHolder();
			/* decode element typeOfValue */
			if (ctxt.MatchElemTag(0, 0, 10, l, false))
			{
				// Universal tag 10 is ENUMERATED and must come first; if the first element carries
				// another tag, decoding stops with a missing-required exception.
				typeOfValue = new AsnContactStatusParameter_typeOfValue();
				typeOfValue.Decode(buffer, true, l.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			/* decode element u8sValue */
			if (ctxt.MatchElemTag(0, 0, 12, l, false))
			{
				// Universal tag 12 is UTF8String and must come second.
				u8sValue = new Asn1UTF8String();
				u8sValue.Decode(buffer, true, l.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Anything left in the sequence after both fields is treated as extension data.
			if (!ctxt.Expired())
			{
				Asn1Tag _tag;
				_tag = buffer.PeekTag();
				/* check for extension marker */
				if (_tag.Equals(0, 0, 10) || _tag.Equals(0, 0, 12))
				{
					// A further tag 10 or 12 would repeat a root field, so it is rejected as out
					// of order instead of being taken as an extension.
					throw new Asn1SeqOrderException();
				}
				else
					extElem1 = new Asn1OpenExt();
				/* decode "..." if present */
				while (!ctxt.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else
			{
				extElem1 = null;
			}

			if (explicitTagging && tlvLength == Asn1Type.INDEFINITE_LEN)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		/**
		* 
		* @param buffer - Place to copy data to.
		* @exception Com.Garlabex.Asn1.Runtime.Asn1Exception
		* @exception Com.Garlabex.Asn1.Runtime.Asn1IOException
		* 
		**/
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;

			int tmpLength; /* for collecting length temporarily */
			// Parts are encoded in reverse (extension, then u8sValue, then typeOfValue) because
			// the tag and length are added after their content, so the fields appear in declared
			// order in the output. Both fields must be non-null here.
			if (extElem1 != null)
			{
				tmpLength = extElem1.Encode(buffer, false);
				encodedLength += tmpLength;
			}
			tmpLength = u8sValue.Encode(buffer, true);
			encodedLength += tmpLength;
			tmpLength = typeOfValue.Encode(buffer, true);
			encodedLength += tmpLength;
			if (explicitTagging)
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			return encodedLength;
		}

		/**
		* 
		* @param _out - Output stream which is to receive the PrintStream
		* @param _varName - shell to associate with printed value.
		* 
		**/
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (typeOfValue != null)
				typeOfValue.Print(_out, "typeOfValue", _level + 1);

			if (u8sValue != null)
				u8sValue.Print(_out, "u8sValue", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

		public AsnContactStatusParameter_typeOfValue typeOfValue;
		public Asn1UTF8String u8sValue;
		public Asn1OpenExt extElem1;
	}
}
