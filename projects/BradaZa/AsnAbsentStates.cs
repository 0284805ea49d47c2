/*
 * Converts a BER SEQUENCE OF AsnAbsentState values to and from an array. Decode reads items until
 * the outer length is used up, buffering them in a list and then copying them into a new array
 * sized to the count. Encode walks the array from the end, as the back-to-front buffer needs, and
 * prepends the SEQUENCE header. Print emits each item named with its index.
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
    public class AsnAbsentStates : Asn1Type
    {
        public AsnAbsentState[] elements;


        public AsnAbsentStates()
		{
		    elements = null;
		    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}



        /// <summary>
        /// The array starts with null slots, which must all be filled before Encode, since each
        /// element is dereferenced.
        /// </summary>
        public AsnAbsentStates(int numRecords)
        {
            this.elements = new AsnAbsentState[numRecords];
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }


        public AsnAbsentStates(AsnAbsentState[] elements_)
        {
            this.elements = elements_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }



        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int llen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            ArrayList list = new ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, llen);

            while (!context.Expired())
            {
                AsnAbsentState item = new AsnAbsentState();
                // Each item is decoded with explicit tagging and so reads its own tag; items are
                // kept in wire order.
                item.Decode(buffer, true, 0);
                list.Add(item);
            }

            elements = new AsnAbsentState[list.Count];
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
            // Encode needs a non-null array; with zero elements n starts at -1, nothing is
            // written, and explicit tagging gives just 30 00, a result of 2.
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
                    // Items are printed at the caller's level with no enclosing braces; for a name
                    // "x" they appear as "x[0]", "x[1]", and so on.
                    elements[i].Print(_out, tmp, _level);
                }
            }
        }
    }
}
