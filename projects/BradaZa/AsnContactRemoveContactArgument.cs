using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// Extensible SEQUENCE with one required UTF8String contact ID. Any components after the root
	/// are kept in extElem1 so they survive decode and re-encode.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContactRemoveContactArgument : Asn1Type
	{
		public AsnContactRemoveContactArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnContactRemoveContactArgument(Asn1UTF8String u8sContactID_)
		{
			u8sContactID = u8sContactID_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnContactRemoveContactArgument(string u8sContactID_)
		{
			u8sContactID = new Asn1UTF8String(u8sContactID_);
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
			u8sContactID = null;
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
			// Init clears the fields first, so no value left from an earlier decode survives a
			// partial or failed decode.
			int tlvLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, tlvLength);

			IntHolder l = new IntHolder();
			/* decode element u8sContactID */
			if (ctxt.MatchElemTag(0, 0, 12, l, false))
			{
				u8sContactID = new Asn1UTF8String();
				u8sContactID.Decode(buffer, true, l.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (!ctxt.Expired())
			{
				Asn1Tag _tag;
				_tag = buffer.PeekTag();
				/* check for extension marker */
				if (_tag.Equals(0, 0, 12))
				{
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
			// The extension is written first because the buffer fills backwards, so it ends up
			// after the contact ID. u8sContactID must be set before encoding.
			if (extElem1 != null)
			{
				tmpLength = extElem1.Encode(buffer, false);
				encodedLength += tmpLength;
			}
			tmpLength = u8sContactID.Encode(buffer, true);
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

			if (u8sContactID != null)
				u8sContactID.Print(_out, "u8sContactID", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

		public Asn1UTF8String u8sContactID;
		public Asn1OpenExt extElem1;
	}
}
