/*
 * Represents a SEQUENCE OF AsnStructureAttribute entries as an array. Decode reads entries until
 * the enclosing length runs out and copies them from a growable ArrayList into an array of the
 * right size. Encode walks the array backward, so the back-filling buffer emits the entries in
 * array order under one optional SEQUENCE header.
 */
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{

    public class AsnStructureAttributeList : Asn1Type
    {
        public AsnStructureAttribute[] elements;

        public AsnStructureAttributeList() : 		    base()
        { 
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey); 
        }

        /// <summary>
        /// Allocates numRecords null slots. Each slot must be filled before Encode, which calls
        /// Encode on every element.
        /// </summary>
        public AsnStructureAttributeList(int numRecords) : 		    base()
        { 
            elements = new AsnStructureAttribute[numRecords];
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey); 
        }

        public AsnStructureAttributeList(AsnStructureAttribute[] elements_) : 		    base()
        { 
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey); 
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
		{
			int totalLen =
				explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;


		    ArrayList dynArray_ = new ArrayList();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, totalLen);
			AsnStructureAttribute elem;
			int decLen = 0;

			// Each entry is decoded with explicit tagging, so it matches its own SEQUENCE tag and
			// the 0 in decLen is never used. If the body is empty, the loop never runs and
			// elements becomes a zero-length array.
			while (!context.Expired())
            {
                elem = new AsnStructureAttribute();
				elem.Decode (buffer, true, decLen);
                dynArray_.Add(elem);
			}

            elements = new AsnStructureAttribute[dynArray_.Count];
            Asn1Util.ToArray(dynArray_, elements);


			// If this is an EOC terminated field, get the EOC
			if (explicitTagging && totalLen == Asn1Status.INDEFLEN) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int len;

			// elements
			for (int i = elements.Length-1; i >= 0; i--)
			{
				// record [UNIVERSAL 16] IMPLICIT StructureAttribute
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
                // Entries print at the caller's level with indexed names such as "attrs[2]", and
                // the list adds no braces of its own.
                for(int i = 0; i < elements.Length; i++)
                {
                    String name_ = _varName + "[" + i.ToString() + "]";
                    elements[i].Print(_out, name_, _level);
                }
            }
        }
    }
}
