/*
 * Reads and writes a BER SEQUENCE holding one required list, listServiceAgentStates, followed by
 * any unrecognised trailing components kept in extElem1. Decode clears both fields through Init,
 * reads the list, then collects whatever is left inside the sequence as extension content. Encode
 * goes the other way round: it writes the extension first and the list after it, then adds the
 * SEQUENCE tag and length when tagged explicitly. Print dumps the fields that are set as an
 * indented block inside braces.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// ASN.1 COMPILER V8.4.0.0
    ///
    /// From ASN.1 module: UC-Server-Access-Protocol
    /// File: BradaZa/AsnResponseSetServiceAgentStatesFailedArgument.cs
    ///
    /// Command line: asnc UC-server-access-protocol.asn -type ResponseSetServiceAgentStatesFailedArgument -codefile BradaZa/AsnResponseSetServiceAgentStatesFailedArgument.cs -typefile BradaZa/AsnResponseSetServiceAgentStatesFailedArgument.java -init reset -root -csharp
    /// </summary>

    public class AsnResponseSetServiceAgentStatesFailedArgument : Asn1Type
    {
        /* Constructors */

        public AsnResponseSetServiceAgentStatesFailedArgument() 
            : base() {
            base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public AsnResponseSetServiceAgentStatesFailedArgument (
            AsnServiceAgentStateFailedReasonList listServiceAgentStates_)
            : base()
        {
            listServiceAgentStates = listServiceAgentStates_;
            base.SetKey (_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        /* Init methods */

        public void Init ()
        {
            listServiceAgentStates = null;
            extElem1 = null;
        }

        /* Decode methods */

        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int decodeLength;
            Asn1BerDecodeContext sctxt;
            IntHolder lenH = new IntHolder ();
            Asn1Tag peekTag;

            // Implicit or explicit tag?
            decodeLength = (explicitTagging) ? 
                MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clearing first means a reused instance keeps no list or extension from an earlier
            // decode, even if this decode throws part way.
            Init ();

            // Decode sequence open tag
            sctxt = new Asn1BerDecodeContext (buffer, decodeLength);
            // The three numbers are the BER class, form and tag number: universal, constructed,
            // 16. That is the SEQUENCE tag the list carries; without it the required element is
            // absent and decoding stops with an exception.
            if (sctxt.MatchElemTag (0, 32, 16, lenH, false)) {
                listServiceAgentStates = new AsnServiceAgentStateFailedReasonList ();
                listServiceAgentStates.Decode (buffer, true, lenH.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            // If trailing content has the list's tag again, it is a repeated or misplaced list, so
            // it is rejected as an order error rather than kept as extension data.
            if (! sctxt.Expired ()) {
                peekTag = buffer.PeekTag ();
                if (peekTag.Equals (0, 32, 16))
                    throw new Asn1SeqOrderException ();
                extElem1 = new Asn1OpenExt ();
                while (! sctxt.Expired ()) {
                    extElem1.DecodeComponent (buffer);
                }
            }
            else
                extElem1 = null;

            // An indefinite-length explicit encoding ends in an end-of-contents marker, which must
            // be consumed so the buffer is left just past this value.
            if (explicitTagging && decodeLength == Asn1Type.INDEFINITE_LENGTH)
                MatchTag (buffer, Asn1Tag.EOC);
        }

        /* Encode methods */

        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0, encodedLength;

            if (extElem1 != null) {
                encodedLength = extElem1.Encode (buffer, false);
                totalEncodedLength += encodedLength;
            }

            encodedLength = listServiceAgentStates.Encode (buffer, true);
            totalEncodedLength += encodedLength;

            // If the type was implicitly tagged, or if the ASN.1
            // value is universal, adjust the encoded length only.
            if (explicitTagging) {
                // The header goes in after the contents because it carries their length. For 10
                // content bytes, a one-byte tag and a one-byte length are added and 12 is
                // returned.
                totalEncodedLength += buffer.EncodeTagAndLength
                    (Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        }

        /* Print methods */

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            base.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (listServiceAgentStates != null)
                listServiceAgentStates.Print (_out, "listServiceAgentStates", _level+1);
            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
            base.Indent (_out, _level);
            _out.WriteLine("}");
        }

        /* Data Members */

        public AsnServiceAgentStateFailedReasonList listServiceAgentStates;
        public Asn1OpenExt   extElem1;
    }
}
