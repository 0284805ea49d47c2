/*
 * Holds a SEQUENCE OF push-service device records and converts it to and from BER. Decode keeps
 * decoding explicitly tagged records until the enclosing length is used up, collects them in an
 * ArrayList, then copies them into a new array. An empty sequence decodes to a zero-length array,
 * not null. Encode writes the records from last to first, so they come out in array order.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.CompilerServices;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using NLogFx46;
namespace BradaZa
{
    public class AsnMgmtPushServiceDevicePropsList : Asn1Type
    {
        /// <summary>
        /// This is null after the parameterless constructor. Encode needs a non-null array with
        /// non-null entries, while Print skips a null array.
        /// </summary>
        public AsnMgmtPushServiceDeviceProps[] elements;
        public AsnMgmtPushServiceDevicePropsList() : base()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Creates numRecords empty slots, which the caller must fill before calling Encode.
        /// </summary>
        public AsnMgmtPushServiceDevicePropsList(int numRecords)
        {
            elements = new AsnMgmtPushServiceDeviceProps[numRecords];
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtPushServiceDevicePropsList(AsnMgmtPushServiceDeviceProps[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int sequenceLength = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
            ArrayList vect = new ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLength);
            // This value is passed as the implicit length but ignored, because each record is
            // decoded with explicit tagging and reads its own length from its SEQUENCE tag.
            int lenVal0 = 0;
            while (!context.Expired())
            {
                AsnMgmtPushServiceDeviceProps val0 = new AsnMgmtPushServiceDeviceProps();
                val0.Decode(buffer, true, lenVal0);
                vect.Add(val0);
            }
            // The old array is replaced, so a reused list holds only the newly decoded records.
            elements = new AsnMgmtPushServiceDeviceProps[vect.Count];
            Asn1Util.ToArray(vect, elements);
            if (explicitTagging && sequenceLength == System.Convert.ToInt32(-9999))
                MatchTag(buffer, Asn1Tag.EOC);
        }
            
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            int seqLen;
            // Writing from the last index keeps the output in array order: with three records,
            // index 2 is written first and index 0 ends up leading.
            for (int i = elements.Length - 1; i >= 0; --i)
            {
                seqLen = elements[i].Encode(buffer, true);
                totalLen += seqLen;
            }
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
        {
            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    // Records print as "var[0]", "var[1]" and so on, each at the list's own level,
                    // with no enclosing braces.
                    System.String elemname = _varName + "[" + System.Convert.ToString(i) + "]";
                    elements[i].Print(_out, elemname, _level);
                }
            }
        }
    }
}
