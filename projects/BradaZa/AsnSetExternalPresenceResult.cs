/*
 * Wraps a single required integer, bSuccess, with room for extension components, as a BER
 * SEQUENCE. Decode insists on an INTEGER first and puts any further components into extElem1, and
 * Encode writes extElem1 before bSuccess so that the finished output reads bSuccess first.
 */
using System;
using Com.Garlabex.Asn1.Runtime;


using System.Security;
using System.Runtime.InteropServices;


namespace BradaZa
{
	[ComVisible(false)]
	public class AsnSetExternalPresenceResult: Asn1Type
	{
		public Asn1Integer bSuccess;
		public Asn1OpenExt extElem1;

		public AsnSetExternalPresenceResult(): base()
		{ 
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}
	    public AsnSetExternalPresenceResult(Asn1Integer bSuccess_): base()
		{ 
			this.bSuccess = bSuccess_;
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}
	    public AsnSetExternalPresenceResult(long bSuccess_): base()
		{ 
			// Builds the Asn1Integer from a long; for example, passing 1 stores an Asn1Integer
			// holding 1.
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
			// Runs only if bytes remain after bSuccess; the inner loop consumes everything up to
			// the end of the SEQUENCE, so one pass is enough.
			while (!_context.Expired())
			{
				Asn1Tag peek = buffer.PeekTag();

				// A second INTEGER here would be a repeated bSuccess and raises
				// Asn1SeqOrderException.
				if (false
					 || peek.Equals(0x00, 0x000, 2)
					)
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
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
			encodedLength += bSuccess.Encode(buffer, true);

			// With false, only the content bytes are written and counted; the SEQUENCE tag and
			// length are added and counted only when explicitTagging is true.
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
