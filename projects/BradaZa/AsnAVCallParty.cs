/*
 * A BER SEQUENCE describing one call participant: an endpoint ID as a UTF8String and an endpoint
 * state as an INTEGER, followed by optional open-extension elements. Decode requires both fields
 * in that order, rejects a repeated known-type tag after them and collects any remaining elements
 * into extElem1. Encode writes the extension, state and ID back to front, then the SEQUENCE
 * header. Instances are the items of AsnAVCallPartyList.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnAVCallParty : Asn1Type
    {
        //*****************************************************************
        // Component variable declarations

        public Asn1UTF8String endpointID;
        /// <summary>
        /// endpointID and endPointState must both be set before Encode, which dereferences them;
        /// extElem1 may stay null.
        /// </summary>
        public Asn1Integer endPointState;
        public Asn1OpenExt extElem1;

        public AsnAVCallParty()
        {
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        public AsnAVCallParty(Asn1UTF8String endpointID_, Asn1Integer endPointState_)
        {
            endpointID = endpointID_;
            endPointState = endPointState_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        public AsnAVCallParty(string endpointID_, long endPointState_)
        {
            endpointID = new Asn1UTF8String(endpointID_);
            endPointState = new Asn1Integer(endPointState_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Clears all fields so that a reused instance keeps nothing from an earlier Decode.
        /// </summary>
        public void Init()
        {
            endpointID = null;
            endPointState = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
                            System.Boolean explicitTagging,
                            int implicitLength)
        {
            // Explicit tagging consumes the universal SEQUENCE header here. Otherwise
            // implicitLength is the content length the caller has already read.
            int totalLength =
                (explicitTagging) ?
                    MatchTag(buffer, Asn1Tag.SEQUENCE)
                    : implicitLength;

            Init();

            Asn1BerDecodeContext context =
                    new Asn1BerDecodeContext(buffer, totalLength);

            IntHolder elemLen = new IntHolder();

            // Universal tag 12 is UTF8String and tag 2 is INTEGER. A field that is missing or out
            // of order throws Asn1MissingRequiredException.
            if (context.MatchElemTag((short)0, (short)0, 12, elemLen, false))
            {
                endpointID = new Asn1UTF8String();
                endpointID.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }


            if (context.MatchElemTag((short)0, (short)0, 2, elemLen, false))
            {
                endPointState = new Asn1Integer();
                endPointState.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }


            // Content left over after the two fields is treated as extension elements, unless it
            // begins with one of the known field tags, which signals a misplaced component and
            // throws.
            if (!context.Expired())
            {
                // Decode extension elements if present

                Asn1Tag tag = buffer.PeekTag();

                if (tag.Equals((short)0, (short)0, 12) ||
                    tag.Equals((short)0, (short)0, 2))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
            {
                extElem1 = null;
            }

            // An explicit encoding with indefinite length ends with an end-of-contents marker that
            // must be consumed.
            if (explicitTagging && totalLength == Asn1Type.Indefinite)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        public override int Encode(Asn1BerEncodeBuffer buffer,
                           bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            //extensions

            if (extElem1 != null)
            {
                encodeLength = extElem1.Encode(buffer, false);
                totalLength += encodeLength;
            }

            // Fields are written last to first, because each element is placed in front of the
            // bytes already written.
            encodeLength = endPointState.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = endpointID.Encode(buffer, true);
            totalLength += encodeLength;


            if (explicitTagging)
            {
                // Example: a 9-byte endpointID element and a 3-byte endPointState element give 12
                // content bytes; the short-form header adds 2, so 14 is returned.
                totalLength +=
                    buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        public override void Print(
            System.IO.TextWriter _out,
            System.String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");

            // print primitives and sub-types

            if (endpointID != null)
            {
                endpointID.Print(_out, "endpointID", _level + 1);
            }


            if (endPointState != null)
            {
                endPointState.Print(_out, "endPointState", _level + 1);
            }


            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
