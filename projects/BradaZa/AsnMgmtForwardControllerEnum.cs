using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// ENUMERATED with values 1, 2 and 4, not consecutive. Decode passes any received integer
    /// through unchanged, so values outside this set can appear in mValue.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtForwardControllerEnum : Asn1Enumerated
    {
        public const int eCTIFORWARDCONTROLLERPBX = 1;
        public const int eCTIFORWARDCONTROLLERTAPISERVERADMIN = 2;
        public const int eCTIFORWARDCONTROLLERTAPISERVERUSER = 4;

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public AsnMgmtForwardControllerEnum()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public AsnMgmtForwardControllerEnum(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Method to decode encoded ASN.1 BER and store in this structure.  This implements the virtual method inherited from Asn1Type.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// Method to encode this structure into the supplied buffer using the Basic Encoding Rules (BER).  This implements the virtual method inherited from class Asn1Type.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Only the contents are written first. The ENUMERATED tag and length are added below,
            // after the contents, because the buffer fills back to front.
            int totalBytes = base.Encode(buffer, false);

            if (explicitTagging)
            {
                totalBytes += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalBytes);
            }

            return totalBytes;

        }//encode

        /// <summary>
        /// Unknown numbers, including 0 and 3, map to "UNDEFINED" instead of throwing, so printing
        /// never fails on unexpected values.
        /// </summary>
        public override string ToString()
        {
            switch (mValue)
            {
                case 1: return "eCTIFORWARDCONTROLLERPBX";
                case 2: return "eCTIFORWARDCONTROLLERTAPISERVERADMIN";
                case 4: return "eCTIFORWARDCONTROLLERTAPISERVERUSER";
                default: return "UNDEFINED";
            }
        }

        /// <summary>
        /// Method to print out the contents of this ASN.1 value.  This implements the virtual method inherited from class Asn1Type.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);

            _out.WriteLine(_varName + " = " + ToString());
        }//print

    }//class AsnMgmtForwardControllerEnum
}//namespace
