/*
 * Converts a BER SEQUENCE OF AsnActionFilterEntry values to and from an array. Decode reads
 * entries until the outer length is consumed, collecting them in a list and copying them into an
 * array sized to the count. Encode walks the array backwards so the entries come out in forward
 * order, then prepends the SEQUENCE header. Print lists each entry under an indexed name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
    using System;
    using System.Collections;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;
    using System.Runtime.InteropServices;



    [ComVisible(false)]
    public class AsnActionFilters : Asn1Type
    {
        public AsnActionFilterEntry[] elements;


        public AsnActionFilters()
		{
		    elements = null;
		    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}



        /// <summary>
        /// Slots start null, and each must be filled before Encode, which calls every element.
        /// </summary>
        public AsnActionFilters(int numRecords)
        {
            this.elements = new AsnActionFilterEntry[numRecords];
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }


        public AsnActionFilters(AsnActionFilterEntry[] elements_)
        {
            this.elements = elements_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }



        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int llen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            ArrayList list = new ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, llen);

            // An empty SEQUENCE yields a zero-length array rather than null.
            while (!context.Expired())
            {
                AsnActionFilterEntry item = new AsnActionFilterEntry();
                item.Decode(buffer, true, 0);
                list.Add(item);
            }

            elements = new AsnActionFilterEntry[list.Count];
            Asn1Util.ToArray(list, elements);

            if (explicitTagging && llen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }



        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int bytes = 0;
            int llen;
            // Example: two entries of 8 bytes each sum to 16, and the header 30 10 brings the
            // result to 18; a null elements array throws here.
            int n = elements.Length - 1;

            while (n >= 0)
            {
                llen = elements[n].Encode(buffer, true);
                bytes += llen;
                n--;
            }

            if (explicitTagging)
            {
                bytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bytes);
            }

            return (bytes);
        }



        public override void Print(TextWriter _out, String _varName, int _level)
        {
            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    String tmp = _varName + "[" + i.ToString() + "]";
                    // Entries keep the caller's level and get names like "x[0]" for a name "x"; a
                    // null elements array prints nothing.
                    elements[i].Print(_out, tmp, _level);
                }
            }
        }
    }

}
