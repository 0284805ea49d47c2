/*
 * AsnLineForwards is a BER SEQUENCE OF AsnLineForward records held in a plain array. Decode reads
 * records until the enclosing length is used up, collects them in a list and copies them into an
 * exactly sized array. Encode writes them last to first so they appear in array order. Print lists
 * each one under the name name[i].
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

    public class AsnLineForwards : Asn1Type {
        public AsnLineForward[] elements;

        public AsnLineForwards () 
        {
            elements = null;

            SetKey (_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey); ;
        }

        /// <summary>
        /// Creates numRecords empty slots. Each slot must be filled before Encode, which calls
        /// every element.
        /// </summary>
        public AsnLineForwards (int numRecords)
        {
            elements = new AsnLineForward[numRecords];

            SetKey (_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey); ;
        }

        public AsnLineForwards (AsnLineForward[] elements_)
        {
            elements = elements_;

            SetKey (_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey); ;
        }

        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
        {
            int xelmtlen = explicitTagging ?
                MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            System.Collections.ArrayList seqList = new System.Collections.ArrayList ();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, xelmtlen);

            // Each record is decoded with its own SEQUENCE tag. If no record is read, elements
            // becomes an empty array rather than null.
            while (!context.Expired ())
            {
                AsnLineForward elem = new AsnLineForward ();
                elem.Decode (buffer, true, 0);
                seqList.Add (elem);
            }

            elements = new AsnLineForward[seqList.Count];
            Asn1Util.ToArray (seqList, elements);

            if (explicitTagging) {
                if (xelmtlen == -9999) {
                    MatchTag (buffer, Asn1Tag.EOC);
                }
            }
        }

        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) 
        {
            int totEncodedLen = 0, encodedLen = 0;

            // The loop runs in reverse so records A, B, C are written C, B, A and come out on the
            // wire as A, B, C.
            for (int i = elements.Length - 1; i >= 0; i--) {
                encodedLen = elements[i].Encode (buffer, true);
                totEncodedLen += encodedLen;
            }

            /* Add tag and length of collection (if required) */
            if (explicitTagging) {
                totEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totEncodedLen);
            }
            return totEncodedLen;
        }

        public override void Print (System.IO.TextWriter _out, String _varName, int _level) 
        {
            // No braces are printed around the list. Each record is named after its index, such as
            // seqLineForward[0], at the caller's level.
            if (elements != null) {
                for (int i = 0; i < elements.Length; i++) {
                    string n = _varName + '[' + i.ToString() + ']';
                    elements [i].Print (_out, n, _level);
                }
            }
        }
    } // Asn1SequenceOf class
} // namespace
