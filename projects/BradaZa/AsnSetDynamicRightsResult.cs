/*
 * Holds a result made of a required integer iResult, a required AsnUserDynamicRights structure and
 * any trailing extension components, and moves it to and from BER as a SEQUENCE. Decode reads the
 * two fields in that order, throws when either is missing and gathers everything after them into
 * extElem1; Encode writes them back to front; Print dumps whichever fields are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;


using System.Security;
using System.Runtime.InteropServices;


namespace BradaZa
{
    [ComVisible(false)]
    public class AsnSetDynamicRightsResult : Asn1Type
    {
	public Asn1Integer iResult;
	public AsnUserDynamicRights dynamicRights;
	/// <summary>
	/// Holds every component that follows the two known fields; stays null when the encoding had
	/// none.
	/// </summary>
	public Asn1OpenExt extElem1;

		public AsnSetDynamicRightsResult(): base()
		{ 
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
	    public AsnSetDynamicRightsResult(Asn1Integer iResult_, AsnUserDynamicRights dynamicRights_): base()
		{ 
			this.iResult = iResult_;
			this.dynamicRights = dynamicRights_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
	    public AsnSetDynamicRightsResult(long iResult_, AsnUserDynamicRights dynamicRights_): base()
		{ 
			this.iResult = new Asn1Integer(iResult_);
			this.dynamicRights = dynamicRights_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public void Init()
		{
			iResult = null;
			dynamicRights = null;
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

			// Clearing first means a reused instance never keeps extElem1 or field values from an
			// earlier decode.
			Init();
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();
            // Universal tag 2 is INTEGER; if the first element carries any other tag, decoding
            // stops with Asn1MissingRequiredException.
            if (_context.MatchElemTag(0x00, 0x000, 2, lenHolder))
            {
                iResult = new Asn1Integer();
                iResult.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw (new Asn1MissingRequiredException(buffer));
            };
            if (_context.MatchElemTag(0x00, 0x20, 16, lenHolder))
			{
				dynamicRights = new AsnUserDynamicRights();
				dynamicRights.Decode(buffer, true, lenHolder.mValue);
            }
			else {
				throw (new Asn1MissingRequiredException(buffer));
			};
			while (!_context.Expired())
			{
				Asn1Tag peek = buffer.PeekTag();

				// Another INTEGER or constructed SEQUENCE here is a known field out of place and
				// is rejected; any other tag starts the extension, which then swallows every
				// remaining component, so the outer loop runs at most once.
				if (false
					 || peek.Equals(0x00, 0x000, 2)
					 || peek.Equals(0x00, 0x20, 16)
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
			// Because the SEQUENCE header is added after the content, the buffer fills from the
			// end, so extensions go in first and iResult last; iResult and dynamicRights must both
			// be non-null here.
			encodedLength += dynamicRights.Encode(buffer, true);
			encodedLength += iResult.Encode(buffer, true);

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
			if (iResult != null)
			{
				iResult.Print(_out, "iResult", _level + 1);
			}
			if (dynamicRights != null)
			{
				dynamicRights.Print(_out, "dynamicRights", _level + 1);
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
