using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnRemoveDynamicRightsArgument : Asn1Type {
				
		public Asn1UTF8String u8sOwnerContactID;
		
		public Asn1UTF8String u8sRemoteContactID;
		
		public Asn1OpenExt extElem1;
		

		/**
		 * Constructor
		 */
		public AsnRemoveDynamicRightsArgument () {
		
			// Registers the runtime key used by this module's generated types; every constructor
			// sets it.
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);

		}

		/**
		 * Constructor
		 */
		public AsnRemoveDynamicRightsArgument (Asn1UTF8String u8sOwnerContactID_, Asn1UTF8String u8sRemoteContactID_) {
			u8sOwnerContactID = u8sOwnerContactID_;
			u8sRemoteContactID = u8sRemoteContactID_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/**
		 * Constructor
		 */
		public AsnRemoveDynamicRightsArgument (string u8sOwnerContactID_, string u8sRemoteContactID_) {
			u8sOwnerContactID = new Asn1UTF8String(u8sOwnerContactID_);
			u8sRemoteContactID = new Asn1UTF8String(u8sRemoteContactID_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}


		public void Init() {
			u8sOwnerContactID = null;
			u8sRemoteContactID = null;
			extElem1 = null;
		}


		/**
		 * Standard decode function.
		 *
		 * @param      buffer       the buffer containing the encoded data
		 *                          starting at its current byte index.
		 * @param      explicitTagging 
		 *                           true if element tag and length should
		 *                           be decoded; false otherwise
		 * @param      implicitLength the length of the element's value if it
		 *                          was decoded from a tag
		 */
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

			// Length -9999 signals indefinite-length form, which is closed by an end-of-contents
			// marker after the fields.
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Clears fields so a reused instance keeps nothing from an earlier decode, including
			// extElem1.
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder elemLen = new IntHolder();

			// Universal tag 12 is UTF8String; both IDs carry the same tag, so only their order
			// tells them apart.
			if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
				u8sOwnerContactID = new Asn1UTF8String();
				u8sOwnerContactID.Decode(buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
				u8sRemoteContactID = new Asn1UTF8String();
				u8sRemoteContactID.Decode(buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// Bytes left after the required fields are treated as extension data and kept in
			// extElem1.
			if (!context.Expired()) {

				Asn1Tag peekTag = buffer.PeekTag();

				// A further UTF8String here would be a misplaced known field rather than an
				// extension, so it is rejected.
				if (peekTag.Equals(0, 0, 12)) {
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				do {
				extElem1.DecodeComponent(buffer); 
				} while (!context.Expired());
			}
			else
				extElem1 = null;

			/* if indefinite length, match the end-of-contents marker */
			if (explicitTagging && totalLength == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/**
		 * Standard encode function.
		 *
		 * @param      buffer       destination encode buffer
		 * @param      explicitTagging     true if element tag should be encoded;
		 *                          false otherwise
		 * @return     the total length of the encoded data
		 */
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

			// BER encode buffers are filled back to front, so fields are written in reverse order:
			// extension, remote ID, then owner ID.
			int totalLength = 0;
            if (extElem1 != null)
            {
                int tmpLength = extElem1.Encode(buffer, false);
				totalLength += tmpLength;
			}

			// Both IDs must be non-null before encoding; only extElem1 is optional.
			int tmpLength1 = u8sRemoteContactID.Encode (buffer, true);
			totalLength += tmpLength1;

			int tmpLength2 = u8sOwnerContactID.Encode (buffer, true);
			totalLength += tmpLength2;

			if (explicitTagging) {
				// The SEQUENCE header comes last because its length is the sum of the contents
				// already written.
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}


		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);

			_out.WriteLine(_varName + " {");

			if (u8sOwnerContactID != null)
				u8sOwnerContactID.Print(_out, "u8sOwnerContactID", _level + 1);

			if (u8sRemoteContactID != null)
				u8sRemoteContactID.Print(_out, "u8sRemoteContactID", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

}
