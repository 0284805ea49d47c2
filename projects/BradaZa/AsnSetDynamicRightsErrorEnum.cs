/*
 * Represents an ASN.1 ENUMERATED error code with four named values, 0 to 3, on top of
 * Asn1Enumerated; decoding is left entirely to the base class, while encoding and text output are
 * shaped here.
 */
using Com.Garlabex.Asn1.Runtime;


using System.Security;
using System.Runtime.InteropServices;


namespace BradaZa
{
	[ComVisible(false)]
	public class AsnSetDynamicRightsErrorEnum: Asn1Enumerated
	{
		public const int general = 0;

		public const int permissiondenied = 1;

		public const int writeprofiledenied = 2;

		public const int unknownrights = 3;


		public AsnSetDynamicRightsErrorEnum(): base()
		{ 
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
	    public AsnSetDynamicRightsErrorEnum(int value_): base(value_)
		{ 
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}



		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
        }
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			// Content is written first without a tag, because the ENUMERATED tag and length can
			// only be added once the content length is known; the result counts the content plus,
			// when explicitTagging is set, the tag and length bytes.
			encodedLength = base.Encode(buffer, false);
			if (explicitTagging)
			{
				encodedLength = encodedLength +buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodedLength);
			}
			return encodedLength;
		}

        public override string ToString()
		{
            /*
             * 0 | AsnSetDynamicRightsErrorEnum | general
             * 1 | AsnSetDynamicRightsErrorEnum | permissiondenied
             * 2 | AsnSetDynamicRightsErrorEnum | writeprofiledenied
             * 3 | AsnSetDynamicRightsErrorEnum | unknownrights
             */

            int  __temp = mValue;
			var rv = "";

			switch(__temp)
			{
				case general: rv = "general"; break;
				case permissiondenied: rv = "permissiondenied"; break;
				case writeprofiledenied: rv = "writeprofiledenied"; break;
				case unknownrights: rv = "unknownrights"; break;

				// Any value outside 0 to 3, for example 7 received from a peer, prints as
				// "UNDEFINED" instead of throwing.
				default: rv = "UNDEFINED"; break;
			}

            return  rv ;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
