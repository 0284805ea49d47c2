/*
 * Holds an ordered array of AsnNetDatabaseJournal values and converts it to and from BER as a
 * SEQUENCE OF. Decode reads elements until the enclosing length is used up, Encode writes them
 * back in array order, and Print lists each element under an indexed name.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnNetDatabaseJournalList : Asn1Type
    {
        /// <summary>
        /// Null after the parameterless constructor. Encode needs it to be non-null, while Print
        /// prints nothing when it is null.
        /// </summary>
        public AsnNetDatabaseJournal[] elements;

        public AsnNetDatabaseJournalList()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// Allocates numRecords slots, which stay null until the caller fills them.
        /// </summary>
        public AsnNetDatabaseJournalList(Int32 numRecords)
        {
            elements = new AsnNetDatabaseJournal[numRecords];
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        public AsnNetDatabaseJournalList(AsnNetDatabaseJournal[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            ArrayList vals = new ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
            int lenVal = 0;
            while (!context.Expired())
            {
                AsnNetDatabaseJournal val = new AsnNetDatabaseJournal();
                // Each element is decoded with explicit tagging, so it reads its own tag and
                // length from the buffer.
                val.Decode(buffer, true, lenVal);
                vals.Add(val);
            }
            // An empty SEQUENCE OF yields a zero-length array, not null. Two decoded entries, for
            // example, give an array of length 2.
            elements = new AsnNetDatabaseJournal[vals.Count];
            Asn1Util.ToArray(vals, elements);
            if (explicitTagging)
            {
                if (tlvByteCount == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
        } // decode

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int _bytesEncoded;
            // Walks back from the last element because the buffer is filled from the end, so the
            // elements keep their array order in the output.
            for (int i = elements.Length - 1; i >= 0; i--)
            {
                _bytesEncoded = elements[i].Encode(buffer, true);
                totalLength += _bytesEncoded;
            }
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        } // encode

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            if (elements != null)
            {
                for (int i = 0; i < elements.Length;i++)
                {
                    // Elements print at the caller's level with no surrounding braces, under names
                    // such as list[0] and list[1].
                    string temp = _varName+"["+i.ToString()+"]";
                    elements[i].Print(_out, temp, _level);
                }
            }
        } // print
    } // AsnNetDatabaseJournalList
} // namespace BradaZa
