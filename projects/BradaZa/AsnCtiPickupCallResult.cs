/*
 * Holds the result of a call pickup: a required BOOLEAN success flag, an optional
 * AsnOptionalParameters SEQUENCE and any unknown extension elements, and converts it to and from a
 * BER SEQUENCE. Decode clears the fields, requires the flag, reads optionalParams only when the
 * next tag matches, and puts whatever remains into extElem1. Encode writes the present parts in
 * reverse order. The constructor overloads accept either an Asn1Boolean or a plain bool, with or
 * without optionalParams.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnCtiPickupCallResult : Asn1Type
    {

        public Asn1Boolean bSuccess;
        /// <summary>
        /// Optional: it is null when absent from the input, and Encode leaves it out when null.
        /// </summary>
        public AsnOptionalParameters optionalParams;
        public Asn1OpenExt extElem1;

        public AsnCtiPickupCallResult ()
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiPickupCallResult (Asn1Boolean bSuccess_, AsnOptionalParameters optionalParams_)
        {
            bSuccess = bSuccess_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// Leaves optionalParams null, so Encode writes only the flag and any extensions.
        /// </summary>
        public AsnCtiPickupCallResult (Asn1Boolean bSuccess_)
        {
            bSuccess = bSuccess_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiPickupCallResult (System.Boolean bSuccess_, AsnOptionalParameters optionalParams_)
        {
            bSuccess = new Asn1Boolean(bSuccess_);
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiPickupCallResult (System.Boolean bSuccess_)
        {
            bSuccess = new Asn1Boolean(bSuccess_);
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public void Init()
        {
                bSuccess = null;
                optionalParams = null;
                extElem1 = null;
        }

        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int elmtLen1 = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, elmtLen1);
            IntHolder lenHolder = new IntHolder();

            // Universal tag 1 is BOOLEAN. It must come first; without it, decoding throws
            // Asn1MissingRequiredException.
            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false)) {
                bSuccess = new Asn1Boolean();
                bSuccess.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // 0x20 marks a constructed encoding, and tag 16 is SEQUENCE. When the next element
            // does not match, this block is skipped without an error, and optionalParams stays
            // null.
            if (context.MatchElemTag((short)0x00, (short)0x20, 16, lenHolder, false)) {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, lenHolder.mValue);
            }

            if (!context.Expired()) {
                Asn1Tag peekedTag = buffer.PeekTag();
                // After the known fields, a BOOLEAN or a SEQUENCE is taken as a root field out of
                // order, not an extension. So an extension encoded as a universal SEQUENCE also
                // throws Asn1SeqOrderException.
                if (peekedTag.Equals((short)0x00, (short)0x00, 1) 
                        || peekedTag.Equals((short)0x00, (short)0x20, 16))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) extElem1.DecodeComponent(buffer);
            }
            else {
                extElem1 = null;
            }

            // Reads the closing end-of-contents tag when the matched length was -9999.
            if (explicitTagging && elmtLen1 == -9999) MatchTag(buffer, Asn1Tag.EOC); 
        }

        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodeLength = 0;
            if (extElem1 != null) {
                encodeLength += extElem1.Encode(buffer, false);
            }

            // Checking for null keeps the optional SEQUENCE out of the output entirely, which
            // Decode then reads back as absent.
            if (optionalParams != null) {
                encodeLength += optionalParams.Encode(buffer, true);
            }

            // The flag is required; a null bSuccess throws NullReferenceException here.
            encodeLength += bSuccess.Encode(buffer, true);

            if (explicitTagging) {
                encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
            }
            return encodeLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);_out.WriteLine(_varName + " {");

            if (bSuccess != null)
                bSuccess.Print(_out, "bSuccess", _level+1);

            if (optionalParams != null)
                optionalParams.Print(_out, "optionalParams", _level+1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level+1);

            Indent(_out, _level);_out.WriteLine("}");
        }
    }
}
