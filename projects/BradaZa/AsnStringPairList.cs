/*
 * Represents a SEQUENCE OF string pairs as an array. Decode reads AsnStringPair elements until the
 * enclosing length is used up and stores them in a new array. Encode writes them last to first so
 * that, with the buffer filling from the back, they appear in array order.
 */
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{

    public class AsnStringPairList : Asn1Type
    {
        public AsnStringPair[] elements;

        public AsnStringPairList() : 		    base()
        { 
            elements = null;
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey); 
        }

        public AsnStringPairList(int numRecords) : 		    base()
        { 
            elements = new AsnStringPair[numRecords];
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey); 
        }

        public AsnStringPairList(AsnStringPair[] elements_) : 		    base()
        { 
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey); 
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
		{
			int totalLen =
				explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;


		    ArrayList dynArray_ = new ArrayList();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, totalLen);
			AsnStringPair elem;
			int decLen = 0;

			// Each element matches its own SEQUENCE tag and length, so decLen is never read. An
			// empty body leaves a zero-length array rather than null.
			while (!context.Expired())
            {
                elem = new AsnStringPair();
				elem.Decode (buffer, true, decLen);
                dynArray_.Add(elem);
			}

            elements = new AsnStringPair[dynArray_.Count];
            Asn1Util.ToArray(dynArray_, elements);


			// If this is an EOC terminated field, get the EOC
			if (explicitTagging && totalLen == Asn1Status.INDEFLEN) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

        /// <summary>
        /// elements must not be null. With an empty array and explicit tagging, the result is only
        /// the SEQUENCE header with length zero.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int len;

			// elements
			for (int i = elements.Length-1; i >= 0; i--)
			{
				// record [UNIVERSAL 16] IMPLICIT StringPair
				len = elements[i].Encode (buffer, true);
				totalLen += len;
			}


			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}

        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            if(elements != null)
            {
                // No enclosing braces or extra indent are printed. Each pair appears at the
                // caller's level, with names such as "pairs[0]" and "pairs[1]".
                for(int i = 0; i < elements.Length; i++)
                {
                    String name_ = _varName + "[" + i.ToString() + "]";
                    elements[i].Print(_out, name_, _level);
                }
            }
        }
    }
}
