/*
 * Represents an argument with no known fields, encoded as an extensible ASN.1 SEQUENCE whose only
 * possible content is unknown extension components kept in extElem1. Decode collects whatever lies
 * inside the sequence, Encode writes it back, and Print shows it.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	// Server Access Protocol Management values : set database in progress status arguments
	
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public  class AsnMgmtDatabaseUpdateInProgressArgument : Asn1Type 
	{
		public Asn1OpenExt extElem1;

		public AsnMgmtDatabaseUpdateInProgressArgument()
		{
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, 
			Int32 implicitLength)
		{
			Int32 content_length;
			content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, content_length);
			IntHolder lenHolder = new IntHolder();


			// With no root elements there is no order to check, so any content at all is gathered
			// as extension data.
			if (!_context.Expired ())
			{
				extElem1 = new Asn1OpenExt();
				while (false == _context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}

			if (explicitTagging && (content_length == INDEFINITE_LENGTH))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		
		public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
		{
			Int32 encodedLength = 0;
			Int32 implicitLength;

			if (extElem1 != null)
			{
				implicitLength = extElem1.Encode(buffer, false);
				encodedLength += implicitLength;
			}

			// With extElem1 null, encodedLength is 0 and the result is an empty SEQUENCE: just its
			// tag and a zero length.
			if (explicitTagging)
			{
				encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
			}

			return encodedLength;
		}

		public override void Print (System.IO.TextWriter _out, string _varName, Int32 _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}

}
