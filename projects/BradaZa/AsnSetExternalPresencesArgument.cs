/*
 * Carries one required AsnStringIntegerPairList, u8sUserIDtoPresences, and optional extension
 * components inside a BER SEQUENCE. Decode requires the list first, recognised by the constructed
 * tag 16, and pushes any remaining components into extElem1; Encode writes the extensions and then
 * the list, filling the buffer back to front.
 */
using System;
using Com.Garlabex.Asn1.Runtime;


using System.Security;
using System.Runtime.InteropServices;


namespace BradaZa
{
    [ComVisible(false)]
    public class AsnSetExternalPresencesArgument : Asn1Type
    {
        public AsnStringIntegerPairList u8sUserIDtoPresences;
	public Asn1OpenExt extElem1;

        public AsnSetExternalPresencesArgument(): base()
		{ 
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}
	    public AsnSetExternalPresencesArgument(AsnStringIntegerPairList u8sUserIDtoPresences_): base()
		{ 
			this.u8sUserIDtoPresences = u8sUserIDtoPresences_;
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init()
		{
			u8sUserIDtoPresences = null;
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

			// Clearing here matters because extElem1 is assigned only when extension components
			// are present.
			Init();
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();
			// A missing or differently tagged first element ends decoding with
			// Asn1MissingRequiredException.
			if (_context.MatchElemTag(0x00, 0x20, 16, lenHolder))
			{
				u8sUserIDtoPresences = new AsnStringIntegerPairList();
				u8sUserIDtoPresences.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw (new Asn1MissingRequiredException(buffer));
			};
			while (!_context.Expired())
			{
				Asn1Tag peek = buffer.PeekTag();

				// Another constructed SEQUENCE after the list counts as a duplicate of it and is
				// rejected, so extension components cannot begin with that tag.
				if (false
					 || peek.Equals(0x00, 0x20, 16)
					)
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while(!_context.Expired())
					extElem1.DecodeComponent(buffer);
			};
			// For explicit tagging with a length of -9999, an end-of-contents tag is matched after
			// the content.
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
			// u8sUserIDtoPresences must be non-null; passing true makes it write its own SEQUENCE
			// tag and length.
			encodedLength += u8sUserIDtoPresences.Encode(buffer, true);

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
			if (u8sUserIDtoPresences != null)
			{
				u8sUserIDtoPresences.Print(_out, "u8sUserIDtoPresences", _level + 1);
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
