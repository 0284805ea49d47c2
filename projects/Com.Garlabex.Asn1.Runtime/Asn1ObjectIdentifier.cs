/*
 * Holds an object identifier as an array of integer arcs and converts it to and from BER, PER and
 * XER forms, and also parses dotted text. Each encoder first applies the same check: at least two
 * arcs, a first arc no greater than 2, and a second arc no greater than 39 unless the first arc is
 * 2, because BER packs the first two arcs into one value. Decoders replace mValue with a newly
 * built array. Equals and GetHashCode both work arc by arc, so equal identifiers hash alike.
 */
using System;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime
{

    [Serializable()]
    public class Asn1ObjectIdentifier : Asn1Type
    {
        // Fields

        public const int MAXSUBIDS = 128;

        /// <summary>
        /// Arcs of the identifier in order, e.g. {1, 2, 840} for 1.2.840. The default constructor
        /// leaves it null, and encoders read its Length, so it must be set by a constructor, Append
        /// or a decoder before encoding.
        /// </summary>
        public int[] mValue;

        // Constructors

        public Asn1ObjectIdentifier()
        {
            mValue = null;
        }

        public Asn1ObjectIdentifier(int[] value)
        {
            mValue = value;
        }

        // Methods

        public virtual void Append(int[] value2)
        {
            // Offset in the new array where value2's arcs go: 0 when there were no arcs yet, else
            // the old length. Appending {840} to {1, 2} gives start 2 and {1, 2, 840}. Both
            // branches allocate a new array, so earlier references to mValue keep the old arcs.
            int start = 0;

            if (mValue == null)
            {
                mValue = new int[value2.Length];
            }
            else
            {
                int[] temp = mValue;
                start = mValue.Length;
                mValue = new int[mValue.Length + value2.Length];
                Array.Copy(temp, 0, mValue, 0, temp.Length);
            }
            Array.Copy(value2, 0, mValue, start, value2.Length);
        }

        private static Asn1RunTime rt = Asn1RunTime.Instance();

        public static readonly Asn1Tag _TAG = new Asn1Tag(Asn1Tag.UNIV, Asn1Tag.PRIM, Asn1Type.OBJECT_IDENTIFIER);

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, MatchTag checks the tag against the universal OBJECT
            // IDENTIFIER tag and its returned length is used; otherwise the caller supplies the
            // content length. A length of zero or less is rejected.
            int len = (explicitTagging) ?
                 MatchTag(buffer, Asn1ObjectIdentifier._TAG) : implicitLength;
            if (len <= 0)
            {
                throw new Asn1InvalidLengthException();
            }
            mValue = buffer.DecodeOIDContents(len);
            rt.Lcheck(1);
            buffer.TypeCode = OBJECT_IDENTIFIER;
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            if (mValue.Length < 2 || mValue[0] > 2 ||
                (mValue[0] != 2 && mValue[1] > 39))
            {
                throw new Asn1InvalidObjectIDException();
            }
            int len = 0;
            // Contents are written last arc first, and the tag and length after them, so the
            // buffer receives the encoding back to front. Index 1 stands for both leading arcs:
            // for 1.2.840 it writes 840, then 1*40+2 = 42, and arc 0 is never written alone. len
            // sums the byte counts the buffer returns.
            for (int i = mValue.Length - 1; i >= 1; i--)
            {
                len += buffer.EncodeIdentifier(
                        (i == 1) ? mValue[0] * 40 + mValue[1] : mValue[i]);
            }
            if (explicitTagging)
            {
                len += buffer.EncodeTagAndLength(_TAG, len);
            }
            rt.Lcheck(1);
            return len;
        }

        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            // A zero length yields an empty arc array rather than null, and no trace field is
            // recorded.
            int len = (int)buffer.DecodeLength();

            if (len > 0)
            {
                // Brackets the content read with a trace bit field named value, so the bits this
                // read consumed can be listed later.
                buffer.TraceHandler.NewBitField("value", 0);
                mValue = buffer.DecodeOIDContents(len);

                buffer.TraceHandler.SetBitCount();
                buffer.TypeCode = OBJECT_IDENTIFIER;
            }
            else
            {
                mValue = new int[0];
            }
        }

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            // Same arc check as the BER encoder; the buffer then writes the length and the
            // contents together.
            if (mValue.Length < 2 || mValue[0] > 2 ||
                (mValue[0] != 2 && mValue[1] > 39))
            {
                throw new Asn1InvalidObjectIDException();
            }
            buffer.EncodeOIDLengthAndValue(mValue);
        }

        public override void Encode(Asn1XerEncoder buffer, string elemName)
        {
            // A null element name falls back to OBJECT_IDENTIFIER; the arcs are written as element
            // content between the start and end tags.
            if (elemName == null)
            {
                elemName = "OBJECT_IDENTIFIER";
            }
            if (mValue.Length < 2 || mValue[0] > 2 ||
                (mValue[0] != 2 && mValue[1] > 39))
            {
                throw new Asn1InvalidObjectIDException();
            }

            buffer.EncodeStartElement(elemName);

            buffer.EncodeObjectId(mValue);

            buffer.EncodeEndElement(elemName);
        }

        public virtual void DecodeXER(string buffer, string attrs)
        {
            // Parses dotted text such as " 1.2.840 " into arcs. Surrounding whitespace is trimmed
            // first, and empty text is rejected.
            buffer = buffer.Trim();

            int z = 0;		// temp value
            int idx;
            int length = buffer.Length;
            if (length == 0)
            {
                throw new Asn1InvalidObjectIDException();
            }

            // Counts dots to size the array: IndexOf moves idx to each dot, and the loop's idx++
            // steps past it. 1.2.840 has two dots, so it has three arcs; text with a single arc or
            // more than MAXSUBIDS arcs is rejected.
            int dots = 0;
            idx = 0;
            for (; idx < length; idx++)
            {
                if ((idx = buffer.IndexOf('.', idx)) < 0)
                {
                    break;
                }
                dots++;
            }
            dots++;	// account for end of last token
            if (dots < 2 || dots > MAXSUBIDS)
            {
                throw new Asn1InvalidObjectIDException();
            }

            mValue = new int[dots];

            int j;				// counter
            idx = j = 0;

            // Digits accumulate into z in base 10 (8, 84, 840 for the last arc of 1.2.840), and
            // each dot stores z and restarts it. A dot as the final character, or any character
            // that is neither a digit nor a dot, throws.
            for (; idx < length; idx++)
            {
                char ch = buffer[idx];
                if (Char.IsDigit(ch))
                {
                    z = z * 10 + (ch - '0');
                }
                else if (ch == '.')
                {
                    if (idx + 1 >= length)
                    {
                        // handle error conditions
                        throw new Asn1InvalidObjectIDException();
                    }
                    mValue[j++] = z;
                    z = 0;
                }
                else
                {
                    // handle error conditions
                    throw new Asn1InvalidObjectIDException();
                }
            }

            // The last arc has no closing dot, so it is stored here; then the same first-two-arc
            // rule the encoders use is checked.
            mValue[j] = z;
            if (mValue[0] > 2 ||
                    (mValue[0] != 2 && mValue[1] > 39))
            {
                throw new Asn1InvalidObjectIDException();
            }
        }


        public override void Encode(Asn1XerEncoder buffer, string elemName, string attribute)
        {
            if (elemName == null)
            {
                elemName = "OBJECT_IDENTIFIER";
            }
            if (mValue.Length < 2 || mValue[0] > 2 ||
                (mValue[0] != 2 && mValue[1] > 39))
            {
                throw new Asn1InvalidObjectIDException();
            }

            // Same as the two-argument XER encoder, except that attribute is passed to the start
            // tag.
            buffer.EncodeStartElement(elemName, attribute);

            buffer.EncodeObjectId(mValue);

            buffer.EncodeEndElement(elemName);
        }

        public virtual void DecodeXML(string buffer, string attrs)
        {
            // XML text uses the same dotted form, so parsing is shared with DecodeXER.
            DecodeXER(buffer, attrs);
        }

        public override bool Equals(System.Object value)
        {
            var other = value as Asn1ObjectIdentifier;
            if (other == null)
            {
                return false;
            }
            // Identifiers are equal only if they have the same arc count and the same arcs in the
            // same order. Any object that is not an Asn1ObjectIdentifier compares unequal.
            if (other.mValue.Length == mValue.Length)
            {
                for (int i = 0; i < mValue.Length; i++)
                {
                    if (mValue[i] != other.mValue[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            if (mValue == null)
            {
                return base.GetHashCode();
            }
            // Combines the arcs with a 17/31 multiply-add, so identifiers that are equal under
            // Equals get the same hash. unchecked lets the value wrap instead of throwing in a
            // checked context. With no arcs, the base object hash is used.
            int hash = 17;
            for (int i = 0; i < mValue.Length; i++)
            {
                hash = unchecked(hash * 31 + mValue[i]);
            }
            return hash;
        }

        public override string ToString()
        {
            // Lists the arcs separated by spaces inside braces, e.g. { 1 2 840 }.
            string sb = (new StringBuilder("{ ")).ToString();
            for (int i = 0; i < mValue.Length; i++)
            {
                sb += Convert.ToString(mValue[i]);
                sb += " ";
            }
            sb += "}";
            return sb;
        }

        public override void Encode(Asn1BerOutputStream outs, bool explicitTagging)
        {
            if (mValue.Length < 2 || mValue[0] > 2 ||
                (mValue[0] != 2 && mValue[1] > 39))
            {
                throw new Asn1InvalidObjectIDException();
            }
            // The output stream writes forward, so the content length must be known before any
            // content is written. It is summed from the byte count of the combined first value (42
            // for 1.2.840) and of each later arc, and it is written before the arcs themselves.
            int len;
            int i;
            for (i = 2, len = Asn1RunTime.GetIdentBytesCount(mValue[0] * 40 + mValue[1]); i < mValue.Length; i++)
            {
                len += Asn1RunTime.GetIdentBytesCount(mValue[i]);
            }
            if (explicitTagging)
            {
                outs.EncodeTag(_TAG);
            }
            outs.EncodeLength(len);
            long ident = mValue[0] * 40 + mValue[1];
            outs.EncodeIdentifier(ident);
            for (i = 2; i < mValue.Length; i++)
            {
                outs.EncodeIdentifier(mValue[i]);
            }
        }

        public override void Encode(Asn1PerOutputStream outs)
        {
            if (mValue.Length < 2 || mValue[0] > 2 ||
                (mValue[0] != 2 && mValue[1] > 39))
            {
                throw new Asn1InvalidObjectIDException();
            }
            // Same arc check as the other encoders, after which the stream writes the PER length
            // and contents.
            outs.EncodeOIDLengthAndValue(mValue);
        }
    }
}
