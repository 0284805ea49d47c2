/*
 * Wraps one AsnMgmtSoftwareStatusComputer as the single required component of a SEQUENCE, with
 * room for trailing extension components, and BER-encodes, decodes and prints it. Decode hands the
 * nested value the length of its own SEQUENCE and lets it read its components. Encode writes the
 * nested value and then prepends this SEQUENCE's header when tagging is explicit.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa {
	[ComVisible(false)]
	public class AsnMgmtSoftwareStatusComputerChangedArgument : Asn1Type {

		public AsnMgmtSoftwareStatusComputer status;
		public Asn1OpenExt extElem1;

		public AsnMgmtSoftwareStatusComputerChangedArgument() {
		  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Keeps a reference to status_, which must be non-null before Encode.
		/// </summary>
		public AsnMgmtSoftwareStatusComputerChangedArgument(AsnMgmtSoftwareStatusComputer status_) {
			status = status_;
		  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init() {
			status = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

			int implicitLength_ = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength);
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength_);
			IntHolder lenHolder = new IntHolder();

			// The nested value is matched by the constructed SEQUENCE tag and decoded with that
			// length; if it is absent, Asn1MissingRequiredException is thrown.
			if (context.MatchElemTag(0,32,16,lenHolder,false)) {
				status = new AsnMgmtSoftwareStatusComputer();
				status.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// A second SEQUENCE after status is treated as a repeated root component, not as
				// an extension.
				if (nextTag.Equals(0,32,16)) throw new Asn1SeqOrderException();

				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
			}
			else {
				extElem1 = null;
			}

			if (explicitTagging && implicitLength_ == Asn1Type.INDEFINITE_LENGTH) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalEncoded = 0;
			int encLen;

			if (extElem1 != null) {
				encLen = extElem1.Encode(buffer, false);
				totalEncoded += encLen;
			}

			// status has no null check, so Encode needs it set.
			encLen = status.Encode(buffer, true);
			totalEncoded += encLen;

			if (explicitTagging) totalEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncoded);

			return totalEncoded;
		}

		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (status != null) status.Print(_out, "status", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level); _out.WriteLine("}");
		} // Print

	} // AsnMgmtSoftwareStatusComputerChangedArgument

}
