/*
 * Encodes and decodes a SEQUENCE OF device records. Decode reads AsnMgmtPushServiceDeviceProps
 * elements one after another until the outer length is used up, collects them in an ArrayList and
 * copies them into the elements array. Encode walks the array backwards and adds the outer header
 * when tagging is explicit.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;
    using System.Collections;

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtPushServiceDevicePropsList : Asn1Type 
    {
        /// <summary>
        /// Null until it is set or decoded. Encode reads its Length without a check, so it must be
        /// assigned first.
        /// </summary>
        public AsnMgmtPushServiceDeviceProps[] elements;

        public AsnMgmtPushServiceDevicePropsList() 
        {
            elements = null;
    
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Allocates numRecords slots that are all null, and each slot must be filled before
        /// Encode.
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

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int tlvByteCount = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            ArrayList tmpList = new ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
    
            // Each element decodes with explicit tagging and reads its own SEQUENCE header, so
            // this 0 is never used as a length.
            int len = 0;
            // An empty outer sequence leaves the loop at once and yields a zero-length array
            // rather than null.
            while (!context.Expired()) 
            {
                AsnMgmtPushServiceDeviceProps aAsnMgmtPushServiceDeviceProps = new AsnMgmtPushServiceDeviceProps();
                aAsnMgmtPushServiceDeviceProps.Decode(buffer, true, len);
                tmpList.Add(aAsnMgmtPushServiceDeviceProps);
            }
    
            elements = new AsnMgmtPushServiceDeviceProps[tmpList.Count];
            Asn1Util.ToArray(tmpList, elements);

            if (explicitTagging && tlvByteCount == -9999) 
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
        {
            int totalEncodedLength = 0; // add up length as we go
            // Elements are written last to first, so the encoding lists them from index 0 upward.
            int i = elements.Length - 1;

            while (i >= 0) 
            {
                int len = elements[i].Encode(buffer, true);
                totalEncodedLength += len;
                i--;
            }
    
            if (explicitTagging) {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Each element prints at the caller's level under the name varName[i], such as list[0]
            // and list[1]; no enclosing braces are written.
            if (elements != null) 
            {
                int i = 0;
                while (i < elements.Length) 
                {
                    System.String varName = _varName + "[" + i.ToString() + "]";
                    elements[i].Print(_out, varName, _level);
                    i++;
                }
            }
        }
    }
}
