/*
 * Encodes and decodes a result holding one required integer, bSuccess, plus trailing extension
 * components, as a BER SEQUENCE, with the same layout as AsnSetExternalPresenceResult. Decode
 * reads the INTEGER or throws, then gathers the leftovers into extElem1; Encode builds the bytes
 * from the end, so extensions are written before bSuccess.
 */
using System;
using Com.Garlabex.Asn1.Runtime;


using System.Security;
using System.Runtime.InteropServices;


namespace BradaZa
{
	[ComVisible(false)]
	public class AsnSetExternalPresencesResult: Asn1Type
	{
		public Asn1Integer bSuccess;
		public Asn1OpenExt extElem1;

		public AsnSetExternalPresencesResult(): base()
		{ 
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}
	    public AsnSetExternalPresencesResult(Asn1Integer bSuccess_): base()
		{ 
			this.bSuccess = bSuccess_;
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}
	    public AsnSetExternalPresencesResult(long bSuccess_): base()
		{ 
			// The long is wrapped in a new Asn1Integer, so 0 gives an Asn1Integer holding 0.
			this.bSuccess = new Asn1Integer(bSuccess_);
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init()
		{
			bSuccess = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength;

			if (explicitTagging)
			{
				totalLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
			}
			else
			{
				totalLength = implicitLength;
			}

			// Without this reset, an instance decoded twice could keep extElem1 from the first
			// message when the second has no extensions.
			Init();
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();
			if (_context.MatchElemTag(0x00, 0x000, 2, lenHolder))
			{
				bSuccess = new Asn1Integer();
				bSuccess.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw (new Asn1MissingRequiredException(buffer));
			};
			while (!_context.Expired())
			{
				Asn1Tag peek = buffer.PeekTag();

				// Only a repeated INTEGER is treated as out of order; any other tag is taken as
				// the start of extension data.
				if (false
					 || peek.Equals(0x00, 0x000, 2)
					)
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				// Consumes every component left in the SEQUENCE, which leaves the outer loop with
				// nothing more to read.
				while(!_context.Expired())
					extElem1.DecodeComponent(buffer);
			};
			if (explicitTagging && (totalLength == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			if (extElem1 != null)
			{
				encodedLength += extElem1.Encode(buffer, false);
			}
			// bSuccess must be set before encoding; the returned length counts it together with
			// any extension bytes.
			encodedLength += bSuccess.Encode(buffer, true);

			if (explicitTagging)
			{
				encodedLength = encodedLength
					 +buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}

			return encodedLength;
		}
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (bSuccess != null)
			{
				bSuccess.Print(_out, "bSuccess", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
