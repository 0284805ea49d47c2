/*
 * Represents the SMS sender address choice as an ASN.1 ENUMERATED with three named values, 0, 1
 * and 2. The base type holds the value and handles its BER content, and this class adds the tag
 * and the readable names.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnMgmtSMSSenderAddressType : Asn1Enumerated
    {
        public const int eSMSSenderAddressUserConfigured = 0;
        public const int eSMSSenderAddressUserConfiguredIfAvailable = 1;
        public const int eSMSSenderAddressServerConfigured = 2;

        public AsnMgmtSMSSenderAddressType()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSMSSenderAddressType(int value_): base(value_)
		{
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

		public override void Decode(Asn1BerDecodeBuffer buffer,
									bool explicitTagging,
		                            int implicitLength)
        {
			base.Decode(buffer, explicitTagging, implicitLength);
        }


        public override int Encode(Asn1BerEncodeBuffer buffer,
									bool explicitTagging)
        {
		    // The base is asked for content only. The tag is added below using _TAG when
		    // explicitTagging is set; when it is not set, the caller supplies the tag.
		    int encoded_length = base.Encode(buffer, false);

            if (explicitTagging)
				encoded_length +=
					buffer.EncodeTagAndLength(_TAG, encoded_length);
			
            return encoded_length;
        }

        public override string ToString()
        {
            // Any value outside 0 to 2, such as 3 or -1, gives UNDEFINED instead of throwing, and
            // Print shows that text.
            switch (mValue) {
            case 0:    return "eSMSSenderAddressUserConfigured";
            case 1:    return "eSMSSenderAddressUserConfiguredIfAvailable";
            case 2:    return "eSMSSenderAddressServerConfigured";
            }
            return "UNDEFINED";
        }

        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
