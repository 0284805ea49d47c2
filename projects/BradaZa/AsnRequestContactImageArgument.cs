using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnRequestContactImageArgument : Asn1Type {
				
		public AsnNetDatabaseContactID netDatabaseContactID;
		
		public Asn1UTF8String u8sKnownHash;
		
		public Asn1OpenExt extElem1;
		

		/**
		 * Constructor
		 */
		public AsnRequestContactImageArgument () {
		
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);

		}

		/**
		 * Constructor
		 */
		public AsnRequestContactImageArgument (AsnNetDatabaseContactID netDatabaseContactID_, Asn1UTF8String u8sKnownHash_) {
			netDatabaseContactID = netDatabaseContactID_;
			u8sKnownHash = u8sKnownHash_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/**
		 * Constructor
		 */
		public AsnRequestContactImageArgument (AsnNetDatabaseContactID netDatabaseContactID_, string u8sKnownHash_) {
			netDatabaseContactID = netDatabaseContactID_;
			u8sKnownHash = new Asn1UTF8String(u8sKnownHash_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}


		public void Init() {
			netDatabaseContactID = null;
			u8sKnownHash = null;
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

			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder elemLen = new IntHolder();

			// Tag (0,32,16) is a constructed universal SEQUENCE, the form AsnNetDatabaseContactID
			// is matched by.
			if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
				netDatabaseContactID = new AsnNetDatabaseContactID();
				netDatabaseContactID.Decode(buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// The known hash is required as well; a missing hash fails the decode.
			if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
				u8sKnownHash = new Asn1UTF8String();
				u8sKnownHash.Decode(buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!context.Expired()) {

				Asn1Tag peekTag = buffer.PeekTag();

				// Either known tag after the required fields marks an out-of-order field rather
				// than an extension.
				if (peekTag.Equals(0, 32, 16) || peekTag.Equals(0, 0, 12)) {
					throw new Asn1SeqOrderException();
				}

				// Whatever remains in the content length is collected as extension data.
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

			int totalLength = 0;
            // Written in reverse (extension, hash, contact ID) because the BER buffer is filled
            // from the end.
            if (extElem1 != null)
            {
                int tmpLength = extElem1.Encode(buffer, false);
				totalLength += tmpLength;
			}

			// Both netDatabaseContactID and u8sKnownHash must be non-null; only extElem1 is
			// null-checked.
			int tmpLength1 = u8sKnownHash.Encode (buffer, true);
			totalLength += tmpLength1;

			int tmpLength2 = netDatabaseContactID.Encode (buffer, true);
			totalLength += tmpLength2;

			if (explicitTagging) {
				// The header is added last, using the summed length of the three parts.
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}


		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);

			_out.WriteLine(_varName + " {");

			if (netDatabaseContactID != null)
				netDatabaseContactID.Print(_out, "netDatabaseContactID", _level + 1);

			if (u8sKnownHash != null)
				u8sKnownHash.Print(_out, "u8sKnownHash", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

}
