/*
 * Carries a required UTF-8 user ID and a required integer presence value plus any extension
 * components, encoded as a BER SEQUENCE. Decode expects the UTF8String (universal tag 12) and then
 * the INTEGER (tag 2), throwing Asn1MissingRequiredException if either is absent, and collects
 * anything after them into extElem1. Encode emits the fields in reverse order and adds the
 * SEQUENCE header only when asked.
 */
using System;
using Com.Garlabex.Asn1.Runtime;


using System.Security;
using System.Runtime.InteropServices;


namespace BradaZa
{
    [ComVisible(false)]
    public class AsnSetExternalPresenceArgument : Asn1Type
    {
        public Asn1UTF8String u8sUserID;
	public Asn1Integer iPresence;
	public Asn1OpenExt extElem1;

        public AsnSetExternalPresenceArgument(): base()
		{ 
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}
	    public AsnSetExternalPresenceArgument(Asn1UTF8String u8sUserID_, Asn1Integer iPresence_): base()
		{ 
			this.u8sUserID = u8sUserID_;
			this.iPresence = iPresence_;
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}
	    /// <summary>
	    /// Convenience form that wraps a plain string and a long in their ASN.1 holder types.
	    /// </summary>
	    public AsnSetExternalPresenceArgument(String u8sUserID_, long iPresence_): base()
		{ 
			this.u8sUserID = new Asn1UTF8String(u8sUserID_);
			this.iPresence = new Asn1Integer(iPresence_);
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init()
		{
			u8sUserID = null;
			iPresence = null;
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

			// Resets all three fields so values from a previous Decode on the same object cannot
			// survive.
			Init();
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();
			if (_context.MatchElemTag(0x00, 0x000, 12, lenHolder))
			{
				u8sUserID = new Asn1UTF8String();
				u8sUserID.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw (new Asn1MissingRequiredException(buffer));
			};
			if (_context.MatchElemTag(0x00, 0x000, 2, lenHolder))
			{
				iPresence = new Asn1Integer();
				iPresence.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw (new Asn1MissingRequiredException(buffer));
			};
			while (!_context.Expired())
			{
				Asn1Tag peek = buffer.PeekTag();

				// Seeing the user ID or presence tag again after both were read is an ordering
				// error; only other tags may begin the extension.
				if (false
					 || peek.Equals(0x00, 0x000, 12)
					 || peek.Equals(0x00, 0x000, 2)
					)
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while(!_context.Expired())
					extElem1.DecodeComponent(buffer);
			};
			// With explicit tagging and a length of -9999, an end-of-contents tag is matched after
			// the fields.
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
			// u8sUserID and iPresence must both be set; the encoding order is the reverse of the
			// decode order because the buffer is filled back to front.
			encodedLength += iPresence.Encode(buffer, true);
			encodedLength += u8sUserID.Encode(buffer, true);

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
			if (u8sUserID != null)
			{
				u8sUserID.Print(_out, "u8sUserID", _level + 1);
			}
			if (iPresence != null)
			{
				iPresence.Print(_out, "iPresence", _level + 1);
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
