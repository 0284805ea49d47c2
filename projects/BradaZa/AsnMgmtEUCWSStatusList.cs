using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    /// <summary>
    /// SEQUENCE OF status entries, held as a plain array.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtEUCWSStatusList : Asn1Type
    {
        public AsnMgmtEUCWSStatus[] elements;

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public AsnMgmtEUCWSStatusList()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public AsnMgmtEUCWSStatusList(int numRecords)
        {
            // Creates numRecords null slots that the caller must fill, because Encode dereferences
            // every element.
            elements = new AsnMgmtEUCWSStatus[numRecords];
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public AsnMgmtEUCWSStatusList(AsnMgmtEUCWSStatus[] elements_)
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
                AsnMgmtEUCWSStatus o = new AsnMgmtEUCWSStatus();
                // Each element reads its own SEQUENCE tag because explicit tagging is true, so the
                // length of 0 passed here is not used.
                o.Decode(buffer, true, len);
                v.Add(o);
            }

            // An empty SEQUENCE OF decodes to a zero-length array, never to null.
            elements = new AsnMgmtEUCWSStatus[v.Count];
            Asn1Util.ToArray(v, elements);
            // -9999 means indefinite length; the trailing end-of-contents marker is consumed here.
            if (explicitTagging && (implLen == -9999)) MatchTag(buffer, Asn1Tag.EOC);

        }//decode

        /// <summary>
        /// Method to encode this structure into the supplied buffer using the Basic Encoding Rules (BER).  This implements the virtual method inherited from class Asn1Type.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalBytes = 0;
            int tmp;
            // Iterates from the last element down because the buffer is filled back to front. This
            // keeps the wire order equal to the array order.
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
            // Each element is printed at the same level, named as the list name with an index, for
            // example "list[0]". No enclosing braces are written.
            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    string tempStr = _varName + "[" + i + "]";
                    elements[i].Print(_out, tempStr, _level);
                }//for
            }
        }//print
    }//class AsnMgmtEUCWSStatusList
}//namespace
