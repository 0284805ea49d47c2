/*
 * Holds a sequence of computer profiles and converts it to and from BER as a SEQUENCE OF, with
 * each profile decoded and encoded as its own tagged SEQUENCE. Decode collects profiles until the
 * enclosing content runs out and copies them into the elements array, while Encode writes them
 * last to first.
 */
using System;
using System.Linq;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnComputerProfileList : Asn1Type
    {
        /// <summary>
        /// Null until a constructor or Decode sets it; Encode needs the array and every entry to be
        /// non-null.
        /// </summary>
        public AsnComputerProfile[] elements;

        public AsnComputerProfileList()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Allocates numRecords empty slots, each of which must be filled before encoding.
        /// </summary>
        public AsnComputerProfileList(int numRecords)
        {
            elements = new AsnComputerProfile[numRecords];
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        public AsnComputerProfileList(AsnComputerProfile[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            int bufInfo;

            bufInfo = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            System.Collections.ArrayList array = new System.Collections.ArrayList();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufInfo);
            AsnComputerProfile element;

            int _seqLen=0;
            // Empty content leaves the loop at once and yields a zero-length array, not null.
            while (!context.Expired())
            {
                element = new AsnComputerProfile();
                // Explicit tagging makes each profile match its own SEQUENCE tag and use that
                // length, so the zero passed as implicitLength is not used.
                element.Decode(buffer, true, _seqLen);
                array.Add(element);
            }

            elements = new AsnComputerProfile[array.Count];
            Asn1Util.ToArray(array, elements);

            if (explicitTagging && (bufInfo == -9999)) MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            int _lenOrigin = 0;
            int _lenDest;

            // Runs from the last element down so that, with each header written after its content,
            // the elements come out in index order.
            for (int i = elements.Length - 1; i >= 0; i--)
            {
                _lenDest = elements[i].Encode(buffer, true);
                _lenOrigin += _lenDest;
            }

            if (explicitTagging)
            {
                _lenOrigin += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _lenOrigin);
            }

            return (_lenOrigin);
        }

        /// <summary>
        /// Prints each element at the same level under the name plus its index, such as list[0]; no
        /// header is printed for the list itself, and a null array prints nothing.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    String _elemVarName = _varName + "[" + i.ToString() + "]";
                    elements[i].Print(_out, _elemVarName, _level);
                }
            }
        }
    }
}
