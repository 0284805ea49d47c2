/*
 * Defines three BER-codable ASN.1 SEQUENCE OF wrappers, each holding an array of one element type
 * and differing only in that type. Decode reads elements until the enclosing length is used up,
 * collecting them in an ArrayList before copying them into an array of the right size. Encode has
 * each element write itself from last to first and then adds the SEQUENCE header. Print lists the
 * elements under indexed names. All constructors set the runtime key from
 * _UC_Server_Access_Protocol_MainValues.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    public class SEQContactStatusParameter : Asn1Type
    {

        /// <summary>
        /// Null after the parameterless constructor. Print tolerates that, but Encode reads
        /// elements.Length and so needs an array with every slot filled.
        /// </summary>
        public AsnContactStatusParameter[] elements;

        public SEQContactStatusParameter()
        {
            elements = null;
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public SEQContactStatusParameter(int numRecords)
        {
            elements = new AsnContactStatusParameter[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Stores the given array itself, not a copy, so later changes made by the caller show up
        /// in what is encoded.
        /// </summary>
        public SEQContactStatusParameter(AsnContactStatusParameter[] elements_)
        {
            elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, MatchTag consumes the SEQUENCE tag and yields the content
            // length. With implicit tagging, the caller has already read the tag and passes the
            // length in.
            int size = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            System.Collections.ArrayList vec = new System.Collections.ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);

            AsnContactStatusParameter element;
            int i = 0;

            // The decode context tracks how much of size has been read. Each element decodes its
            // own tag and contents, so a zero-length sequence gives an empty array rather than
            // null.
            while (!context.Expired())
            {
                element = new AsnContactStatusParameter();
                element.Decode(buffer, true, i);
                vec.Add(element);
            }

            elements = new AsnContactStatusParameter[vec.Count];
            Asn1Util.ToArray(vec, (Object[])(elements));
            // If the size is -9999, an end-of-contents tag closes the contents and is consumed
            // here. Without this step, the next read would start on that tag.
            if (explicitTagging && size == -9999)
            {
                this.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0, i, encodedLength;

            // Example: elements of 5, 7 and 4 bytes are written as the 4-byte one first, then the
            // 7-byte one, then the 5-byte one, so they read in array order. totalLength is 16, and
            // with explicit tagging the SEQUENCE tag and a one-byte length make it 18.
            for (i = elements.Length - 1; i >= 0; i--)
            {
                encodedLength = elements[i].Encode(buffer, true);
                totalLength += encodedLength;
            }

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Print content of this class to a specified output stream
        /// </summary>
        /// <param name="_out">Output stream to which to print value</param>
        /// <param name="_varName">Name of this variable to appear in front of printing</param>
        /// <param name="_level">Indentation level to indent when printing</param>
        public override void Print(TextWriter _out, System.String _varName, int _level)
        {
            // Each element prints at the same level as the list, under a name made from _varName
            // and its index.
            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    String elementVarName = _varName + "[" + i + "]";
                    elements[i].Print(_out, elementVarName, _level);
                }
            }
        } /* print */
    }

    /// <summary>
    /// Same shape as SEQContactStatusParameter, but it carries AsnContactStatusRequestEntry
    /// elements.
    /// </summary>
    public class SEQContactStatusRequest : Asn1Type
    {

        public AsnContactStatusRequestEntry[] elements;

        public SEQContactStatusRequest()
        {
            elements = null;
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public SEQContactStatusRequest(int numRecords)
        {
            // The slots start null. Each must be set before Encode, because Encode calls Encode on
            // every element.
            elements = new AsnContactStatusRequestEntry[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public SEQContactStatusRequest(AsnContactStatusRequestEntry[] elements_)
        {
            elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // The outer tag is matched only under explicit tagging. In both cases size bounds the
            // loop below.
            int size = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            System.Collections.ArrayList vec = new System.Collections.ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);

            AsnContactStatusRequestEntry element;
            int i = 0;

            // Entries are appended in the order they appear, so elements[0] is the first encoded
            // entry.
            while (!context.Expired())
            {
                element = new AsnContactStatusRequestEntry();
                element.Decode(buffer, true, i);
                vec.Add(element);
            }

            // The list's contents are copied into an exactly sized array. Any earlier contents of
            // elements are replaced.
            elements = new AsnContactStatusRequestEntry[vec.Count];
            Asn1Util.ToArray(vec, (Object[])(elements));
            if (explicitTagging && size == -9999)
            {
                this.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0, i, encodedLength;

            // Counts down from the last index. For an empty array the loop does nothing, and with
            // explicit tagging only the two-byte header, a tag and a zero length, is produced.
            for (i = elements.Length - 1; i >= 0; i--)
            {
                encodedLength = elements[i].Encode(buffer, true);
                totalLength += encodedLength;
            }

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            // The returned length counts every byte this call added, including the header, so an
            // enclosing type can add it to its own total.
            return totalLength;
        }

        /// <summary>
        /// Print content of this class to a specified output stream
        /// </summary>
        /// <param name="_out">Output stream to which to print value</param>
        /// <param name="_varName">Name of this variable to appear in front of printing</param>
        /// <param name="_level">Indentation level to indent when printing</param>
        public override void Print(TextWriter _out, System.String _varName, int _level)
        {
            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    String elementVarName = _varName + "[" + i + "]";
                    elements[i].Print(_out, elementVarName, _level);
                }
            }
        } /* print */
    }

    /// <summary>
    /// Same shape again, with AsnContactStatusResultEntry elements.
    /// </summary>
    public class SEQContactStatusResult : Asn1Type
    {

        public AsnContactStatusResultEntry[] elements;

        public SEQContactStatusResult()
        {
            elements = null;
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public SEQContactStatusResult(int numRecords)
        {
            elements = new AsnContactStatusResultEntry[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public SEQContactStatusResult(AsnContactStatusResultEntry[] elements_)
        {
            elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // The size comes from the SEQUENCE tag under explicit tagging, and from implicitLength
            // otherwise.
            int size = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            System.Collections.ArrayList vec = new System.Collections.ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);

            AsnContactStatusResultEntry element;
            int i = 0;

            // Loops until the context reports that size bytes have been consumed. An element that
            // fails to decode stops the whole decode with its exception.
            while (!context.Expired())
            {
                element = new AsnContactStatusResultEntry();
                element.Decode(buffer, true, i);
                vec.Add(element);
            }

            elements = new AsnContactStatusResultEntry[vec.Count];
            Asn1Util.ToArray(vec, (Object[])(elements));
            // An end-of-contents tag is read only for an explicit tag whose size is -9999.
            if (explicitTagging && size == -9999)
            {
                this.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0, i, encodedLength;

            // Writes the elements in reverse so they appear forwards. Three 10-byte entries give a
            // totalLength of 30, or 32 with the SEQUENCE tag and length.
            for (i = elements.Length - 1; i >= 0; i--)
            {
                encodedLength = elements[i].Encode(buffer, true);
                totalLength += encodedLength;
            }

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Print content of this class to a specified output stream
        /// </summary>
        /// <param name="_out">Output stream to which to print value</param>
        /// <param name="_varName">Name of this variable to appear in front of printing</param>
        /// <param name="_level">Indentation level to indent when printing</param>
        public override void Print(TextWriter _out, System.String _varName, int _level)
        {
            // A null array prints nothing. Otherwise each entry prints under an indexed name at
            // the caller's level.
            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    String elementVarName = _varName + "[" + i + "]";
                    elements[i].Print(_out, elementVarName, _level);
                }
            }
        } /* print */
    }
}
