/*
 * Encodes, decodes and prints a BER SEQUENCE holding one required UTF8String followed by any
 * unknown extension components. Decode matches the string by its universal tag, throws if it is
 * missing, and gathers whatever remains into extElem1. Encode writes the extension first and the
 * string after it, then wraps both in a SEQUENCE header when explicitTagging is set.
 */
namespace BradaZa {
	using System;
	using Com.Garlabex.Asn1.Runtime;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnChatGetConversationIDArgument : Asn1Type {
		public Asn1UTF8String u8sContactURI;
		public Asn1OpenExt extElem1;

		public AsnChatGetConversationIDArgument () 
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatGetConversationIDArgument (Asn1UTF8String u8sContactURI_) 
		{
			u8sContactURI = u8sContactURI_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatGetConversationIDArgument (string u8sContactURI_) 
		{
			u8sContactURI = new Asn1UTF8String(u8sContactURI_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public void Init () {
			u8sContactURI = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder elemLen = new IntHolder ();

			// Universal tag 12 is UTF8String; the field is required, so its absence aborts
			// decoding.
			if (context.MatchElemTag (0, Asn1Tag.UNIVERSAL, 12, elemLen, false)) {
				u8sContactURI = new Asn1UTF8String ();
				u8sContactURI.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// A second UTF8String after the required one is treated as out of order, not as an
				// extension.
				if (tag.Equals(0, 0, 12)) {
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt ();
				// The loop runs at least once, because the context was not expired on entry, and
				// it stops when the enclosing length is used up.
				while (true) {
					extElem1.DecodeComponent(buffer);
					if (context.Expired()) break;
				}
			}
			else {
				extElem1 = null;
			}

			if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) { 
			int totalLen = 0;
			int _tmpLen;

			if (extElem1 != null) {
				_tmpLen = extElem1.Encode (buffer, false);
				totalLen += _tmpLen;
			}

			// This is dereferenced without a null check, so u8sContactURI must be set before
			// Encode is called.
			_tmpLen = u8sContactURI.Encode (buffer, true);
			totalLen += _tmpLen;

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen); 
			}

			return totalLen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {"); 

			if (u8sContactURI != null) {
				u8sContactURI.Print (_out, "u8sContactURI", _level + 1); 
			}

			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1); 
			}

			Indent(_out, _level);
			_out.WriteLine("}"); 
		}
	}
}
