/*
 * Holds seven required SMS manager settings as ASN.1 runtime values and converts them to and from
 * BER as a SEQUENCE that may end with extension data. Decode clears every field through Init,
 * reads the components in a fixed order, fails when any is absent, and collects whatever is left
 * inside the sequence into extElem1. Encode walks the same components in reverse, starting with
 * extElem1, and sums the byte counts. Print writes a nested text dump that shows the password only
 * as asterisks.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSMSManagerSettings : Asn1Type {

		/// <summary>
		/// The parameterless constructor leaves every component null, so the fields must be set, or
		/// Decode must run, before Encode is called.
		/// </summary>
		public AsnMgmtSMSManagerSettings () {
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Stores the given runtime objects as they are without checks; a null argument stays null
		/// until Decode or a later assignment replaces it.
		/// </summary>
		public AsnMgmtSMSManagerSettings (Asn1Boolean bIsActivated_, Asn1UTF8String u8sConfiguredProvider_, Asn1UTF8String u8sLoginName_, Asn1UTF8String u8sLoginPassword_, Asn1UTF8String u8sServerSenderAddress_, Asn1Integer iSenderAddressType_, Asn1UTF8String u8sConfiguredService_) {
			bIsActivated = bIsActivated_;
			u8sConfiguredProvider = u8sConfiguredProvider_;
			u8sLoginName = u8sLoginName_;
			u8sLoginPassword = u8sLoginPassword_;
			u8sServerSenderAddress = u8sServerSenderAddress_;
			iSenderAddressType = iSenderAddressType_;
			u8sConfiguredService = u8sConfiguredService_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps each plain value in a new runtime object; the long becomes a general ASN.1 INTEGER
		/// with no range check here.
		/// </summary>
		public AsnMgmtSMSManagerSettings (bool bIsActivated_, string u8sConfiguredProvider_, string u8sLoginName_, string u8sLoginPassword_, string u8sServerSenderAddress_, long iSenderAddressType_, string u8sConfiguredService_) {
			bIsActivated = new Asn1Boolean (bIsActivated_); 
			u8sConfiguredProvider = new Asn1UTF8String (u8sConfiguredProvider_); 
			u8sLoginName = new Asn1UTF8String (u8sLoginName_); 
			u8sLoginPassword = new Asn1UTF8String (u8sLoginPassword_); 
			u8sServerSenderAddress = new Asn1UTF8String (u8sServerSenderAddress_); 
			iSenderAddressType = new Asn1Integer (iSenderAddressType_); 
			u8sConfiguredService = new Asn1UTF8String (u8sConfiguredService_); 
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

        public Asn1Boolean bIsActivated;
        public Asn1UTF8String u8sConfiguredProvider;
        public Asn1UTF8String u8sLoginName;
        public Asn1UTF8String u8sLoginPassword;
        public Asn1UTF8String u8sServerSenderAddress;
        public Asn1Integer iSenderAddressType;
        public Asn1UTF8String u8sConfiguredService;

        /// <summary>
        /// Holds components found after the seven known ones; null means none were present, and
        /// Encode then writes nothing extra.
        /// </summary>
        public Asn1OpenExt extElem1 = null;

		/// <summary>
		/// Resetting every component to null means that a failed or partial Decode cannot leave
		/// values from an earlier decode mixed with new ones.
		/// </summary>
		public void Init()
        {
            bIsActivated = null;
            u8sConfiguredProvider = null;
            u8sLoginName = null;
            u8sLoginPassword = null;
            u8sServerSenderAddress = null;
            iSenderAddressType = null;
            u8sConfiguredService = null;

	
            extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // With explicit tagging, the outer SEQUENCE tag is read here and its length is used;
            // otherwise the caller has already consumed the tag and passes the length in.
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
            var _decodeContext = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();

            bool foundTag;
            // Components are matched strictly in order by universal tag: 1 is BOOLEAN, 12 is
            // UTF8String and 2 is INTEGER. Four UTF8String fields follow each other, so only their
            // position tells them apart.
            foundTag = _decodeContext.MatchElemTag(0, 0, 1, lenHolder, false);
            if (foundTag) {
                bIsActivated = new Asn1Boolean ();
			    bIsActivated.Decode (buffer, true, lenHolder.mValue);
            }
            else {
			    // The first absent component aborts the decode, and the fields read before it stay
			    // set.
			    throw new Asn1MissingRequiredException(buffer);
            }
            foundTag = _decodeContext.MatchElemTag(0, 0, 12, lenHolder, false);
            if (foundTag) {
                u8sConfiguredProvider = new Asn1UTF8String ();
			    u8sConfiguredProvider.Decode (buffer, true, lenHolder.mValue);
            }
            else {
			    throw new Asn1MissingRequiredException(buffer);
            }
            foundTag = _decodeContext.MatchElemTag(0, 0, 12, lenHolder, false);
            if (foundTag) {
                u8sLoginName = new Asn1UTF8String ();
			    u8sLoginName.Decode (buffer, true, lenHolder.mValue);
            }
            else {
			    throw new Asn1MissingRequiredException(buffer);
            }
            foundTag = _decodeContext.MatchElemTag(0, 0, 12, lenHolder, false);
            if (foundTag) {
                u8sLoginPassword = new Asn1UTF8String ();
			    u8sLoginPassword.Decode (buffer, true, lenHolder.mValue);
            }
            else {
			    throw new Asn1MissingRequiredException(buffer);
            }
            foundTag = _decodeContext.MatchElemTag(0, 0, 12, lenHolder, false);
            if (foundTag) {
                u8sServerSenderAddress = new Asn1UTF8String ();
			    u8sServerSenderAddress.Decode (buffer, true, lenHolder.mValue);
            }
            else {
			    throw new Asn1MissingRequiredException(buffer);
            }
            foundTag = _decodeContext.MatchElemTag(0, 0, 2, lenHolder, false);
            if (foundTag) {
                iSenderAddressType = new Asn1Integer ();
			    iSenderAddressType.Decode (buffer, true, lenHolder.mValue);
            }
            else {
			    throw new Asn1MissingRequiredException(buffer);
            }
            foundTag = _decodeContext.MatchElemTag(0, 0, 12, lenHolder, false);
            if (foundTag) {
                u8sConfiguredService = new Asn1UTF8String ();
			    u8sConfiguredService.Decode (buffer, true, lenHolder.mValue);
            }
            else {
			    throw new Asn1MissingRequiredException(buffer);
            }
				
			


			// Bytes still inside the sequence after the seven components are either misplaced
			// known components or extension additions.
			if (!_decodeContext.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();
                // A BOOLEAN, UTF8String or INTEGER tag here means a known component is repeated or
                // out of order, so it is rejected rather than kept as an extension.
                if (tag.Equals(0, 0, 1) || tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2))
					throw new Asn1SeqOrderException ();

                extElem1 = new Asn1OpenExt();
				// Each remaining component is read whole into extElem1 until the sequence length
				// is used up.
				while (!_decodeContext.Expired ()) {
					extElem1.DecodeComponent(buffer);				
				}
			}
			else {
				extElem1 = null;
			}
			// When MatchTag returned -9999, the contents are followed by an EOC tag, which must be
			// consumed here.
			if (explicitTagging && (totalLength == -9999))
				MatchTag(buffer, Asn1Tag.EOC);

        }


		/// <summary>
		/// Returns the number of bytes written. All seven components must be non-null, because a
		/// null one makes its Encode call throw.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLength = 0;
            int len = 0;

			// Parts are written from last to first, extension data before the configured service
			// and the flag last, the reverse of the order in which Decode reads them.
			if (extElem1 != null) {
				len = extElem1.Encode(buffer, false);
				totalLength += len;
			}
            len = u8sConfiguredService.Encode(buffer, true);
            totalLength += len;

            len = iSenderAddressType.Encode(buffer, true);
            totalLength += len;

            len = u8sServerSenderAddress.Encode(buffer, true);
            totalLength += len;

            len = u8sLoginPassword.Encode(buffer, true);
            totalLength += len;

            len = u8sLoginName.Encode(buffer, true);
            totalLength += len;

            len = u8sConfiguredProvider.Encode(buffer, true);
            totalLength += len;

            len = bIsActivated.Encode(buffer, true);
            totalLength += len;


			if (explicitTagging) {
				// The SEQUENCE header is added after the contents because its length field needs
				// totalLength; for 20 content bytes and a two-byte header, the method returns 22.
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
        }

		public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

            if (bIsActivated != null)
                bIsActivated.Print(_out, "bIsActivated", _level + 1);

            if (u8sConfiguredProvider != null)
                u8sConfiguredProvider.Print(_out, "u8sConfiguredProvider", _level + 1);

            if (u8sLoginName != null)
                u8sLoginName.Print(_out, "u8sLoginName", _level + 1);

            // The password value is never passed to Print; a fixed masked line is written instead
            // whenever it is set.
            if (u8sLoginPassword != null) {
                Indent (_out, _level + 1);
                _out.WriteLine ("u8sLoginPassword = ********");
            }

            if (u8sServerSenderAddress != null)
                u8sServerSenderAddress.Print(_out, "u8sServerSenderAddress", _level + 1);

            if (iSenderAddressType != null)
                iSenderAddressType.Print(_out, "iSenderAddressType", _level + 1);

            if (u8sConfiguredService != null)
                u8sConfiguredService.Print(_out, "u8sConfiguredService", _level + 1);


            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
