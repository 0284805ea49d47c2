/*
 * Carries a required list of UTF8 strings plus optional extension components as one BER SEQUENCE.
 * Decode requires the list first and collects any later, differently tagged content into extElem1.
 * Encode writes the extension and then the list, back to front, and adds the SEQUENCE header when
 * tagging is explicit; Print lists whichever fields are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa {
	[ComVisible(false)]
	public class AsnMgmtStartSipFedXmppDiagnosticsArgument : Asn1Type {

		public UTF8StringList u8slistCommands;
		public Asn1OpenExt extElem1;

		public AsnMgmtStartSipFedXmppDiagnosticsArgument() {
		  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Takes the list by reference; the default constructor leaves it null, and Encode cannot
		/// work with a null list.
		/// </summary>
		public AsnMgmtStartSipFedXmppDiagnosticsArgument(UTF8StringList u8slistCommands_) {
			u8slistCommands = u8slistCommands_;
		  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init() {
			u8slistCommands = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

			int implicitLength_ = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength);
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength_);
			IntHolder lenHolder = new IntHolder();

			// The list is a constructed SEQUENCE; without it, decoding fails with
			// Asn1MissingRequiredException.
			if (context.MatchElemTag(0,32,16,lenHolder,false)) {
				u8slistCommands = new UTF8StringList();
				u8slistCommands.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// Only a second SEQUENCE is rejected as misordered; any other tag starts the
				// extension part.
				if (nextTag.Equals(0,32,16)) throw new Asn1SeqOrderException();

				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
			}
			else {
				extElem1 = null;
			}

			// Consumes the end-of-contents marker of an indefinite-length outer encoding so the
			// buffer ends up past this value.
			if (explicitTagging && implicitLength_ == Asn1Type.INDEFINITE_LENGTH) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalEncoded = 0;
			int encLen;

			if (extElem1 != null) {
				encLen = extElem1.Encode(buffer, false);
				totalEncoded += encLen;
			}

			encLen = u8slistCommands.Encode(buffer, true);
			totalEncoded += encLen;

			if (explicitTagging) totalEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncoded);

			return totalEncoded;
		}

		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (u8slistCommands != null) u8slistCommands.Print(_out, "u8slistCommands", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level); _out.WriteLine("}");
		} // Print

	} // AsnMgmtStartSipFedXmppDiagnosticsArgument

}
