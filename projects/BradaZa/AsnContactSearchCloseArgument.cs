using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// Extensible SEQUENCE carrying the required client search ID as an INTEGER. Unknown trailing
	/// components are kept in extElem1.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContactSearchCloseArgument : Asn1Type
	{
		public AsnContactSearchCloseArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnContactSearchCloseArgument(Asn1Integer iClientSearchID_)
		{
			iClientSearchID = iClientSearchID_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnContactSearchCloseArgument(long iClientSearchID_)
		{
			iClientSearchID = new Asn1Integer(iClientSearchID_);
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
			iClientSearchID = null;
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
			// Fields are cleared before decoding, so a failed decode leaves nulls rather than
			// values from an earlier decode.
			int tlvLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, tlvLength);

			IntHolder l = new IntHolder();
			/* decode element iClientSearchID */
			if (ctxt.MatchElemTag(0, 0, 2, l, false))
			{
				iClientSearchID = new Asn1Integer();
				iClientSearchID.Decode(buffer, true, l.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (!ctxt.Expired())
			{
				Asn1Tag _tag;
				_tag = buffer.PeekTag();
				/* check for extension marker */
				if (_tag.Equals(0, 0, 2))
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
			// Written before the search ID because the buffer grows backward, so on the wire the
			// extension follows the ID. iClientSearchID must be non-null here.
			if (extElem1 != null)
			{
				tmpLength = extElem1.Encode(buffer, false);
				encodedLength += tmpLength;
			}
			tmpLength = iClientSearchID.Encode(buffer, true);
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

			if (iClientSearchID != null)
				iClientSearchID.Print(_out, "iClientSearchID", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

		public Asn1Integer iClientSearchID;
		public Asn1OpenExt extElem1;
	}
}
