/*
 * Represents a BER SEQUENCE OF UTF8String as a plain array. It decodes every element up to the end
 * of the sequence and encodes them back under an optional SEQUENCE header. All constructors set
 * the key from _UC_Server_Access_Protocol_CommonValues through SetKey.
 */
using Com.Garlabex.Asn1.Runtime;


using System;
using System.Collections;
namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class UTF8StringList : Asn1Type

    {
        public Asn1UTF8String[] elements;

        public UTF8StringList()
        {
            this.elements = null;
            this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }


        /// <summary>
        /// Creates numRecords null slots; each slot must be filled before Encode, which
        /// dereferences every element.
        /// </summary>
        public UTF8StringList(int numRecords)
        {
            this.elements = new Asn1UTF8String[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public UTF8StringList(Asn1UTF8String[] elements_)


        {
            this.elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging
                , int implicitLength)
        {
            // The outer tag is matched only for explicit tagging; otherwise implicitLength bounds
            // the content.
            int nonTaggedLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            ArrayList _aallist = new ArrayList();
            Asn1BerDecodeContext bcontext = new Asn1BerDecodeContext(buffer, nonTaggedLength);
            int length = 0;
            // Each element is decoded with explicit tagging, so it reads its own tag and length;
            // empty content yields an empty array, not null.
            while (!bcontext.Expired())
            {
                Asn1UTF8String element = new Asn1UTF8String();
                element.Decode(buffer, true, length);
                _aallist.Add(element);
            }
            this.elements = new Asn1UTF8String[_aallist.Count];
            // Copies the list's items into the exactly sized array built just above.
            Asn1Util.ToArray(_aallist, this.elements);
            // A -9999 length from MatchTag means an EOC tag closes the list, and it is consumed
            // here.
            if (explicitTagging && nonTaggedLength == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = 0;

            // Iterates from the last element to the first, the reverse of decode order; a null
            // elements array fails here.
            for (int i = this.elements.Length - 1; i >= 0; i--)
            {
                int _aallen = elements[i].Encode(buffer, true);
                totLen += _aallen;
            }

            if (explicitTagging)
            {
                totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            }
            return totLen;
        }


        /// <summary>
        /// Prints no braces of its own: each element appears at the same level as name[i], and a
        /// null array prints nothing.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            if (this.elements != null)
            {
                for (int i = 0; i < this.elements.Length; i++)
                {
                    String _aavar = _varName + "[" + i.ToString() + "]";
                    elements[i].Print(_out, _aavar, _level);
                }
            }
        }
    }//end compiled SEQUENCE OF
}
