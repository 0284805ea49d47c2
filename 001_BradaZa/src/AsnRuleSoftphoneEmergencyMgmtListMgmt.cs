/*
 * Holds a BER SEQUENCE OF AsnRuleSoftphoneEmergencyMgmt values as a plain array. Decode reads
 * elements one after another until the enclosing length is used up, then copies them into a new
 * array. Encode writes them last to first and adds a SEQUENCE header when tagged explicitly. Print
 * names each element by its index.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// ASN.1 COMPILER V8.4.0.0
    ///
    /// From ASN.1 module: UC-Server-Access-Protocol
    /// File: BradaZa/AsnRuleSoftphoneEmergencyMgmtListMgmt.cs
    ///
    /// Command line: asnc UC-server-access-protocol.asn -type RuleSoftphoneEmergencyMgmtListMgmt -codefile BradaZa/AsnRuleSoftphoneEmergencyMgmtListMgmt.cs -typefile BradaZa/AsnRuleSoftphoneEmergencyMgmtListMgmt.java -init reset -root -csharp
    /// </summary>

    public class AsnRuleSoftphoneEmergencyMgmtListMgmt : Asn1Type
    {

        /* Constructors */

        public AsnRuleSoftphoneEmergencyMgmtListMgmt()
            : base()
        {
            elements = null;
            base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// The array starts filled with nulls. Every slot must be assigned before Encode or Print,
        /// since both call methods on each element.
        /// </summary>
        public AsnRuleSoftphoneEmergencyMgmtListMgmt(int numRecords)
            : base()
        {
            elements = new AsnRuleSoftphoneEmergencyMgmt[numRecords];
            base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnRuleSoftphoneEmergencyMgmtListMgmt(AsnRuleSoftphoneEmergencyMgmt[] elements_)
            : base()
        {
            elements = elements_;
            base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /* Decode methods */

        public override void Decode (Asn1BerDecodeBuffer buffer, 
            bool explicitTagging, int implicitLength)
        {
            int decodeLength;
            System.Collections.ArrayList elements_ =
                new System.Collections.ArrayList ();
            Asn1BerDecodeContext sctxt;
            AsnRuleSoftphoneEmergencyMgmt tmpElement;
            int sequenceIndex = 0;

            // Implicit or explicit tag?
            decodeLength = (explicitTagging) ? 
                MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Each pass decodes one element carrying its own SEQUENCE tag, so an empty sequence
            // yields a zero-length array rather than null.
            sctxt = new Asn1BerDecodeContext (buffer, decodeLength);
            while (! sctxt.Expired ())
            {
                tmpElement = new AsnRuleSoftphoneEmergencyMgmt ();
                // With explicitTagging true the element reads its own tag and length, so
                // sequenceIndex, always 0 here, is not used as a length.
                tmpElement.Decode (buffer, true, sequenceIndex);
                elements_.Add (tmpElement);
            }
            // The array is sized and filled only after the loop, because the element count is
            // unknown until the sequence ends.
            elements = new AsnRuleSoftphoneEmergencyMgmt[elements_.Count];
            Asn1Util.ToArray (elements_, elements);

            if (explicitTagging && decodeLength == Asn1Type.INDEFINITE_LENGTH)
                MatchTag (buffer, Asn1Tag.EOC);
        }

        /* Encode method */

        public override int Encode (Asn1BerEncodeBuffer buffer, 
            bool explicitTagging)
        {
            int totalEncodedLength = 0, encodedLength;
            int i;

            /* Encode each element, working backward */
            for (i = elements.Length - 1; i >= 0; i--) {
                encodedLength = elements[i].Encode (buffer, true);
                totalEncodedLength += encodedLength;
            }

            /* If the type was implicitly tagged, or if the ASN.1 value is
               universal, adjust the encoded length only. */
            if (explicitTagging) {
                totalEncodedLength += buffer.EncodeTagAndLength
                    (Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        }
        /* Print methods */

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            if (elements != null) {
                // Elements print at the caller's level with names such as "rules[0]" and
                // "rules[1]". No braces wrap the list, and a null array prints nothing.
                for (int i = 0; i < elements.Length; i++) {
                    string _elemVarName = _varName + "[" + i.ToString() + "]";
                    elements[i].Print(_out, _elemVarName, _level);
                }
            }
        }

        /* Data Member */

        public AsnRuleSoftphoneEmergencyMgmt[] elements;
    }
}
