using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// Extensible SEQUENCE wrapping one required SEQContactStatusRequest. Trailing unknown
	/// components are preserved in extElem1.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContactStatusRequestArgument : Asn1Type
	{
		public AsnContactStatusRequestArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnContactStatusRequestArgument(SEQContactStatusRequest request_)
		{
			request = request_;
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
			request = null;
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
			// Clears the fields before decoding, so earlier values cannot leak into a failed
			// decode.
			Init();
			Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, tlvLength);

			IntHolder l = new IntHolder();
			/* decode element request */
			if (ctxt.MatchElemTag(0, 32, 16, l, false))
			{
				request = new SEQContactStatusRequest();
				request.Decode(buffer, true, l.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (!ctxt.Expired())
			{
				Asn1Tag _tag;
				_tag = buffer.PeekTag();
				/* check for extension marker */
				if (_tag.Equals(0, 32, 16))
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
			// The extension is encoded before the request because the buffer is filled backwards,
			// so it follows the request on the wire. request must be set.
			if (extElem1 != null)
			{
				tmpLength = extElem1.Encode(buffer, false);
				encodedLength += tmpLength;
			}
			tmpLength = request.Encode(buffer, true);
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

			if (request != null)
				request.Print(_out, "request", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

		public SEQContactStatusRequest request;
		public Asn1OpenExt extElem1;
	}
}
