/*
 * Carries three required UTF8String values (interface, build and OS version), in that order,
 * inside an extensible BER SEQUENCE. Decode resets all fields, reads the three strings in order
 * and keeps any trailing elements in extElem1. Encode writes the same parts in reverse order,
 * because the encode buffer fills back to front, and prepends the SEQUENCE header for explicit
 * tagging. Print lists the non-null fields in wire order.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime; 

namespace BradaZa
{
    /**
	 * AsnMgmtGetServerVersionResult 
	 */
    public class AsnMgmtGetServerVersionResult : Asn1Type
    {
        public Asn1UTF8String u8sInterfaceVersion;
        public Asn1UTF8String u8sBuildVersion;
        public Asn1UTF8String u8sOSVersionString;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtGetServerVersionResult () {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Both constructors set all three strings. The String overload wraps each argument in a
        /// new Asn1UTF8String.
        /// </summary>
        public AsnMgmtGetServerVersionResult (Asn1UTF8String u8sInterfaceVersion_, Asn1UTF8String u8sBuildVersion_, Asn1UTF8String u8sOSVersionString_) {
            this.u8sInterfaceVersion = u8sInterfaceVersion_;
            this.u8sBuildVersion = u8sBuildVersion_;
            this.u8sOSVersionString = u8sOSVersionString_;
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetServerVersionResult (String u8sInterfaceVersion_, String u8sBuildVersion_, String u8sOSVersionString_) {
            this.u8sInterfaceVersion = new Asn1UTF8String (u8sInterfaceVersion_);
            this.u8sBuildVersion = new Asn1UTF8String (u8sBuildVersion_);
            this.u8sOSVersionString = new Asn1UTF8String (u8sOSVersionString_);
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /**
		 * Initialize variables of this type.
		 */
        public void Init()
        {
            u8sInterfaceVersion = null;
            u8sBuildVersion = null;
            u8sOSVersionString = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int decodeLength = explicitTagging ?
                 MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, decodeLength);

            IntHolder lenHolder = new IntHolder();
            // All three elements share the UTF8String tag 0/0/12, so they are told apart only by
            // position. Each one that is missing throws a missing-required exception.
            if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
                u8sInterfaceVersion = new Asn1UTF8String();
                u8sInterfaceVersion.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException (buffer);

            if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
                u8sBuildVersion = new Asn1UTF8String();
                u8sBuildVersion.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException (buffer);

            if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
                u8sOSVersionString = new Asn1UTF8String();
                u8sOSVersionString.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException (buffer);

            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();

                // A fourth UTF8String after the three required ones is refused as out of order
                // instead of being kept as an extension.
                if (tag.Equals (0, 0, 12))
                    throw new Asn1SeqOrderException ();
                extElem1 = new Asn1OpenExt ();
                while (!context.Expired ()) {	
                    extElem1.DecodeComponent (buffer);
                }
            }
            else  extElem1 = null;

            // With a -9999 length the sequence ends at an end-of-contents tag, consumed here so
            // the buffer lands after this value.
            if (explicitTagging && decodeLength == -9999) {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodedLength;

            // Extensions are written before any required string so they appear after all three on
            // the wire.
            if (extElem1 != null) {
                encodedLength = extElem1.Encode (buffer, false);
                totalLength += encodedLength;
            }

            // Reverse order is required: the OS string is written first so it ends up last on the
            // wire, matching the order Decode reads. Every required string must be non-null here.
            encodedLength = u8sOSVersionString.Encode (buffer, true);
            totalLength += encodedLength;

            encodedLength = u8sBuildVersion.Encode (buffer, true);
            totalLength += encodedLength;

            encodedLength = u8sInterfaceVersion.Encode (buffer, true);
            totalLength += encodedLength;

            // Example: strings "1", "2" and "3" take 3 bytes each (0C 01 and one character byte),
            // 9 in total. The header 30 09 adds 2, so the method returns 11.
            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        public override void Print (TextWriter _out, String _varName, int _level)
        {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if (u8sInterfaceVersion != null) u8sInterfaceVersion.Print (_out, "u8sInterfaceVersion", _level + 1);
            if (u8sBuildVersion != null) u8sBuildVersion.Print (_out, "u8sBuildVersion", _level + 1);
            if (u8sOSVersionString != null) u8sOSVersionString.Print (_out, "u8sOSVersionString", _level + 1);
            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
