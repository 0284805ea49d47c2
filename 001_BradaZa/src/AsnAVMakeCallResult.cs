/*
 * Models a two-element ASN.1 SEQUENCE holding a call-and-connection identifier and a connection ID
 * string, with BER decoding, encoding and indented printing. Decode clears the fields through
 * Init, reads both required elements in order, and gathers whatever follows into an open
 * extension. Encode writes the extension, the string and the identifier in reverse order, then the
 * SEQUENCE header when explicit tagging is asked for.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    public class AsnAVMakeCallResult : Asn1Type
    {
        /// <summary>
        /// Required element, read as a constructed universal SEQUENCE (tag 16).
        /// </summary>
        public AsnAVCallAndConnectionID callAndConnectionID;
        /// <summary>
        /// Required UTF8String (tag 12) that must follow callAndConnectionID.
        /// </summary>
        public Asn1UTF8String u8sCTIConnectionID;
        public Asn1OpenExt extElem1;

        public AsnAVMakeCallResult()
        {
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
            return;
        }

        public AsnAVMakeCallResult(AsnAVCallAndConnectionID callAndConnectionID_, Asn1UTF8String u8sCTIConnectionID_)
        {
            callAndConnectionID = callAndConnectionID_;
            u8sCTIConnectionID = u8sCTIConnectionID_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
            return;
        }
		
		/// <summary>
		/// Wraps the string in a new Asn1UTF8String, so this field is never null after this
		/// constructor.
		/// </summary>
		public AsnAVMakeCallResult(AsnAVCallAndConnectionID callAndConnectionID_, String u8sCTIConnectionID_)
        {
            callAndConnectionID = callAndConnectionID_;
            u8sCTIConnectionID = new Asn1UTF8String(u8sCTIConnectionID_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
            return;
        }

        public void Init()
        {
            callAndConnectionID = null;
            u8sCTIConnectionID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging,
                                    int implicitLength)
        {
            int totalLen, seqLen;

            totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : (int)implicitLength;

            Init();
            Asn1BerDecodeContext seqBC = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder introlen = new IntHolder();

            // Both elements are required and matched in order. A missing element, or one out of
            // order, throws Asn1MissingRequiredException.
            if (seqBC.MatchElemTag(0, 32, 16, introlen, false) == true)
            {
                callAndConnectionID = new AsnAVCallAndConnectionID();
                callAndConnectionID.Decode(buffer, true, introlen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (seqBC.MatchElemTag(0, 0, 12, introlen, false) == true)
            {
                u8sCTIConnectionID = new Asn1UTF8String();
                u8sCTIConnectionID.Decode(buffer, true, introlen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // A leftover tag that matches either known element is rejected as out of order. Any
            // other tag starts the open extension, which then takes every remaining component.
            if (!seqBC.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                if ((tag.Equals(0, 32, 16))
                        || (tag.Equals(0, 0, 12)))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!seqBC.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            // The end-of-contents tag after a -9999 outer length is consumed only when this method
            // matched the outer tag.
            if (explicitTagging && totalLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            int totalLen = 0;
            int len;

            if (extElem1 != null)
            {
                len = extElem1.Encode(buffer, false);
                totalLen += len;
            }

            // Neither required field is checked for null, so both must be set. The string is
            // written before the identifier because components go into the buffer in reverse.
            len = u8sCTIConnectionID.Encode(buffer, true);
            totalLen += len;

            len = callAndConnectionID.Encode(buffer, true);
            totalLen += len;

            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (callAndConnectionID != null)
                callAndConnectionID.Print(_out, "callAndConnectionID", _level + 1);
            if (u8sCTIConnectionID != null)
                u8sCTIConnectionID.Print(_out, "u8sCTIConnectionID", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }

}
