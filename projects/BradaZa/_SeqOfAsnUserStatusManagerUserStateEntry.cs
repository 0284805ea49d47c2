/*
 * Represents a BER SEQUENCE OF AsnUserStatusManagerUserStateEntry values as an array. It reads
 * entries until the enclosing length runs out and writes them back with an optional SEQUENCE
 * header. Every constructor registers the key from
 * _UC_Server_Access_Protocol_UserStatusManagerValues through SetKey.
 */
using Com.Garlabex.Asn1.Runtime;


using System;
using System.Collections;
namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class _SeqOfAsnUserStatusManagerUserStateEntry : Asn1Type

    {
        public AsnUserStatusManagerUserStateEntry[] elements;

        public _SeqOfAsnUserStatusManagerUserStateEntry()
        {
            this.elements = null;
            this.SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }


        /// <summary>
        /// Slots start null and must all be assigned before Encode.
        /// </summary>
        public _SeqOfAsnUserStatusManagerUserStateEntry(int numRecords)
        {
            this.elements = new AsnUserStatusManagerUserStateEntry[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }

        public _SeqOfAsnUserStatusManagerUserStateEntry(AsnUserStatusManagerUserStateEntry[] elements_)


        {
            this.elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging
                , int implicitLength)
        {
            // Explicit tagging matches the SEQUENCE tag here; implicit tagging relies on the
            // content length the caller supplies.
            int nonTaggedLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            ArrayList _aallist = new ArrayList();
            Asn1BerDecodeContext bcontext = new Asn1BerDecodeContext(buffer, nonTaggedLength);
            int length = 0;
            // Entries are decoded with explicit tagging, each consuming its own tag and length;
            // zero entries give an empty array.
            while (!bcontext.Expired())
            {
                AsnUserStatusManagerUserStateEntry element = new AsnUserStatusManagerUserStateEntry();
                element.Decode(buffer, true, length);
                _aallist.Add(element);
            }
            this.elements = new AsnUserStatusManagerUserStateEntry[_aallist.Count];
            // Copies the collected entries into the array sized to their count.
            Asn1Util.ToArray(_aallist, this.elements);
            // A -9999 length from MatchTag means an EOC tag closes the list, and it is consumed
            // here.
            if (explicitTagging && nonTaggedLength == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = 0;

            // Entries are written last to first, and totLen sums their sizes before the header is
            // added. For example, three 10-byte entries give 30, then 32 with a short-form header.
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
        /// Each entry prints at the same level as name[i]; there is no enclosing brace, and a null
        /// array prints nothing.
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
