/*
 * Wraps a BER ENUMERATED with four named values, 1 through 4, and leaves decoding wholly to the
 * base class. ToString maps the value to its name, and Print shows it as "name = value".
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using System.Runtime.InteropServices;



namespace BradaZa
{
	/// <summary>Declarations for ASN.1 data type ConversationType (ASN.1 identifier AsnConversationType) from Module Server-Access-Protocol (UC).</summary>
    [ComVisible(false)]
	public class AsnConversationType : Asn1Enumerated
	{
		public const int one_to_one = 1;
		public const int multi_user = 2;
		public const int static_chatroom = 3;
		public const int public_chatroom = 4;

		public AsnConversationType() 
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnConversationType(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}


        /// <summary>
        /// Encodes only the contents through the base. The _TAG header is added here only when
        /// explicitTagging is set, so implicit callers get the bare contents.
        /// </summary>
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = base.Encode (buffer, false);

			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength); }

			return encodedLength;
		}


		public override String ToString()
		{
			switch (mValue)
			{
			case one_to_one:
				return "one_to_one";
			case multi_user:
				return "multi_user";
			case static_chatroom:
				return "static_chatroom";
			case public_chatroom:
				return "public_chatroom";
			// Any value outside 1 to 4 gives UNDEFINED.
			default:
				return "UNDEFINED";
			}
		}


		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
		}
	}
}
