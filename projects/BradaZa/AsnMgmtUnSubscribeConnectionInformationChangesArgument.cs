/*
 * Carries one required UTF8String member inside a BER SEQUENCE that may also hold trailing
 * extension elements. Decode clears the fields through Init, requires the string as the first
 * element and collects any remaining elements into extElem1. Encode works backward through the
 * buffer: first the extensions, then the string, then the optional SEQUENCE header.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnMgmtUnSubscribeConnectionInformationChangesArgument : Asn1Type
    {



        public Asn1UTF8String u8sContactID;
        /* open type extension marker */
        public Asn1OpenExt extElem1;




        public AsnMgmtUnSubscribeConnectionInformationChangesArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Keeps the given wrapper by reference, whereas the String overload below wraps a plain
        /// string in a new Asn1UTF8String.
        /// </summary>
        public AsnMgmtUnSubscribeConnectionInformationChangesArgument(Asn1UTF8String u8sContactID_)
        {
            u8sContactID = u8sContactID_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtUnSubscribeConnectionInformationChangesArgument(String u8sContactID_)
        {
            u8sContactID = new Asn1UTF8String(u8sContactID_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Resets both fields so a Decode into a reused object keeps nothing from an earlier
        /// message.
        /// </summary>
        public void Init()
        {
            u8sContactID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder tagLen = new IntHolder();

            // decode member data

            if (context.MatchElemTag(0, 0, 12, tagLen, false))
            {
                // An empty SEQUENCE, or one starting with anything other than a UTF8String, fails
                // before this point with Asn1MissingRequiredException.
                u8sContactID = new Asn1UTF8String();
                u8sContactID.Decode(buffer, true, tagLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // decode extension elements
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A second UTF8String right after the member is rejected as out of order instead
                // of being kept as an extension. Elements with other tags go into extElem1, and
                // only the first one's tag is checked.
                if (tag.Equals(0, 0, 12))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) extElem1.DecodeComponent(buffer);
            }
            else extElem1 = null;

            // Matches the end-of-contents marker that closes the sequence in the -9999 length
            // case, only when the header was read by this call.
            if (explicitTagging && totalLength == -9999)
                MatchTag(buffer, Asn1Tag.EOC);

        } // decode

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int encodedLength;

            // encode extension elements
            if (extElem1 != null)
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }

            // u8sContactID must be set before encoding, since it is called without a null check.
            encodedLength = u8sContactID.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        } // encode

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sContactID != null)
            {
                u8sContactID.Print(_out, "u8sContactID", _level + 1);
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
