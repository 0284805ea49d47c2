/*
 * Holds a list of group records as a BER SEQUENCE OF AsnGroupProfile, decoding elements until the
 * enclosing length is used up and encoding them in reverse so the buffer, filled from its end,
 * keeps array order.
 */
namespace BradaZa
{
    using System.Collections;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnGroupProfileList : Asn1Type
    {
        /// <summary>
        /// Null until Decode or a constructor sets it; Encode reads its Length without a check, and
        /// each entry must be non-null.
        /// </summary>
        public AsnGroupProfile[] elements;

        public AsnGroupProfileList()
        {
            this.elements = null;
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Creates numRecords null slots that must all be filled before Encode.
        /// </summary>
        public AsnGroupProfileList(int numRecords)
        {
            this.elements = new AsnGroupProfile[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        public AsnGroupProfileList(AsnGroupProfile[] elements_)
        {
            this.elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int num_bytes;
            if (explicitTagging)
            {
                num_bytes = base.MatchTag(buffer, Asn1Tag.SEQUENCE);
            }
            else
            {
                num_bytes = implicitLength;
            }
            // Profiles are collected in a growable list because their count is known only when the
            // context runs out, then copied to an exact-size array; an empty SEQUENCE yields a
            // zero-length array.
            ArrayList list = new ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, num_bytes);
            while (!context.Expired())
            {
                AsnGroupProfile profile = new AsnGroupProfile();
                // Each element carries its own SEQUENCE tag, so it decodes with explicit tagging
                // and the implicit length 0 goes unused.
                profile.Decode(buffer, true, 0);
                list.Add(profile);
            }
            this.elements = new AsnGroupProfile[list.Count];
            Asn1Util.ToArray(list, this.elements);
            if (explicitTagging && (num_bytes == -9999))
            {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int num = 0;
            // Walks from last to first so element 0 ends up first; with three elements, index 2 is
            // written first and index 0 last.
            for (int i = this.elements.Length - 1; i >= 0; i--)
            {
                int num2 = this.elements[i].Encode(buffer, true);
                num += num2;
            }
            if (explicitTagging)
            {
                num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
            }
            return num;
        }

        /// <summary>
        /// Prints each element at the same level under _varName followed by its index in brackets,
        /// with no enclosing braces; a null array prints nothing.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            if (this.elements != null)
            {
                for (int i = 0; i < this.elements.Length; i++)
                {
                    string str = _varName + "[" + i.ToString() + "]";
                    this.elements[i].Print(_out, str, _level);
                }
            }
        }
    }
}
