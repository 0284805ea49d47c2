using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    /// <summary>
    /// SEQUENCE OF feature counts, held as a plain array.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtFeatureCountList : Asn1Type
    {
        public AsnMgmtFeatureCount[] elements;

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public AsnMgmtFeatureCountList()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public AsnMgmtFeatureCountList(int numRecords)
        {
            // Slots start as null; Encode throws on a null slot.
            elements = new AsnMgmtFeatureCount[numRecords];
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public AsnMgmtFeatureCountList(AsnMgmtFeatureCount[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }


        /// <summary>
        /// Method to decode encoded ASN.1 BER and store in this structure.  This implements the virtual method inherited from Asn1Type.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
        {
            int implLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            int len = 0;
            ArrayList v = new ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implLen);
            while (!context.Expired())
            {
                AsnMgmtFeatureCount o = new AsnMgmtFeatureCount();
                // Each element matches its own SEQUENCE tag, so the 0 length is not used.
                o.Decode(buffer, true, len);
                v.Add(o);
            }

            // An empty list decodes to a zero-length array rather than null.
            elements = new AsnMgmtFeatureCount[v.Count];
            Asn1Util.ToArray(v, elements);
            // Consumes the end-of-contents marker when the outer length was indefinite (-9999).
            if (explicitTagging && (implLen == -9999)) MatchTag(buffer, Asn1Tag.EOC);

        }//decode

        /// <summary>
        /// Method to encode this structure into the supplied buffer using the Basic Encoding Rules (BER).  This implements the virtual method inherited from class Asn1Type.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalBytes = 0;
            int tmp;
            // Reverse iteration, because the back-to-front buffer would otherwise reverse the
            // element order. A null elements array throws here.
            int i = elements.Length - 1;
            while (i >= 0)
            {
                tmp = elements[i].Encode(buffer, true);
                totalBytes += tmp;
                i -= 1;
            }

            if (explicitTagging)
            {
                totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
            }

            return totalBytes;

        }//encode

        /// <summary>
        /// Method to print out the contents of this ASN.1 value.  This implements the virtual method inherited from class Asn1Type.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            if (elements != null)
            {
                // Elements are printed flat, named like "name[i]", with no surrounding braces.
                for (int i = 0; i < elements.Length; i++)
                {
                    string tempStr = _varName + "[" + i + "]";
                    elements[i].Print(_out, tempStr, _level);
                }//for
            }
        }//print
    }//class AsnMgmtFeatureCountList
}//namespace
