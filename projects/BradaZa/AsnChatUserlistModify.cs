/*
 * Wraps an ASN.1 ENUMERATED whose named values 1, 2 and 3 are added, removed and update. Decode
 * passes straight to the base class, Encode adds the ENUMERATED tag only under explicit tagging,
 * and Print writes the name that ToString returns.
 */
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnChatUserlistModify : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
	{
		public const int added = 1;

		public const int removed = 2;

		public const int update = 3;

		/**
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatUserlistModify()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/**
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatUserlistModify(int value_) : 
				base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The base writes only the content; the ENUMERATED header follows only for explicit
			// tagging, so an implicit caller can add its own.
			int totalLen = base.Encode(buffer, false);
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Enumerated._TAG, totalLen);
			}
			return totalLen;
		}

		public override string ToString()
		{
			// Any value outside 1 to 3, such as 0, prints as UNDEFINED without raising an error.
			switch (mValue)
			{
				case added:
					return "added";

				case removed:
					return "removed";

				case update:
					return "update";

				default:
					return "UNDEFINED";
			}
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
