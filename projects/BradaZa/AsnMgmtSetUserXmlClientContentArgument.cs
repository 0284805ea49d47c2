/*
 * Carries a user ID and an XML payload as two required UTF8String components of a BER SEQUENCE
 * that may end with extension data. Decode resets the fields, reads the ID and then the XML by tag
 * 12, and fails if either is absent. Encode writes them back in reverse order with extElem1 first,
 * and Print writes both values in full.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetUserXmlClientContentArgument : Asn1Type {

		public AsnMgmtSetUserXmlClientContentArgument () {
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Keeps the given objects as they are; null arguments are not rejected here, but Encode
		/// needs both fields set.
		/// </summary>
		public AsnMgmtSetUserXmlClientContentArgument (Asn1UTF8String u8sUserID_, Asn1UTF8String u8sClientContentAsXML_) {
			u8sUserID = u8sUserID_;
			u8sClientContentAsXML = u8sClientContentAsXML_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Each string is wrapped in a new Asn1UTF8String, so the XML text is carried as plain
		/// UTF-8 and is not parsed or checked here.
		/// </summary>
		public AsnMgmtSetUserXmlClientContentArgument (string u8sUserID_, string u8sClientContentAsXML_) {
			u8sUserID = new Asn1UTF8String (u8sUserID_); 
			u8sClientContentAsXML = new Asn1UTF8String (u8sClientContentAsXML_); 
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

        public Asn1UTF8String u8sUserID;
        public Asn1UTF8String u8sClientContentAsXML;

        public Asn1OpenExt extElem1 = null;

		/// <summary>
		/// Clears the previous contents so that a decode that throws midway does not leave older
		/// values behind.
		/// </summary>
		public void Init()
        {
            u8sUserID = null;
            u8sClientContentAsXML = null;

	
            extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // With explicit tagging, the SEQUENCE tag is matched here; otherwise implicitLength
            // from the caller bounds the contents.
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
            var _decodeContext = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();

            bool foundTag;
            // Both components share tag 12, so the first UTF8String is always taken as the user ID
            // and the second as the XML.
            foundTag = _decodeContext.MatchElemTag(0, 0, 12, lenHolder, false);
            if (foundTag) {
                u8sUserID = new Asn1UTF8String ();
			    u8sUserID.Decode (buffer, true, lenHolder.mValue);
            }
            else {
			    throw new Asn1MissingRequiredException(buffer);
            }
            foundTag = _decodeContext.MatchElemTag(0, 0, 12, lenHolder, false);
            if (foundTag) {
                u8sClientContentAsXML = new Asn1UTF8String ();
			    u8sClientContentAsXML.Decode (buffer, true, lenHolder.mValue);
            }
            else {
			    throw new Asn1MissingRequiredException(buffer);
            }
				
			


			if (!_decodeContext.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();
                // A third UTF8String where extensions would start counts as an ordering error
                // rather than an unknown addition.
                if (tag.Equals(0, 0, 12))
					throw new Asn1SeqOrderException ();

                extElem1 = new Asn1OpenExt();
				while (!_decodeContext.Expired ()) {
					extElem1.DecodeComponent(buffer);				
				}
			}
			else {
				extElem1 = null;
			}
			// Consumes the closing EOC tag when the explicit outer length came back as -9999.
			if (explicitTagging && (totalLength == -9999))
				MatchTag(buffer, Asn1Tag.EOC);

        }


		/// <summary>
		/// Returns the total bytes written, including the SEQUENCE header only when explicitTagging
		/// is true; when explicitTagging is false, the caller must supply the tag.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLength = 0;
            int len = 0;

			if (extElem1 != null) {
				len = extElem1.Encode(buffer, false);
				totalLength += len;
			}
            len = u8sClientContentAsXML.Encode(buffer, true);
            totalLength += len;

            len = u8sUserID.Encode(buffer, true);
            totalLength += len;


			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
        }

		public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

            if (u8sUserID != null)
                u8sUserID.Print(_out, "u8sUserID", _level + 1);

            if (u8sClientContentAsXML != null)
                u8sClientContentAsXML.Print(_out, "u8sClientContentAsXML", _level + 1);


            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
